/*
 * Stand-in for the Windows network provider (mpr.dll), built into libmpr.so beside AnyReader.exe,
 * where Mono finds it for "mpr.dll". It has only the calls that ServerEnum makes. Its network is
 * this machine alone: one server, named by the host name, whose disk shares are the folders
 * named in the environment variable NETWORK_SHARES, separated by ':'. A share's remote name is
 * its folder path.
 */
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

#define NO_ERROR 0
#define ERROR_MORE_DATA 234
#define ERROR_NO_MORE_ITEMS 259
#define ERROR_NOT_CONTAINER 1207
#define RESOURCE_GLOBALNET 2
#define RESOURCETYPE_DISK 1
#define RESOURCEDISPLAYTYPE_SERVER 2
#define RESOURCEDISPLAYTYPE_SHARE 3
#define RESOURCEUSAGE_CONNECTABLE 1
#define RESOURCEUSAGE_CONTAINER 2

typedef struct {
	unsigned int dwScope;
	unsigned int dwType;
	unsigned int dwDisplayType;
	unsigned int dwUsage;
	char *lpLocalName;
	char *lpRemoteName;
	char *lpComment;
	char *lpProvider;
} NETRESOURCE;

/* One open enumeration: the remote names it hands out, all held in text. */
typedef struct {
	char *text;
	char **names;
	int count;
	int next;
	int shares;
} Enumeration;

int WNetOpenEnum (unsigned int scope, unsigned int type, unsigned int usage, NETRESOURCE *container, void **handle)
{
	Enumeration *e;
	char *part, *rest;

	if (container != NULL && container->dwDisplayType != RESOURCEDISPLAYTYPE_SERVER)
		return ERROR_NOT_CONTAINER;
	e = calloc (1, sizeof *e);
	if (container == NULL) {
		e->text = calloc (1, 256);
		gethostname (e->text, 255);
		e->names = malloc (sizeof (char *));
		e->names [e->count++] = e->text;
	} else {
		e->shares = 1;
		e->text = strdup (getenv ("NETWORK_SHARES") ? getenv ("NETWORK_SHARES") : "");
		for (part = strtok_r (e->text, ":", &rest); part != NULL; part = strtok_r (NULL, ":", &rest)) {
			e->names = realloc (e->names, (e->count + 1) * sizeof (char *));
			e->names [e->count++] = part;
		}
	}
	*handle = e;
	return NO_ERROR;
}

/* Fills the buffer with as many entries as are asked for (-1: all) and fit; their names are
 * packed at the buffer's end. */
int WNetEnumResource (void *handle, int *count, void *buffer, unsigned int *size)
{
	Enumeration *e = handle;
	NETRESOURCE *res = buffer;
	char *strings = (char *)buffer + *size;
	int n = 0;

	if (e->next >= e->count)
		return ERROR_NO_MORE_ITEMS;
	while ((*count < 0 || n < *count) && e->next < e->count) {
		size_t length = strlen (e->names [e->next]) + 1;
		if ((char *)(res + n + 1) + length > strings)
			break;
		strings -= length;
		memcpy (strings, e->names [e->next++], length);
		memset (&res [n], 0, sizeof res [n]);
		res [n].dwScope = RESOURCE_GLOBALNET;
		res [n].dwType = RESOURCETYPE_DISK;
		res [n].dwDisplayType = e->shares ? RESOURCEDISPLAYTYPE_SHARE : RESOURCEDISPLAYTYPE_SERVER;
		res [n].dwUsage = e->shares ? RESOURCEUSAGE_CONNECTABLE : RESOURCEUSAGE_CONTAINER;
		res [n++].lpRemoteName = strings;
	}
	if (n == 0) {
		*size = sizeof (NETRESOURCE) + strlen (e->names [e->next]) + 1;
		return ERROR_MORE_DATA;
	}
	*count = n;
	return NO_ERROR;
}

int WNetCloseEnum (void *handle)
{
	Enumeration *e = handle;

	free (e->names);
	free (e->text);
	free (e);
	return NO_ERROR;
}
