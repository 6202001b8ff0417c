using System;
using System.Text;
using Xunit;

namespace mokuai.Tests
{
    public class 编码测试
    {
        [Fact]
        public void 编码_中文和字母来回()
        {
            foreach (string 文本 in new[] { "", "a", "ab", "abc", "中", "中文abc" })   // each padding of Base64
            {
                Assert.Equal(Convert.ToBase64String(Encoding.UTF8.GetBytes(文本)), bm1编码.bm编码Base64(文本));
                Assert.Equal(文本, bm1编码.jm解码Base64(bm1编码.bm编码Base64(文本)));
            }
            // UTF-8 escapes use upper-case hex and %20 for a space, while the GBK form uses
            // lower-case hex and +. The GBK decoder also accepts upper case.
            Assert.Equal("%E4%B8%AD%20a", bm1编码.urlUTF8("中 a"));
            Assert.Equal("中 a", bm1编码.jm解码urlUTF8("%E4%B8%AD%20a"));
            Assert.Equal("%d6%d0+a", bm1编码.urlGBK("中 a"));
            Assert.Equal("中 a", bm1编码.jm解码urlGBK("%D6%D0+a"));
            // Each UTF-8 byte of 中 becomes one character, giving three characters below U+0100
            // before the a.
            Assert.Equal("\u00e4\u00b8\u00ada", bm1编码.dn电脑utf8_文本("中a"));
            Assert.Equal(new byte[] { 0xE4, 0xB8, 0xAD, 0x61 }, bm1编码.dn电脑utf8_字节集("中a"));
            Assert.Equal(new byte[] { 0xD6, 0xD0, 0x61 }, bm1编码.dn电脑gbk_字节集("中a"));
            // The UTF-8 bytes are written as hex, so the digit 1 becomes 31.
            Assert.Equal("e4b8ad31", bm1编码.dn电脑utf8_文本_中文数字混输在war3有问题("中1"));
            Assert.Equal("中文 a", bm1编码.usc2到ansi("\\u4e2d%u6587%20a"));
        }

        [Fact]
        public void 编码_引号反斜杠换行原样来回()
        {
            string 文本 = "a'b\"c\\d\r\n中";
            Assert.Equal(文本, bm1编码.jm解码Base64(bm1编码.bm编码Base64(文本)));
            Assert.Equal(文本, bm1编码.jm解码urlUTF8(bm1编码.urlUTF8(文本)));
            Assert.Equal(文本, bm1编码.usc2到ansi(文本));
        }

        [Fact]
        public void 编码_残缺百分号序列报错()
        {
            // %E4%B8 is two bytes of a three-byte character, and the error message must mention
            // URI.
            Exception 错误 = Assert.ThrowsAny<Exception>(() => bm1编码.jm解码urlUTF8("%E4%B8"));
            Assert.Contains("URI", 错误.Message);
        }
    }
}
