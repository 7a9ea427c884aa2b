/* Stand-in for kernel32.dll: the ini-file calls (a real read and write of the file; a '\' in a
   Windows path becomes '/', and the file name is matched without regard to case) and
   WideCharToMultiByte (a real conversion through iconv). */
#define _GNU_SOURCE
#include <ctype.h>
#include <dirent.h>
#include <iconv.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <unistd.h>

#define MAX_LINES 4096

/* The Windows path as a Unix path; an existing file whose name differs only in case is used. */
static char *unix_path(const char *path)
{
    char *p = strdup(path), *c, *slash, *dir_name;
    DIR *dir;
    struct dirent *entry;
    for (c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    if (access(p, F_OK) == 0 || !(slash = strrchr(p, '/')))
        return p;
    *slash = 0;
    dir_name = *p ? p : "/";
    if ((dir = opendir(dir_name)) != NULL) {
        while ((entry = readdir(dir)) != NULL) {
            if (strcasecmp(entry->d_name, slash + 1) == 0) {
                memmove(slash + 1, entry->d_name, strlen(entry->d_name) + 1);
                break;
            }
        }
        closedir(dir);
    }
    *slash = '/';
    return p;
}

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s))
        s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1]))
        *--end = 0;
    return s;
}

/* Reads the file into lines (without line ends); returns the count, or -1 when it can't be read. */
static int read_lines(const char *path, char **lines, int *crlf)
{
    FILE *f = fopen(path, "r");
    char *line = NULL;
    size_t cap = 0;
    ssize_t len;
    int n = 0;
    *crlf = 0;
    if (!f)
        return -1;
    while (n < MAX_LINES && (len = getline(&line, &cap, f)) >= 0) {
        while (len > 0 && (line[len - 1] == '\n' || line[len - 1] == '\r')) {
            if (line[len - 1] == '\r')
                *crlf = 1;
            line[--len] = 0;
        }
        lines[n++] = strdup(line);
    }
    free(line);
    fclose(f);
    return n;
}

/* Section name of a "[name]" line, or NULL. The line is changed. */
static char *section_of(char *line)
{
    char *s = trim(line), *end;
    if (*s != '[' || !(end = strchr(s, ']')))
        return NULL;
    *end = 0;
    return trim(s + 1);
}

/* Value of a "key=value" line when its key is the one asked for, or NULL. The line is changed. */
static char *value_of(char *line, const char *key)
{
    char *eq = strchr(line, '=');
    if (!eq || *trim(line) == ';')
        return NULL;
    *eq = 0;
    if (strcasecmp(trim(line), key) != 0)
        return NULL;
    return trim(eq + 1);
}

static int copy_out(char *out, int size, const char *value)
{
    int n = (int)strlen(value);
    if (!out || size <= 0)
        return 0;
    if (n > size - 1) {
        n = size - 1;
        while (n > 0 && ((unsigned char)value[n] & 0xC0) == 0x80)
            n--; /* not inside a UTF-8 sequence */
    }
    memcpy(out, value, n);
    out[n] = 0;
    return n;
}

long GetPrivateProfileString(const char *section, const char *key, const char *def, char *retVal,
                             int size, const char *filePath)
{
    char *lines[MAX_LINES], *path, *name, *value, *found = NULL;
    int n, i, crlf, in_section = 0, result;
    if (!section || !key || !filePath)
        return copy_out(retVal, size, def ? def : "");
    path = unix_path(filePath);
    n = read_lines(path, lines, &crlf);
    free(path);
    for (i = 0; i < n && !found; i++) {
        char *copy = strdup(lines[i]);
        if ((name = section_of(copy)) != NULL)
            in_section = strcasecmp(name, section) == 0;
        else if (in_section && (value = value_of(lines[i], key)) != NULL)
            found = strdup(value);
        free(copy);
    }
    for (i = 0; i < n; i++)
        free(lines[i]);
    result = copy_out(retVal, size, found ? found : (def ? def : ""));
    free(found);
    return result;
}

long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *filePath)
{
    char *lines[MAX_LINES], *path, *name, *out_line = NULL;
    int n, i, crlf, in_section = 0, section_at = -1, section_end = -1, key_at = -1;
    FILE *f;
    if (!section || !filePath)
        return 0;
    path = unix_path(filePath);
    n = read_lines(path, lines, &crlf);
    if (n < 0)
        n = 0;
    for (i = 0; i < n; i++) {
        char *copy = strdup(lines[i]);
        if ((name = section_of(copy)) != NULL) {
            in_section = strcasecmp(name, section) == 0;
            if (in_section)
                section_at = i;
        } else if (in_section && key) {
            char *line = strdup(lines[i]);
            if (key_at < 0 && value_of(line, key))
                key_at = i;
            free(line);
        }
        if (in_section && *trim(copy))
            section_end = i;
        free(copy);
    }
    if (key && value && asprintf(&out_line, "%s=%s", key, value) < 0)
        out_line = NULL;
    f = fopen(path, "w");
    free(path);
    if (!f) {
        for (i = 0; i < n; i++)
            free(lines[i]);
        free(out_line);
        return 0;
    }
    for (i = 0; i < n; i++) {
        int skip = (!key && section_at >= 0 && i >= section_at && i <= section_end) || (i == key_at && !out_line);
        if (i == key_at && out_line)
            fprintf(f, "%s%s", out_line, crlf ? "\r\n" : "\n");
        else if (!skip)
            fprintf(f, "%s%s", lines[i], crlf ? "\r\n" : "\n");
        if (i == section_end && key_at < 0 && out_line)
            fprintf(f, "%s%s", out_line, crlf ? "\r\n" : "\n");
        free(lines[i]);
    }
    if (section_at < 0 && out_line)
        fprintf(f, "[%s]%s%s%s", section, crlf ? "\r\n" : "\n", out_line, crlf ? "\r\n" : "\n");
    fclose(f);
    free(out_line);
    return 1;
}

int WideCharToMultiByte(unsigned int CodePage, unsigned int dwFlags, const uint16_t *lpWideCharStr,
                        int cchWideChar, char *lpMultiByteStr, int cbMultiByte, void *lpDefaultChar,
                        void *lpUsedDefaultChar)
{
    char code[32], buffer[4096], *in, *out;
    size_t in_left, out_left;
    iconv_t cd;
    int count;
    if (!lpWideCharStr)
        return 0;
    if (cchWideChar < 0)
        for (cchWideChar = 0; lpWideCharStr[cchWideChar++];)
            ;
    if (CodePage == 0 || CodePage == 65001)
        strcpy(code, "UTF-8");
    else
        snprintf(code, sizeof code, "CP%u", CodePage);
    if ((cd = iconv_open(code, "UTF-16LE")) == (iconv_t)-1)
        return 0;
    in = (char *)lpWideCharStr;
    in_left = (size_t)cchWideChar * 2;
    out = cbMultiByte > 0 ? lpMultiByteStr : buffer;
    out_left = cbMultiByte > 0 ? (size_t)cbMultiByte : sizeof buffer;
    count = iconv(cd, &in, &in_left, &out, &out_left) == (size_t)-1 ? 0 : (int)((cbMultiByte > 0 ? (size_t)cbMultiByte : sizeof buffer) - out_left);
    iconv_close(cd);
    return count;
}
