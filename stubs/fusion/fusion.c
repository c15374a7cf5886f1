/* Stand-in for Windows' fusion.dll (the GAC API), which this machine lacks. Mono loads it as
 * libfusion.so for [DllImport("fusion.dll")]. CreateAssemblyCache hands back an object laid out as
 * a COM object: IUnknown's three slots, then IAssemblyCache's in their declared order. Its
 * QueryAssemblyInfo looks the assembly up in a GAC folder laid out as Mono's,
 * <root>/<name>/<version>_<culture>_<token>/<name>.dll, the root taken from FUSION_GAC_ROOT and
 * /usr/lib/mono/gac by default. Strings cross as UTF-16, as LPWStr does under Mono. */
#include <dirent.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

#define S_OK 0
#define E_NOTIMPL ((int32_t)0x80004001)
#define E_NOINTERFACE ((int32_t)0x80004002)
#define E_POINTER ((int32_t)0x80004003)
#define HRESULT_FILE_NOT_FOUND ((int32_t)0x80070002)
#define HRESULT_INSUFFICIENT_BUFFER ((int32_t)0x8007007A)
#define E_OUTOFMEMORY ((int32_t)0x8007000E)

typedef struct { uint32_t data1; uint16_t data2, data3; uint8_t data4[8]; } guid;

typedef struct {
    int32_t cbAssemblyInfo;
    int32_t assemblyFlags;
    int64_t assemblySizeInKB;
    uint16_t *currentAssemblyPath;
    int32_t cchBuf;
} assembly_info;

typedef struct assembly_cache assembly_cache;
typedef struct {
    int32_t (*QueryInterface)(assembly_cache *self, const guid *iid, void **object);
    uint32_t (*AddRef)(assembly_cache *self);
    uint32_t (*Release)(assembly_cache *self);
    int32_t (*UninstallAssembly)(assembly_cache *self, int32_t flags, const uint16_t *name, void *reference, int32_t *disposition);
    int32_t (*QueryAssemblyInfo)(assembly_cache *self, int32_t flags, const uint16_t *name, assembly_info *info);
    int32_t (*ReservedItem)(assembly_cache *self, int32_t flags, void *reserved, void **item, const uint16_t *name);
    int32_t (*ReservedScavenger)(assembly_cache *self, void **scavenger);
    int32_t (*InstallAssembly)(assembly_cache *self, int32_t flags, const uint16_t *path, void *reference);
} assembly_cache_vtable;
struct assembly_cache { const assembly_cache_vtable *vtable; uint32_t references; };

static const guid iid_unknown = {0x00000000, 0x0000, 0x0000, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
static const guid iid_assembly_cache = {0xe707dcde, 0xd1cd, 0x11d2, {0xba, 0xb9, 0x00, 0xc0, 0x4f, 0x8e, 0xce, 0xae}};

static int32_t query_interface(assembly_cache *self, const guid *iid, void **object)
{
    if (object == NULL) return E_POINTER;
    if (memcmp(iid, &iid_unknown, sizeof(guid)) && memcmp(iid, &iid_assembly_cache, sizeof(guid))) {
        *object = NULL;
        return E_NOINTERFACE;
    }
    self->references++;
    *object = self;
    return S_OK;
}

static uint32_t add_ref(assembly_cache *self) { return ++self->references; }

static uint32_t release(assembly_cache *self)
{
    uint32_t left = --self->references;
    if (left == 0) free(self);
    return left;
}

/* UTF-16 to UTF-8 for the code points below 0x10000, which assembly names and paths use. */
static int to_utf8(const uint16_t *in, char *out, size_t size)
{
    size_t n = 0;
    for (; *in; in++) {
        uint16_t c = *in;
        int len = c < 0x80 ? 1 : c < 0x800 ? 2 : 3;
        if (n + len >= size) return -1;
        if (len == 1) out[n++] = (char)c;
        else if (len == 2) { out[n++] = (char)(0xC0 | c >> 6); out[n++] = (char)(0x80 | (c & 0x3F)); }
        else { out[n++] = (char)(0xE0 | c >> 12); out[n++] = (char)(0x80 | (c >> 6 & 0x3F)); out[n++] = (char)(0x80 | (c & 0x3F)); }
    }
    out[n] = 0;
    return 0;
}

/* UTF-8 to UTF-16; returns the number of UTF-16 units, the terminator left out. */
static size_t to_utf16(const char *in, uint16_t *out)
{
    size_t n = 0;
    const unsigned char *p = (const unsigned char *)in;
    while (*p) {
        uint16_t c;
        if (*p < 0x80) c = *p++;
        else if (*p < 0xE0) { c = (uint16_t)((p[0] & 0x1F) << 6 | (p[1] & 0x3F)); p += 2; }
        else { c = (uint16_t)((p[0] & 0x0F) << 12 | (p[1] & 0x3F) << 6 | (p[2] & 0x3F)); p += 3; }
        if (out) out[n] = c;
        n++;
    }
    return n;
}

/* Of the versions that hold <name>.dll, the greatest folder name is taken. */
static int32_t query_assembly_info(assembly_cache *self, int32_t flags, const uint16_t *name, assembly_info *info)
{
    char assembly[512], folder[2048], path[4096], best[4096] = "";
    const char *root = getenv("FUSION_GAC_ROOT");
    DIR *versions;
    struct dirent *entry;
    struct stat st;
    size_t length;
    (void)self; (void)flags;
    if (name == NULL || to_utf8(name, assembly, sizeof assembly) != 0) return HRESULT_FILE_NOT_FOUND;
    snprintf(folder, sizeof folder, "%s/%s", root && *root ? root : "/usr/lib/mono/gac", assembly);
    if ((versions = opendir(folder)) == NULL) return HRESULT_FILE_NOT_FOUND;
    while ((entry = readdir(versions)) != NULL) {
        if (entry->d_name[0] == '.') continue;
        snprintf(path, sizeof path, "%s/%s/%s.dll", folder, entry->d_name, assembly);
        if (stat(path, &st) == 0 && S_ISREG(st.st_mode) && strcmp(path, best) > 0) strcpy(best, path);
    }
    closedir(versions);
    if (!*best) return HRESULT_FILE_NOT_FOUND;
    if (info == NULL) return S_OK;
    length = to_utf16(best, NULL);
    if (info->currentAssemblyPath == NULL || (size_t)info->cchBuf < length + 1) {
        info->cchBuf = (int32_t)(length + 1);
        return HRESULT_INSUFFICIENT_BUFFER;
    }
    to_utf16(best, info->currentAssemblyPath);
    info->currentAssemblyPath[length] = 0;
    return S_OK;
}

static int32_t uninstall_assembly(assembly_cache *self, int32_t flags, const uint16_t *name, void *reference, int32_t *disposition)
{ (void)self; (void)flags; (void)name; (void)reference; (void)disposition; return E_NOTIMPL; }
static int32_t reserved_item(assembly_cache *self, int32_t flags, void *reserved, void **item, const uint16_t *name)
{ (void)self; (void)flags; (void)reserved; (void)item; (void)name; return E_NOTIMPL; }
static int32_t reserved_scavenger(assembly_cache *self, void **scavenger)
{ (void)self; (void)scavenger; return E_NOTIMPL; }
static int32_t install_assembly(assembly_cache *self, int32_t flags, const uint16_t *path, void *reference)
{ (void)self; (void)flags; (void)path; (void)reference; return E_NOTIMPL; }

static const assembly_cache_vtable vtable = {
    query_interface, add_ref, release, uninstall_assembly, query_assembly_info,
    reserved_item, reserved_scavenger, install_assembly
};

int32_t CreateAssemblyCache(assembly_cache **cache, int32_t reserved)
{
    (void)reserved;
    if (cache == NULL) return E_POINTER;
    if ((*cache = malloc(sizeof(assembly_cache))) == NULL) return E_OUTOFMEMORY;
    (*cache)->vtable = &vtable;
    (*cache)->references = 1;
    return S_OK;
}
