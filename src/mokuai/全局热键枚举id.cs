/*
 * Ids of the global hot keys jp1键盘 registers; the number in each name is its value.
 */
namespace mokuai
{
    public enum 全局热键枚举id
    {
        打开新列表_shift0 = 0,
        本窗口切换_shift1 = 1,
        打开疑问提示_shift2 = 2,
        切换置顶_shift3 = 3,
        急速关闭_shift4 = 4,
        发表回车_shift5 = 5,
        截取点击图标_shift6 = 6,
        一键关机_shift7 = 7,
        打字输出_shift8 = 8,
        发信代码_shift9 = 9,
        评论代码_shift10 = 10,
        坐标取色_shift11 = 11,
        文字取色_shift12 = 12,
        登陆赞号_shift13 = 13,
        编程输出_shift14 = 14,
    }
}
