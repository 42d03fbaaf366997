/* Stand-in for Windows crypt32 DPAPI (CryptProtectData / CryptUnprotectData) and wininet
 * InternetSetOption. NOT ENCRYPTION: the data protection calls hand the bytes back unchanged
 * (a round trip), in a buffer from malloc that the caller frees (Marshal.FreeHGlobal). There is
 * no browser session to end, so InternetSetOption just succeeds. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef struct { uint32_t cbData; uint8_t *pbData; } DATA_BLOB;

static int copy_blob(const DATA_BLOB *in, DATA_BLOB *out)
{
    if (!in || !out) return 0;
    out->cbData = 0;
    out->pbData = NULL;
    if (in->cbData) {
        out->pbData = malloc(in->cbData);
        if (!out->pbData) return 0;
        memcpy(out->pbData, in->pbData, in->cbData);
        out->cbData = in->cbData;
    }
    return 1;
}

int CryptProtectData(const DATA_BLOB *in, const char *description, void *entropy, void *reserved, void *prompt, uint32_t flags, DATA_BLOB *out)
{
    return copy_blob(in, out);
}

int CryptUnprotectData(const DATA_BLOB *in, char *description, void *entropy, void *reserved, void *prompt, uint32_t flags, DATA_BLOB *out)
{
    return copy_blob(in, out);
}

int InternetSetOption(int32_t handle, int32_t option, void *buffer, int32_t length)
{
    return 1;
}
