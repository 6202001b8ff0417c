/*
 * Stand-in for CoreAudioApi, an outside wrapper of Windows' Core Audio API that no registry serves.
 * It has only what yl1音量 calls: the enumerator hands out the one default render device, a plain
 * device whose AudioEndpointVolume keeps the mute state that is set.
 */
namespace CoreAudioApi
{
    public enum EDataFlow
    {
        eRender = 0
    }

    public enum ERole
    {
        eMultimedia = 1
    }

    public class MMDeviceEnumerator
    {
        static readonly MMDevice 默认设备 = new MMDevice();

        public MMDevice GetDefaultAudioEndpoint(EDataFlow dataFlow, ERole role)
        {
            return 默认设备;
        }
    }

    public class MMDevice
    {
        public AudioEndpointVolume AudioEndpointVolume { get; } = new AudioEndpointVolume();
    }

    public class AudioEndpointVolume
    {
        public bool Mute { get; set; }
    }
}
