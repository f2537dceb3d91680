/* Stand-in for the parts of Windows' kernel32.dll that TestError and GetFreeSpace call, each as
   its caller declares it: FormatMessage knows the codes the stand-ins set, LocalFree frees its
   text, GetDiskFreeSpaceExA asks statvfs. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <sys/statvfs.h>

static const struct { int32_t code; const char *text; } messages[] = {
	{ 1400, "Ungültiges Fensterhandle." },
};

/* FROM_SYSTEM | ALLOCATE_BUFFER | IGNORE_INSERTS: the text is allocated and its address stored
   through lpBuffer; 0 for a code not in the table. */
int32_t FormatMessage(int32_t dwFlags, int32_t lpSource, int32_t dwMessageId, int32_t dwLanguageId,
	char **lpBuffer, int32_t nSize, int32_t Arguments)
{
	for (size_t i = 0; i < sizeof messages / sizeof messages[0]; i++)
		if (messages[i].code == dwMessageId) {
			*lpBuffer = strdup(messages[i].text);
			return (int32_t)strlen(*lpBuffer);
		}
	return 0;
}

/* Frees a buffer that FormatMessage allocated; NULL means success. */
void *LocalFree(void *hMem)
{
	free(hMem);
	return NULL;
}

/* A drive name such as "c:" means the root file system, the system drive here. */
int32_t GetDiskFreeSpaceExA(const char *lpDirectoryName, int64_t *lpFreeBytesAvailableToCaller,
	int64_t *lpTotalNumberOfBytes, int64_t *lpTotalNumberOfFreeBytes)
{
	struct statvfs fs;
	const char *path = strlen(lpDirectoryName) == 2 && lpDirectoryName[1] == ':' ? "/" : lpDirectoryName;
	if (statvfs(path, &fs) != 0)
		return 0;
	*lpFreeBytesAvailableToCaller = (int64_t)fs.f_bavail * fs.f_frsize;
	*lpTotalNumberOfBytes = (int64_t)fs.f_blocks * fs.f_frsize;
	*lpTotalNumberOfFreeBytes = (int64_t)fs.f_bfree * fs.f_frsize;
	return 1;
}
