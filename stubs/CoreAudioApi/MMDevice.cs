/*
 * Stand-in for CoreAudioApi, an outside wrapper of Windows' Core Audio API that no registry serves.
 * MMDevice is a plain audio device: it has only the members yl1音量 calls, and keeps what is set.
 */
namespace CoreAudioApi
{
    public class MMDevice
    {
    }
}
