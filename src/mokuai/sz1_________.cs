/*
 * Generic extension methods over arrays, plus one over List<T>, covering sums, copies, slices, min
 * and max, index lookup, order-free comparison, text joining and array merging. Every method
 * carries NoInlining, so the JIT keeps each one as a separate call and never inlines it into its
 * caller.
 */
using System.Collections.Generic;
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
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string dwb到文本_换行(this string[] 数组_txt)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T[] fz复制<T>(this T[] 被复制的数组)
        {
            return null;
        }

        /// <summary>
        /// This overload takes only a length; the next one also takes the start index to cut from.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T[] jq截取<T>(this T[] 数组, int 要截取长度)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T[] jq截取<T>(this T[] 数组, int 开始截取索引, int 要截取长度)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T qzdz取最大值<T>(this T[] 数组)
        {
            return default(T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T qzxz取最小值<T>(this T[] 数组)
        {
            return default(T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int qsy取索引<T>(this T[] 文本数组, T 待取索引_文本)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool sfxd是否相等_不考虑长度和顺序<T>(this T[] 数组1, T[] 数组2)
        {
            return true;
        }


        /// <summary>
        /// Same comparison as the array overload above, for List&lt;T&gt; arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool sfxd是否相等_不考虑长度和顺序<T>(this List<T> 数组1, List<T> 数组2)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T[] lj连接<T>(this T[] 被连接的数组, T[] 连接的数组)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T[] jclj交叉连接<T>(this T[] 被连接的数组, T[] 连接的数组)
        {
            return null;
        }

        /// <summary>
        /// A string[] also converts to object[] by array covariance, but overload resolution picks
        /// the more specific string[] overload below; int[] and long[] never convert to object[],
        /// because covariance skips value types, so they need their own overloads.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string lj连接_用分割符(this object[] 数组_obj, string 分割符)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string lj连接_用分割符(this int[] 数组_int, string 分割符)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string lj连接_用分割符(this long[] 数组_int, string 分割符)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string lj连接_用分割符(this string[] 数组_txt, string 分割符)
        {
            return null;
        }

        /// <summary>
        /// params lets a caller pass several arrays as separate arguments or one jagged array.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T[] zhsz组合数组<T>(params T[][] arg)
        {
            return null;
        }
    }
}
