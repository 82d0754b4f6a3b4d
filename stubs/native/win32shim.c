/*
 * Stand-in for the kernel32/user32 entry points that ValbeTix.Win32 and JcIni import, for
 * Mono on Linux (mapped in ValbeTix.dll.config). The private-profile (INI) calls and the named
 * mutex used for the single-instance check do the real work: the mutex is an flock()ed file in
 * the temp folder, held until the process ends. The window-message calls are plain stand-ins.
 */
#include <ctype.h>
#include <errno.h>
#include <fcntl.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/file.h>
#include <unistd.h>

#define ERROR_ALREADY_EXISTS 183

static unsigned int last_error;

static char *trim(char *s)
{
    char *e;
    while (isspace((unsigned char)*s)) s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1])) *--e = 0;
    return s;
}

/* Reads the whole file into lines; returns the count, or -1 when the file can't be read. */
static int read_lines(const char *file, char ***lines)
{
    FILE *f = fopen(file, "r");
    char buf[4096];
    int n = 0, cap = 64;
    if (!f) return -1;
    *lines = malloc(cap * sizeof(char *));
    while (fgets(buf, sizeof buf, f)) {
        char *s = buf;
        if (n == 0 && (unsigned char)s[0] == 0xEF && (unsigned char)s[1] == 0xBB && (unsigned char)s[2] == 0xBF) s += 3;
        s[strcspn(s, "\r\n")] = 0;
        if (n == cap) *lines = realloc(*lines, (cap *= 2) * sizeof(char *));
        (*lines)[n++] = strdup(s);
    }
    fclose(f);
    return n;
}

static int is_section(const char *line, const char *app)
{
    char tmp[4096], *s;
    strncpy(tmp, line, sizeof tmp - 1);
    tmp[sizeof tmp - 1] = 0;
    s = trim(tmp);
    if (*s != '[') return 0;
    if (!app) return 1;
    s++;
    s[strcspn(s, "]")] = 0;
    return strcasecmp(trim(s), app) == 0;
}

/* Returns the value part of "key=value" when the line holds that key, else NULL. */
static const char *key_value(const char *line, const char *key)
{
    const char *eq = strchr(line, '=');
    char name[4096];
    size_t len;
    if (!eq || (size_t)(eq - line) >= sizeof name) return NULL;
    len = eq - line;
    memcpy(name, line, len);
    name[len] = 0;
    if (strcasecmp(trim(name), key) != 0) return NULL;
    eq++;
    while (isspace((unsigned char)*eq)) eq++;
    return eq;
}

unsigned int GetPrivateProfileString(const char *app, const char *key, const char *def,
                                     char *ret, unsigned int size, const char *file)
{
    char **lines;
    int n = read_lines(file, &lines), i, in = 0;
    const char *found = NULL;
    for (i = 0; i < n && !found; i++) {
        if (is_section(lines[i], NULL)) in = app && is_section(lines[i], app);
        else if (in && key) found = key_value(lines[i], key);
    }
    if (!found) found = def ? def : "";
    if (size > 0) {
        strncpy(ret, found, size - 1);
        ret[size - 1] = 0;
    }
    for (i = 0; i < n; i++) free(lines[i]);
    if (n >= 0) free(lines);
    return (unsigned int)strlen(ret);
}

int WritePrivateProfileString(const char *app, const char *key, const char *value, const char *file)
{
    char **lines;
    int n = read_lines(file, &lines), i, in = 0, sec = -1, done = 0, end = -1;
    FILE *f;
    if (n < 0) { n = 0; lines = NULL; }
    for (i = 0; i < n; i++) {
        if (is_section(lines[i], NULL)) {
            if (in) end = i;
            in = is_section(lines[i], app);
            if (in) sec = i;
        } else if (in && key && !done && key_value(lines[i], key)) {
            done = i + 1;
        }
    }
    if (sec >= 0 && end < 0 && in) end = n;
    f = fopen(file, "w");
    if (!f) { last_error = errno; return 0; }
    for (i = 0; i < n; i++) {
        if (done && i == done - 1) {
            if (value) fprintf(f, "%s=%s\n", key, value);
            continue;
        }
        if (!done && value && key && i == end) fprintf(f, "%s=%s\n", key, value);
        fprintf(f, "%s\n", lines[i]);
        free(lines[i]);
    }
    if (!done && value && key) {
        if (sec < 0) fprintf(f, "[%s]\n", app);
        if (sec < 0 || end == n) fprintf(f, "%s=%s\n", key, value);
    }
    free(lines);
    fclose(f);
    return 1;
}

void *CreateMutex(void *attributes, int initialOwner, const char *name)
{
    char path[4096];
    const char *dir = getenv("TMPDIR");
    int fd;
    snprintf(path, sizeof path, "%s/%s.mutex", dir && *dir ? dir : "/tmp", name ? name : "unnamed");
    fd = open(path, O_RDWR | O_CREAT, 0600);
    last_error = 0;
    if (fd < 0) { last_error = errno; return NULL; }
    if (flock(fd, LOCK_EX | LOCK_NB) != 0) last_error = ERROR_ALREADY_EXISTS;
    return (void *)(long)(fd + 1);
}

unsigned int GetLastError(void) { return last_error; }

/* user32: plain stand-ins, there is no Windows message queue here. */
int ReleaseCapture(void) { return 1; }
long SendMessage(void *hwnd, int msg, long wparam, long lparam) { return 0; }
unsigned int GetDoubleClickTime(void) { return 500; }
int InvalidateRect(void *hwnd, void *rect, int erase) { return 1; }
int GetClientRect(void *hwnd, int *rect) { rect[0] = rect[1] = rect[2] = rect[3] = 0; return 1; }
void *BeginPaint(void *hwnd, void *ps) { return NULL; }
int EndPaint(void *hwnd, void *ps) { return 1; }
short GetKeyState(int key) { return 0; }
