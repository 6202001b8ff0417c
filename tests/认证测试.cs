using LicenceServer;
using Xunit;

namespace mokuai.Tests
{
    /// <summary>
    /// fwq1服务器 against the licence-server stand-in, which always refuses.
    /// </summary>
    public class 认证测试
    {
        [Fact]
        public void 数据方法_请求带上所给内容_答复是拒绝()
        {
            using (认证服务器 服务器 = new 认证服务器())
            {
                fwq1服务器.sjkip数据库ip = 服务器.地址;
                fwq1服务器.csh初始化("库名密文", "用户密文");
                Assert.Equal(0, fwq1服务器.tjsj添加数据_返回id("表甲", new[] { "列一", "列二" }, new[] { "值一", "值二" }));
                Assert.Equal(0, fwq1服务器.bjsj编辑数据_返回影响行数("表乙", "键列", "键值", new[] { "列三" }, new[] { "值三" }));
                Assert.Equal(new[] { "", "" }, fwq1服务器.qdlsh取多列首行数据_文本("表丙", "键列", "键值", new[] { "列四", "列五" }));
                string 全部 = string.Join("\n", 服务器.请求);
                foreach (string 内容 in new[] { 服务器.地址, "库名密文", "用户密文", "表甲", "<string>列二</string>", "<string>值二</string>", "表乙", "键值", "<string>值三</string>", "列五" })
                    Assert.Contains(内容, 全部);
                Assert.Equal(5, 服务器.请求.Count);
            }
        }

        [Fact]
        public void 取数据_未认证_试用过_已过期()
        {
            using (认证服务器 服务器 = new 认证服务器())
            {
                fwq1服务器.sjkip数据库ip = 服务器.地址;
                fwq1服务器.csh初始化("库", "用户");
                fwq1服务器.sfrz是否认证 = true;
                fwq1服务器.qsj取数据();
                Assert.True(fwq1服务器.sfljcg是否连接成功);
                Assert.False(fwq1服务器.sfrz是否认证);
                Assert.True(fwq1服务器.sfsyg是否试用过);
                Assert.True(fwq1服务器.sfgq是否过期);
            }
            fwq1服务器.sfrz是否认证 = true;
            fwq1服务器.qsj取数据();   // the server is gone
            Assert.False(fwq1服务器.sfljcg是否连接成功);
            Assert.False(fwq1服务器.sfrz是否认证);
            Assert.True(fwq1服务器.sfgq是否过期);
        }
    }
}
