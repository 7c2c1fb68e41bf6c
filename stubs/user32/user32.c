/* Stand-in for Windows' user32.dll under Mono (built as libuser32.so beside myresources.exe).
 * It holds the one call that runs: CharIcon.DestroyIcon. Under Mono an HICON from
 * Bitmap.GetHicon is a libgdiplus image, so releasing it is GdipDisposeImage. */
#include <dlfcn.h>

typedef int (*dispose_image)(void *image);

int DestroyIcon(void *handle)
{
	void *gdiplus = dlopen("libgdiplus.so.0", RTLD_LAZY);
	if (gdiplus == 0)
		return 0;
	dispose_image dispose = (dispose_image)dlsym(gdiplus, "GdipDisposeImage");
	int status = dispose == 0 ? -1 : dispose(handle);
	dlclose(gdiplus);
	return status == 0;
}
