/* Stand-in for the wave-volume functions the program imports from Windows' winmm.dll (mapped for Mono
 * by IxraVex.config): waveOutSetVolume and waveOutGetVolume. The volume (left channel in the low word,
 * right in the high word) is kept here and read back; it does not drive the sound card. */
#include <stdint.h>

#define MMSYSERR_NOERROR 0
#define MMSYSERR_INVALPARAM 11

static uint32_t volume = 0xFFFFFFFFu;

int waveOutSetVolume(intptr_t hwo, uint32_t dwVolume)
{
	(void)hwo;
	volume = dwVolume;
	return MMSYSERR_NOERROR;
}

int waveOutGetVolume(intptr_t hwo, uint32_t *pdwVolume)
{
	(void)hwo;
	if (pdwVolume == 0)
		return MMSYSERR_INVALPARAM;
	*pdwVolume = volume;
	return MMSYSERR_NOERROR;
}
