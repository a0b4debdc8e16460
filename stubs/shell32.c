/*
 * Stand-in for the Windows shell's SHGetFileInfo (shell32.dll), built into libshell32.so beside
 * AnyReader.exe, where Mono finds it for "shell32.dll". It answers every path with a blank
 * 16x16 icon. Under Mono on Linux an HICON is a libgdiplus image, so the icon is a new
 * libgdiplus bitmap, which Icon.FromHandle accepts.
 */
#include <string.h>

#define PixelFormat32bppARGB 0x26200A

typedef struct {
	void *hIcon;
	int iIcon;
	unsigned int dwAttributes;
	char szDisplayName[260];
	char szTypeName[80];
} SHFILEINFO;

extern int GdipCreateBitmapFromScan0 (int width, int height, int stride, int format, unsigned char *scan0, void **bitmap);

void *SHGetFileInfo (const char *path, unsigned int attributes, SHFILEINFO *info, unsigned int size, unsigned int flags)
{
	void *bitmap = NULL;

	memset (info, 0, size < sizeof (SHFILEINFO) ? size : sizeof (SHFILEINFO));
	if (GdipCreateBitmapFromScan0 (16, 16, 0, PixelFormat32bppARGB, NULL, &bitmap) != 0)
		return NULL;
	info->hIcon = bitmap;
	return (void *)1;
}
