/* Stands in for fusion.dll; reads caches under FUSION_ROOT. */
#include <glob.h>
#include <stdio.h>
#include <stdlib.h>

typedef struct { void **vtbl; size_t left; } Enum;

static int QueryInterface(void *self, void *iid, void **out) { *out = self; return 0; }
static int AddRef(void *self) { return 1; }
static void *name_vtbl[] = { QueryInterface, AddRef, AddRef }, *name_object = name_vtbl;

static int GetNextAssembly(Enum *self, void *reserved, void ***ppName, int flags)
{
	if (!self->left)
		return 1;
	self->left--;
	*ppName = &name_object;
	return 0;
}
static void *enum_vtbl[] = { QueryInterface, AddRef, AddRef, GetNextAssembly };

int CreateAssemblyEnum(Enum **ppEnum, void *unk, void *name, int flags, void *reserved)
{
	char *root = getenv("FUSION_ROOT") ?: "/usr/lib/mono", *caches[] = { "zap", "gac", "download" }, path[4096];
	glob_t found = { 0 };
	for (int i = 0; i < 3; i++)
		if (flags >> i & 1 && snprintf(path, sizeof path, "%s/%s/*/*_*_*/", root, caches[i])
			&& glob(path, GLOB_ERR | GLOB_APPEND, NULL, &found) == GLOB_ABORTED)
			return 0x80070003;
	*ppEnum = malloc(sizeof(Enum));
	**ppEnum = (Enum){ enum_vtbl, found.gl_pathc };
	globfree(&found);
	return 0;
}
