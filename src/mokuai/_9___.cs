/*
 * Exposes one static method that takes the location of the music to play.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace mokuai
{
    public class yy1音乐
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void bfyy播放音乐(string 音乐所在)
        {
        }
    }
}
