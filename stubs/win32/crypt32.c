/* Stand-in for Windows crypt32 DPAPI (CryptProtectData / CryptUnprotectData) and wininet
 * InternetSetOption. NOT ENCRYPTION: the data protection calls hand the bytes back unchanged
 * (a round trip) behind a marker, in a buffer from malloc that the caller frees
 * (Marshal.FreeHGlobal); as DPAPI does, unprotecting bytes that were not protected fails.
 * InternetSetOption(INTERNET_OPTION_END_BROWSER_SESSION) ends the browser session of the process: it
 * counts up the session number that the browser stand-in (stubs/WebBrowser) reads before each request,
 * which then forgets its cookies and sign-ons; other options just succeed. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef struct { uint32_t cbData; uint8_t *pbData; } DATA_BLOB;

static const uint8_t marker[4] = { 'D', 'P', 'S', '1' };

static int copy_blob(const uint8_t *head, uint32_t cbHead, const uint8_t *data, uint32_t cbData, DATA_BLOB *out)
{
    if (!out) return 0;
    out->cbData = 0;
    out->pbData = NULL;
    if (cbHead + cbData) {
        out->pbData = malloc(cbHead + cbData);
        if (!out->pbData) return 0;
        memcpy(out->pbData, head, cbHead);
        memcpy(out->pbData + cbHead, data, cbData);
        out->cbData = cbHead + cbData;
    }
    return 1;
}

int CryptProtectData(const DATA_BLOB *in, const char *description, void *entropy, void *reserved, void *prompt, uint32_t flags, DATA_BLOB *out)
{
    return in && copy_blob(marker, sizeof marker, in->pbData, in->cbData, out);
}

int CryptUnprotectData(const DATA_BLOB *in, char *description, void *entropy, void *reserved, void *prompt, uint32_t flags, DATA_BLOB *out)
{
    if (!in || in->cbData < sizeof marker || memcmp(in->pbData, marker, sizeof marker) != 0) return 0;
    return copy_blob(marker, 0, in->pbData + sizeof marker, in->cbData - sizeof marker, out);
}

static volatile int32_t browser_session;

int32_t BrowserSession(void)
{
    return browser_session;
}

int InternetSetOption(int32_t handle, int32_t option, void *buffer, int32_t length)
{
    if (option == 42 /* INTERNET_OPTION_END_BROWSER_SESSION */) __sync_add_and_fetch(&browser_session, 1);
    return 1;
}
