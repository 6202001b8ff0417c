/*
 * Volume and mute helpers: the program's mute on the default Core Audio device, the volume (in
 * percent, both channels) read and stepped through winmm, and the system mute toggled by an
 * APPCOMMAND message sent to a form.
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
        private static CoreAudioApi.MMDevice yssb音频设备 = new CoreAudioApi.MMDeviceEnumerator().GetDefaultAudioEndpoint(CoreAudioApi.EDataFlow.eRender, CoreAudioApi.ERole.eMultimedia);
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zcxjy置程序静音()
        {
            yssb音频设备.AudioEndpointVolume.Mute = true;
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
            //左声道的低16位,换成百分比
            uint 音量;
            qyl取音量(0, out 音量);
            return (int)Math.Round((音量 & 0xFFFF) * 100.0 / 0xFFFF);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void qxcxjy取消程序静音()
        {
            yssb音频设备.AudioEndpointVolume.Mute = false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void xtjy系统静音或取消(Form this窗口)
        {
            //WM_APPCOMMAND,APPCOMMAND_VOLUME_MUTE(8)在高16位
            SendMessage(this窗口.Handle, 0x319, (uint)this窗口.Handle, 8 << 16);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void js减少()
        {
            zylz置音量值(qylz取音量值() - 10);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zj增加()
        {
            zylz置音量值(qylz取音量值() + 10);
        }
        //0到100,左右声道一样
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void zylz置音量值(int 百分比)
        {
            int 音量 = Math.Max(0, Math.Min(100, 百分比)) * 0xFFFF / 100;
            waveOutSetVolume(0, 音量 | 音量 << 16);
        }
    }
}
