/*
 * Stand-in for the Windows call DestroyIcon (user32.dll), built into libuser32.so beside
 * AnyReader.exe, where Mono finds it for "user32.dll". The icons of stubs/shell32.c are
 * libgdiplus images, so it frees the image.
 */
extern int GdipDisposeImage (void *image);

int DestroyIcon (void *icon)
{
	return GdipDisposeImage (icon) == 0;
}
