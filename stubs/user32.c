/* Stand-in for the part of Windows' user32.dll that TestError calls: MessageBox. It has no windows,
   so a non-zero hWnd names none. Mono reads errno as the last error of a SetLastError import. */
#include <errno.h>
#include <stdint.h>
#include <stdio.h>

#define ERROR_INVALID_WINDOW_HANDLE 1400
#define IDOK 1

int32_t MessageBox(int32_t hWnd, const char *pText, const char *pCaption, int32_t uType)
{
	if (hWnd != 0) {
		errno = ERROR_INVALID_WINDOW_HANDLE;
		return 0;
	}
	printf("%s: %s\n", pCaption, pText);
	return IDOK;
}
