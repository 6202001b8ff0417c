/*
 * Delegate types that callbacks are passed as: wchsx无参函数型 takes nothing and returns text (tp4图片 takes
 * its result as the local file path), ychsx有参函数型_参数为object takes one object.
 */
namespace mokuai
{
    public delegate string wchsx无参函数型();

    public delegate void ychsx有参函数型_参数为object(object 参数);
}
