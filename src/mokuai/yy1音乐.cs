/*
 * Exposes one static method that plays the .wav file at the location given.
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
            //先载入(文件不对当场报错),再在后台播放
            System.Media.SoundPlayer 播放器 = new System.Media.SoundPlayer(音乐所在);
            播放器.Load();
            播放器.Play();
        }
    }
}
