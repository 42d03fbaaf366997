/* Stand-in for the Windows kernel32 named file mappings (CreateFileMapping, OpenFileMapping,
 * MapViewOfFile, UnmapViewOfFile, FlushViewOfFile, CloseHandle) on Linux: a mapping is a POSIX
 * shared memory object. Every open handle holds a shared flock on it; the one that finds no
 * other holder zero-fills it when creating and removes it when closing, as Windows drops a
 * mapping with its last handle (handles still open when the process ends are closed then). */
#include <errno.h>
#include <fcntl.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/file.h>
#include <sys/mman.h>
#include <sys/stat.h>
#include <unistd.h>

#define MAPPING_MAGIC 0x4d415050u
#define FILE_MAP_WRITE 0x0002u

typedef struct mapping { uint32_t magic; int fd; size_t size; char name[256]; struct mapping *next; } mapping_t;
typedef struct view { void *ptr; size_t size; struct view *next; } view_t;

static view_t *views;
static mapping_t *mappings;
static pthread_mutex_t views_lock = PTHREAD_MUTEX_INITIALIZER;

static void shm_name(const char *name, char *out, size_t n)
{
    size_t i = 0, j = strlen("/prwin32-");
    memcpy(out, "/prwin32-", j);
    for (; name[i] && j + 1 < n; i++)
        out[j++] = (name[i] == '/') ? '_' : name[i];
    out[j] = 0;
}

/* Creating, opening and closing a mapping of one name happen one at a time (under a lock object
 * beside it), since flock's change from exclusive to shared is not atomic. */
static int name_lock(const char *shm)
{
    char lock[272];
    int fd;
    snprintf(lock, sizeof lock, "%s.lock", shm);
    fd = shm_open(lock, O_RDWR | O_CREAT, 0600);
    if (fd >= 0) flock(fd, LOCK_EX);
    return fd;
}

static void name_unlock(int fd)
{
    if (fd >= 0) close(fd);
}

static mapping_t *new_mapping(int fd, const char *shm)
{
    struct stat st;
    mapping_t *m = calloc(1, sizeof *m);
    fstat(fd, &st);
    m->magic = MAPPING_MAGIC;
    m->fd = fd;
    m->size = (size_t)st.st_size;
    memcpy(m->name, shm, strlen(shm) + 1);
    pthread_mutex_lock(&views_lock);
    m->next = mappings;
    mappings = m;
    pthread_mutex_unlock(&views_lock);
    return m;
}

void *CreateFileMapping(uint32_t hFile, void *attributes, uint32_t protect, int32_t sizeHigh, int32_t sizeLow, const char *name)
{
    char shm[256];
    int fd, lock;
    mapping_t *m;
    if (!name) { errno = EINVAL; return NULL; }
    shm_name(name, shm, sizeof shm);
    lock = name_lock(shm);
    fd = shm_open(shm, O_RDWR | O_CREAT, 0600);
    if (fd < 0) { name_unlock(lock); return NULL; }
    if (flock(fd, LOCK_EX | LOCK_NB) == 0) {
        /* nobody else holds it: a new (zero-filled) mapping */
        if (ftruncate(fd, 0) != 0 || ftruncate(fd, ((off_t)(uint32_t)sizeHigh << 32) | (uint32_t)sizeLow) != 0) {
            close(fd);
            name_unlock(lock);
            return NULL;
        }
        flock(fd, LOCK_SH);
        errno = 0;
    } else {
        flock(fd, LOCK_SH);
        errno = EEXIST;
    }
    m = new_mapping(fd, shm);
    name_unlock(lock);
    return m;
}

void *OpenFileMapping(uint32_t access, int32_t inherit, const char *name)
{
    char shm[256];
    int fd, lock;
    mapping_t *m;
    if (!name) { errno = EINVAL; return NULL; }
    shm_name(name, shm, sizeof shm);
    lock = name_lock(shm);
    fd = shm_open(shm, O_RDWR, 0600);
    if (fd < 0) { name_unlock(lock); return NULL; }
    if (flock(fd, LOCK_EX | LOCK_NB) == 0) {
        /* left over from a process that ended without closing it: not there */
        close(fd);
        shm_unlink(shm);
        name_unlock(lock);
        errno = ENOENT;
        return NULL;
    }
    flock(fd, LOCK_SH);
    m = new_mapping(fd, shm);
    name_unlock(lock);
    return m;
}

void *MapViewOfFile(mapping_t *m, uint32_t access, int32_t offsetHigh, int32_t offsetLow, int32_t bytes)
{
    off_t offset = ((off_t)(uint32_t)offsetHigh << 32) | (uint32_t)offsetLow;
    int prot = PROT_READ | ((access & FILE_MAP_WRITE) ? PROT_WRITE : 0);
    size_t size;
    void *p;
    view_t *v;
    if (!m || m->magic != MAPPING_MAGIC) { errno = EBADF; return NULL; }
    size = bytes ? (size_t)bytes : m->size - (size_t)offset;
    p = mmap(NULL, size, prot, MAP_SHARED, m->fd, offset);
    if (p == MAP_FAILED) return NULL;
    v = malloc(sizeof *v);
    v->ptr = p;
    v->size = size;
    pthread_mutex_lock(&views_lock);
    v->next = views;
    views = v;
    pthread_mutex_unlock(&views_lock);
    return p;
}

int UnmapViewOfFile(void *p)
{
    view_t **pv, *v = NULL;
    pthread_mutex_lock(&views_lock);
    for (pv = &views; *pv; pv = &(*pv)->next)
        if ((*pv)->ptr == p) { v = *pv; *pv = v->next; break; }
    pthread_mutex_unlock(&views_lock);
    if (!v) { errno = EINVAL; return 0; }
    munmap(v->ptr, v->size);
    free(v);
    return 1;
}

int FlushViewOfFile(void *p, int32_t bytes)
{
    size_t size = 0;
    view_t *v;
    pthread_mutex_lock(&views_lock);
    for (v = views; v; v = v->next)
        if (v->ptr == p) size = v->size;
    pthread_mutex_unlock(&views_lock);
    return size && msync(p, bytes ? (size_t)bytes : size, MS_SYNC) == 0;
}

int CloseHandle(mapping_t *m)
{
    mapping_t **pm;
    int lock;
    if (!m || m->magic != MAPPING_MAGIC) { errno = EBADF; return 0; }
    lock = name_lock(m->name);
    pthread_mutex_lock(&views_lock);
    for (pm = &mappings; *pm; pm = &(*pm)->next)
        if (*pm == m) { *pm = m->next; break; }
    pthread_mutex_unlock(&views_lock);
    if (flock(m->fd, LOCK_EX | LOCK_NB) == 0)
        shm_unlink(m->name); /* the last handle */
    close(m->fd);
    name_unlock(lock);
    m->magic = 0;
    free(m);
    return 1;
}

__attribute__((destructor)) static void close_all(void)
{
    while (mappings)
        CloseHandle(mappings);
}
