/* Stand-in for the few Windows calls the tool makes (kernel32 INI files, user32 screen size and
 * cursor), for running under Mono on Linux; App.config maps kernel32 and user32 here. */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* The few Xlib calls used, declared by hand so no X headers are needed. */
typedef struct _XDisplay Display;
typedef unsigned long Window;
extern Display *XOpenDisplay(const char *name);
extern int XCloseDisplay(Display *dpy);
extern int XDefaultScreen(Display *dpy);
extern int XDisplayWidth(Display *dpy, int screen);
extern int XDisplayHeight(Display *dpy, int screen);
extern Window XDefaultRootWindow(Display *dpy);
extern int XWarpPointer(Display *dpy, Window src, Window dest, int sx, int sy, unsigned sw,
                        unsigned sh, int dx, int dy);
extern int XFlush(Display *dpy);

/* Windows paths may use backslashes; they become slashes here. */
static char *unix_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++)
        if (*c == '\\') *c = '/';
    return p;
}

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s)) s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1])) *--end = 0;
    return s;
}

/* Reads the whole file; NULL when it is missing. */
static char *read_file(const char *path, long *len)
{
    FILE *f = fopen(path, "rb");
    char *text;
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    *len = ftell(f);
    fseek(f, 0, SEEK_SET);
    text = malloc(*len + 1);
    *len = (long)fread(text, 1, *len, f);
    text[*len] = 0;
    fclose(f);
    return text;
}

/* Is this line "[section]"? */
static int is_section(const char *line, const char *app)
{
    char buf[1024], *s, *close;
    snprintf(buf, sizeof buf, "%s", line);
    s = trim(buf);
    if (*s != '[' || !(close = strchr(s, ']'))) return 0;
    *close = 0;
    return app == NULL || strcasecmp(trim(s + 1), app) == 0;
}

/* Is this line "key=value"? Then *value points at the value. */
static int is_key(const char *line, const char *key, char **value, char *buf, size_t size)
{
    char *eq;
    snprintf(buf, size, "%s", line);
    if (!(eq = strchr(buf, '='))) return 0;
    *eq = 0;
    if (strcasecmp(trim(buf), key) != 0) return 0;
    *value = trim(eq + 1);
    return 1;
}

int GetPrivateProfileString(const char *app, const char *key, const char *def, char *ret, int size,
                            const char *file)
{
    char *path = unix_path(file), *text, *line, *value, buf[4096];
    const char *found = def ? def : "";
    long len;
    int in_section = 0, n;
    text = read_file(path, &len);
    free(path);
    for (line = text ? strtok(text, "\r\n") : NULL; line; line = strtok(NULL, "\r\n")) {
        if (is_section(line, NULL)) {
            in_section = is_section(line, app);
        } else if (in_section && is_key(line, key, &value, buf, sizeof buf)) {
            n = (int)strlen(value);
            if (n >= 2 && (value[0] == '"' || value[0] == '\'') && value[n - 1] == value[0]) {
                value[n - 1] = 0;
                value++;
            }
            found = value;
            break;
        }
    }
    if (size <= 0) n = 0;
    else {
        snprintf(ret, size, "%s", found);
        n = (int)strlen(ret);
    }
    free(text);
    return n;
}

int WritePrivateProfileString(const char *app, const char *key, const char *value, const char *file)
{
    char *path = unix_path(file), *text, *line, *next, *v, buf[4096];
    long len = 0;
    int in_section = 0, have_section = 0, written = 0;
    FILE *out;
    text = read_file(path, &len);
    out = fopen(path, "wb");
    free(path);
    if (!out) {
        free(text);
        return 0;
    }
    for (line = text; line && *line; line = next) {
        next = strchr(line, '\n');
        if (next) *next++ = 0;
        if (is_section(line, NULL)) {
            if (in_section && !written) {
                fprintf(out, "%s=%s\r\n", key, value);
                written = 1;
            }
            in_section = is_section(line, app);
            have_section |= in_section;
        } else if (in_section && !written && is_key(line, key, &v, buf, sizeof buf)) {
            fprintf(out, "%s=%s\r\n", key, value);
            written = 1;
            continue;
        }
        if (*line && line[strlen(line) - 1] == '\r') line[strlen(line) - 1] = 0;
        if (next || *line) fprintf(out, "%s\r\n", line);
    }
    if (!written) {
        if (!have_section) fprintf(out, "[%s]\r\n", app);
        fprintf(out, "%s=%s\r\n", key, value);
    }
    fclose(out);
    free(text);
    return 1;
}

int GetSystemMetrics(int which)
{
    Display *dpy = XOpenDisplay(NULL);
    int result = 0;
    if (!dpy) return 0;
    if (which == 0) result = XDisplayWidth(dpy, XDefaultScreen(dpy));
    if (which == 1) result = XDisplayHeight(dpy, XDefaultScreen(dpy));
    XCloseDisplay(dpy);
    return result;
}

int SetCursorPos(int x, int y)
{
    Display *dpy = XOpenDisplay(NULL);
    if (!dpy) return 0;
    XWarpPointer(dpy, 0, XDefaultRootWindow(dpy), 0, 0, 0, 0, x, y);
    XFlush(dpy);
    XCloseDisplay(dpy);
    return 1;
}
