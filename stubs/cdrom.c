/*
 * Stand-in optical drive. Preloaded (LD_PRELOAD), it reports the file system mounted at the
 * folder named in the environment variable CDROM as ISO 9660, which Mono reads as
 * DriveType.CDRom; every other path is answered by the real statfs. The folder must be a mount
 * point (e.g. mount --bind), as only mounts are listed as drives.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdlib.h>
#include <string.h>
#include <sys/vfs.h>

#define ISOFS_SUPER_MAGIC 0x9660

int statfs (const char *path, struct statfs *buf)
{
	static int (*real) (const char *, struct statfs *);
	const char *cdrom = getenv ("CDROM");
	int result;

	if (real == NULL)
		real = (int (*) (const char *, struct statfs *))dlsym (RTLD_NEXT, "statfs");
	result = real (path, buf);
	if (result == 0 && cdrom != NULL && strcmp (path, cdrom) == 0)
		buf->f_type = ISOFS_SUPER_MAGIC;
	return result;
}
