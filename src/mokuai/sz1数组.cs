/*
 * Generic extension methods over arrays, plus one over List<T>, covering sums, copies, slices, min
 * and max, index lookup, order-free comparison, text joining and array merging. Every method
 * carries NoInlining, so the JIT keeps each one as a separate call and never inlines it into its
 * caller.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mokuai
{
    public static class sz1数组
    {
        /// <summary>
        /// T appears in no parameter, so it cannot be inferred; a caller must name it, as in
        /// values.qh求和&lt;double&gt;().
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double qh求和<T>(this double[] 被复制的数组)
        {
            return 被复制的数组.Sum();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string dwb到文本_换行(this string[] 数组_txt)
        {
            return lj连接_用分割符(数组_txt, fh1符号.hhf换行符);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T[] fz复制<T>(this T[] 被复制的数组)
        {
            return (T[])被复制的数组.Clone();
        }

        /// <summary>
        /// This overload takes only a length; the next one also takes the start index to cut from.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T[] jq截取<T>(this T[] 数组, int 要截取长度)
        {
            return jq截取(数组, 0, 要截取长度);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T[] jq截取<T>(this T[] 数组, int 开始截取索引, int 要截取长度)
        {
            return 数组.Skip(开始截取索引).Take(要截取长度).ToArray();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T qzdz取最大值<T>(this T[] 数组)
        {
            return 数组.Max();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T qzxz取最小值<T>(this T[] 数组)
        {
            return 数组.Min();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int qsy取索引<T>(this T[] 文本数组, T 待取索引_文本)
        {
            return System.Array.IndexOf(文本数组, 待取索引_文本);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool sfxd是否相等_不考虑长度和顺序<T>(this T[] 数组1, T[] 数组2)
        {
            return new HashSet<T>(数组1).SetEquals(数组2);
        }


        /// <summary>
        /// Same comparison as the array overload above, for List&lt;T&gt; arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool sfxd是否相等_不考虑长度和顺序<T>(this List<T> 数组1, List<T> 数组2)
        {
            return sfxd是否相等_不考虑长度和顺序(数组1.ToArray(), 数组2.ToArray());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T[] lj连接<T>(this T[] 被连接的数组, T[] 连接的数组)
        {
            return zhsz组合数组(被连接的数组, 连接的数组);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T[] jclj交叉连接<T>(this T[] 被连接的数组, T[] 连接的数组)
        {
            List<T> 交叉 = new List<T>();
            for (int i = 0; i < 被连接的数组.Length || i < 连接的数组.Length; i++)
            {
                if (i < 被连接的数组.Length) 交叉.Add(被连接的数组[i]);
                if (i < 连接的数组.Length) 交叉.Add(连接的数组[i]);
            }
            return 交叉.ToArray();
        }

        /// <summary>
        /// A string[] also converts to object[] by array covariance, but overload resolution picks
        /// the more specific string[] overload below; int[] and long[] never convert to object[],
        /// because covariance skips value types, so they need their own overloads.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string lj连接_用分割符(this object[] 数组_obj, string 分割符)
        {
            return string.Join(分割符, 数组_obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string lj连接_用分割符(this int[] 数组_int, string 分割符)
        {
            return string.Join(分割符, 数组_int);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string lj连接_用分割符(this long[] 数组_int, string 分割符)
        {
            return string.Join(分割符, 数组_int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string lj连接_用分割符(this string[] 数组_txt, string 分割符)
        {
            return string.Join(分割符, 数组_txt);
        }

        /// <summary>
        /// params lets a caller pass several arrays as separate arguments or one jagged array.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T[] zhsz组合数组<T>(params T[][] arg)
        {
            return arg.SelectMany(数组 => 数组).ToArray();
        }
    }
}
