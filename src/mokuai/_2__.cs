/*
 * Volume and mute helpers built on the Core Audio device API, plus direct winmm and user32 imports
 * for reading, setting and messaging.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace mokuai
{
    public class yl1音量
    {
        /// <summary>
        /// One audio device handle is shared by all the static methods of the class.
        /// </summary>
        private static CoreAudioApi.MMDevice yssb音频设备;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zcxjy置程序静音()
        {
        }

        /// <summary>
        /// In winmm the volume word packs the left channel into the low 16 bits and the right
        /// channel into the high 16 bits.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("winmm.dll")]
        public static extern bool waveOutSetVolume(int deviceid, int volume);
        [System.Runtime.InteropServices.DllImport("winmm.dll")]
        public static extern long waveOutGetVolume(UInt32 deviceID, out UInt32 Volume);//声明动态链接库函数中的子程序过程win函数。
        /// <summary>
        /// This imports the same winmm function a second time under another managed name, with
        /// signed parameter types.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("winmm.dll", EntryPoint = "waveOutGetVolume")]//引用winmm.dll
        private static extern uint qyl取音量(int deviceId, out uint volume);
        /// <summary>
        /// Windows messages can be sent to a window handle through this import, for example the
        /// handle of the form passed to the mute toggle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint msg, uint wParam, uint lParam);
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int qylz取音量值()
        {
            // The value returned here is always 0.
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void qxcxjy取消程序静音()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void xtjy系统静音或取消(Form this窗口)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void js减少()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zj增加()
        {
        }
    }
}
