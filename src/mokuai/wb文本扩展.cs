/*
 * String extensions: insert text (at the end), and whether a text holds another (IndexOf,
 * as zz4正则 tests it).
 */
namespace mokuai
{
    public static class wb文本扩展
    {
        public static string wsc文本插入(this string 文本, string 待插入的文本)
        {
            return 文本 + 待插入的文本;
        }

        public static bool sfbdz是否包含(this string 文本, string 子文本)
        {
            return 文本.IndexOf(子文本) != -1;
        }
    }
}
