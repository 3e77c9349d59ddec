/* Stand-in for the functions the program imports from Windows' user32.dll (mapped for Mono by
 * IxraVex.config): LockWindowUpdate, GetKeyboardLayoutName, LoadKeyboardLayout, GetIconInfo,
 * CreateIconIndirect. No window system calls are made: the stand-in keeps the state these calls
 * describe (the one locked window, the current keyboard layout identifier). Return types follow
 * the program's declarations. */
#include <stdint.h>
#include <string.h>

#define KL_NAMELENGTH 9

static intptr_t finestra_bloccata = 0;
static char layout_corrente[KL_NAMELENGTH] = "00000409";

/* One window at a time may be locked; a null handle unlocks. */
int LockWindowUpdate(intptr_t hWndLock)
{
	if (hWndLock != 0 && finestra_bloccata != 0 && finestra_bloccata != hWndLock)
		return 0;
	finestra_bloccata = hWndLock;
	return 1;
}

/* Writes the current layout identifier (8 hex digits) into the caller's buffer. */
int64_t GetKeyboardLayoutName(char *pwszKLID)
{
	if (pwszKLID == 0)
		return 0;
	memcpy(pwszKLID, layout_corrente, KL_NAMELENGTH);
	return 1;
}

/* Makes the given identifier current and returns a layout handle made from it (0 when it is not
 * 8 hex digits). */
int64_t LoadKeyboardLayout(const char *pwszKLID, uint32_t Flags)
{
	int64_t hkl = 0;
	int i;
	(void)Flags;
	if (pwszKLID == 0 || strlen(pwszKLID) != KL_NAMELENGTH - 1)
		return 0;
	for (i = 0; i < KL_NAMELENGTH - 1; i++)
	{
		char c = pwszKLID[i];
		int v;
		if (c >= '0' && c <= '9') v = c - '0';
		else if (c >= 'a' && c <= 'f') v = c - 'a' + 10;
		else if (c >= 'A' && c <= 'F') v = c - 'A' + 10;
		else return 0;
		hkl = hkl * 16 + v;
	}
	memcpy(layout_corrente, pwszKLID, KL_NAMELENGTH);
	/* The language identifier is the low word; the handle repeats it in the high word. */
	return ((hkl & 0xFFFF) << 16) | (hkl & 0xFFFF);
}

/* The program's ICONINFO (its layout: a 4-byte bool, the hot spot, the mask and colour bitmaps). */
typedef struct
{
	int32_t fIcon;
	int32_t xHotspot;
	int32_t yHotspot;
	intptr_t hbmMask;
	intptr_t hbmColor;
} ICONINFO;

/* Describes an icon: its image is the colour bitmap, without a mask; an icon's hot spot is 0,0. */
int GetIconInfo(intptr_t hIcon, ICONINFO *piconinfo)
{
	if (hIcon == 0 || piconinfo == 0)
		return 0;
	piconinfo->fIcon = 1;
	piconinfo->xHotspot = 0;
	piconinfo->yHotspot = 0;
	piconinfo->hbmMask = 0;
	piconinfo->hbmColor = hIcon;
	return 1;
}

/* No window system makes a cursor here: NULL, as when Windows cannot make one (a control given
 * it keeps its default cursor). */
intptr_t CreateIconIndirect(ICONINFO *piconinfo)
{
	(void)piconinfo;
	return 0;
}
