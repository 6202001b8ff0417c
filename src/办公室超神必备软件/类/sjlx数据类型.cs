/*
 * Five value types with explicit int codes 0–4; an unassigned value defaults to zx整型.
 */
namespace 办公室超神必备软件.类 {
    public enum sjlx数据类型 : int {
        zx整型 = 0,
        wbx文本型 = 1,
        ljx逻辑型 = 2,
        sjdfdx双精度浮点型 = 3,
        czx长整型 = 4,
    }
}
