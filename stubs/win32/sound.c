/*
 * Win32 stand-in (see win32.h): the winmm volume calls of yl1音量. One volume word (left channel in
 * the low 16 bits, right in the high), full at start: the volume set is the volume got.
 */
#include "win32.h"

static uint32_t 音量 = 0xFFFFFFFF;

uint32_t waveOutSetVolume(int uDeviceID, uint32_t dwVolume)
{
    音量 = dwVolume;
    记录("waveOutSetVolume(%d, 0x%08x)", uDeviceID, dwVolume);
    return 0;
}

uint32_t waveOutGetVolume(uint32_t uDeviceID, uint32_t *pdwVolume)
{
    *pdwVolume = 音量;
    记录("waveOutGetVolume(%u) = 0x%08x", uDeviceID, 音量);
    return 0;
}
