/* Stand-in for kernel32's INI calls, which Linux lacks: GetPrivateProfileString and
   WritePrivateProfileString, as IniFile declares them. Built by the csproj into the program's
   folder as libkernel32.so, where Mono finds it under the name "kernel32". Reads and writes
   [section] and key=value lines; strings arrive as UTF-8; a backslash in the path is a separator. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static char *unix_path(const char *path)
{
    char *p = strdup(path);
    for (char *c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

static char *read_all(const char *path)
{
    FILE *f = fopen(path, "rb");
    if (!f)
        return strdup("");
    fseek(f, 0, SEEK_END);
    long n = ftell(f);
    rewind(f);
    char *text = malloc(n + 1);
    n = fread(text, 1, n, f);
    text[n] = 0;
    fclose(f);
    return text;
}

static const char *skip_blanks(const char *s, const char *end)
{
    while (s < end && (*s == ' ' || *s == '\t'))
        s++;
    return s;
}

static const char *trim_end(const char *start, const char *end)
{
    while (end > start && (end[-1] == ' ' || end[-1] == '\t' || end[-1] == '\r' || end[-1] == '\n'))
        end--;
    return end;
}

/* Looks for key in section. Returns 1 when found, with the key's line in [*line, *line_end) and
   its value from *value. *section_end is where a new key of the section goes (NULL when the
   section is missing). */
static int find(const char *text, const char *section, const char *key, const char **section_end,
                const char **line, const char **line_end, const char **value)
{
    int in_section = 0;
    *section_end = NULL;
    for (const char *start = text; *start;)
    {
        const char *end = strchr(start, '\n');
        const char *next = end ? end + 1 : start + strlen(start);
        if (!end)
            end = next;
        const char *s = skip_blanks(start, end), *e = trim_end(s, end);
        if (s < e && *s == '[')
        {
            const char *close = memchr(s, ']', e - s);
            in_section = close && (size_t)(close - s - 1) == strlen(section) && strncasecmp(s + 1, section, close - s - 1) == 0;
        }
        else if (in_section && s < e)
        {
            const char *eq = memchr(s, '=', e - s);
            if (eq && (size_t)(trim_end(s, eq) - s) == strlen(key) && strncasecmp(s, key, strlen(key)) == 0)
            {
                *line = start;
                *line_end = next;
                *value = skip_blanks(eq + 1, e);
                return 1;
            }
        }
        if (in_section && (s < e || *section_end == NULL))
            *section_end = next;
        start = next;
    }
    return 0;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *buffer, int size, const char *path)
{
    char *file = unix_path(path), *text = read_all(file);
    const char *section_end, *line, *line_end, *value = def, *value_end = def + strlen(def);
    if (find(text, section, key, &section_end, &line, &line_end, &value))
        value_end = trim_end(value, line_end);
    int n = value_end - value < size - 1 ? value_end - value : size - 1;
    memcpy(buffer, value, n);
    buffer[n] = 0;
    free(text);
    free(file);
    return n;
}

int64_t WritePrivateProfileString(const char *section, const char *key, const char *value, const char *path)
{
    char *file = unix_path(path), *text = read_all(file);
    const char *section_end, *line, *line_end, *old;
    FILE *f = fopen(file, "wb");
    if (!f)
    {
        free(text);
        free(file);
        return 0;
    }
    if (find(text, section, key, &section_end, &line, &line_end, &old))
        fprintf(f, "%.*s%s=%s\r\n%s", (int)(line - text), text, key, value, line_end);
    else if (section_end)
        fprintf(f, "%.*s%s%s=%s\r\n%s", (int)(section_end - text), text, section_end[-1] == '\n' ? "" : "\r\n", key, value, section_end);
    else
        fprintf(f, "%s%s[%s]\r\n%s=%s\r\n", text, *text && text[strlen(text) - 1] != '\n' ? "\r\n" : "", section, key, value);
    fclose(f);
    free(text);
    free(file);
    return 1;
}
