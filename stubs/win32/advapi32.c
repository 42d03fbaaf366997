/* Stand-in for Windows advapi32 GetUserName: the name of the effective Linux user. */
#include <errno.h>
#include <pwd.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

int GetUserName(char *buffer, uint32_t *size)
{
    struct passwd *pw = getpwuid(geteuid());
    const char *name = pw ? pw->pw_name : getenv("USER");
    size_t n = name ? strlen(name) : 0;
    if (!name || !size) { errno = EINVAL; return 0; }
    if (!buffer || *size < n + 1) { *size = (uint32_t)(n + 1); errno = ENOBUFS; return 0; }
    memcpy(buffer, name, n + 1);
    *size = (uint32_t)(n + 1);
    return 1;
}
