/*
 * Defines five trend states with explicit int codes 0–4; an uninitialised value defaults to wz未知.
 */
namespace 办公室超神必备软件 {
    public enum 未来走势 : int {
        wz未知 = 0,
        d多 = 1,
        k空 = 2,
        h横 = 3,
        z振 = 4,
    }
}
