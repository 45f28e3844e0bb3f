/* Stands in for the Windows kernel32 profile function GetPrivateProfileString, which Mono lacks. */

/*
 * Built by the program's build into libkernel32stub.so beside InertiaCalculator.exe and mapped
 * there by the <dllmap dll="i:kernel32"> entry in the program's App.config.
 *
 * Windows behaviour kept here (what INIFile.IniReadValue relies on):
 *   - a bare file name (no '/' or '\') is looked up in the Windows folder, here the folder named
 *     by the WINDIR environment variable; any other path is used as given, with '\' read as '/';
 *   - section and key names are matched without regard to case, and blanks around names and
 *     values are dropped; a value in matching single or double quotes loses its quotes;
 *   - lines starting with ';' are comments; the first matching key of the first section that
 *     holds it wins;
 *   - a missing file, section or key gives the default (NULL meaning ""), without its trailing
 *     blanks;
 *   - the result is cut to size - 1 characters, always terminated, and the return value is the
 *     number of characters copied, terminator not counted.
 * Listing all sections (section NULL) or all keys (key NULL) is not used by the program and
 * returns the default as well.
 */

#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define INI_LINE_MAX 4096

/* Removes leading and trailing blanks in place and returns the start of the trimmed text. */
static char *trim(char *text)
{
    char *end;

    while (*text != '\0' && isspace((unsigned char)*text))
    {
        text++;
    }
    end = text + strlen(text);
    while (end > text && isspace((unsigned char)end[-1]))
    {
        end--;
    }
    *end = '\0';
    return text;
}

/* Builds the file path Windows would open for the given name. Returns 0 when no path can be made. */
static int resolve_path(const char *filePath, char *resolved, size_t resolvedSize)
{
    const char *windir;
    size_t i;
    int written;

    if (filePath == NULL || filePath[0] == '\0')
    {
        return 0;
    }

    if (strchr(filePath, '/') == NULL && strchr(filePath, '\\') == NULL)
    {
        /* A bare file name lives in the Windows folder. */
        windir = getenv("WINDIR");
        if (windir == NULL || windir[0] == '\0')
        {
            return 0;
        }
        written = snprintf(resolved, resolvedSize, "%s/%s", windir, filePath);
    }
    else
    {
        written = snprintf(resolved, resolvedSize, "%s", filePath);
    }

    if (written < 0 || (size_t)written >= resolvedSize)
    {
        return 0;
    }

    for (i = 0; resolved[i] != '\0'; i++)
    {
        if (resolved[i] == '\\')
        {
            resolved[i] = '/';
        }
    }
    return 1;
}

/*
 * Looks the key up in the file. On success copies the (trimmed, unquoted) value into value and
 * returns 1; returns 0 when the file, the section or the key is missing.
 */
static int find_value(const char *path, const char *section, const char *key, char *value, size_t valueSize)
{
    FILE *file;
    char line[INI_LINE_MAX];
    char *text;
    char *close;
    char *equals;
    char *found;
    size_t length;
    int inSection = 0;
    int isFirstLine = 1;

    file = fopen(path, "r");
    if (file == NULL)
    {
        return 0;
    }

    while (fgets(line, sizeof(line), file) != NULL)
    {
        text = line;
        /* A UTF-8 byte order mark at the start of the file is not part of the first line. */
        if (isFirstLine && (unsigned char)text[0] == 0xEF && (unsigned char)text[1] == 0xBB && (unsigned char)text[2] == 0xBF)
        {
            text += 3;
        }
        isFirstLine = 0;
        text = trim(text);

        if (text[0] == '\0' || text[0] == ';')
        {
            continue;
        }

        if (text[0] == '[')
        {
            close = strchr(text, ']');
            if (close != NULL)
            {
                *close = '\0';
                inSection = strcasecmp(trim(text + 1), section) == 0;
            }
            continue;
        }

        if (!inSection)
        {
            continue;
        }

        equals = strchr(text, '=');
        if (equals != NULL)
        {
            *equals = '\0';
        }
        if (strcasecmp(trim(text), key) != 0)
        {
            continue;
        }

        /* A key written without '=' has an empty value. */
        found = equals != NULL ? trim(equals + 1) : text + strlen(text);
        length = strlen(found);
        if (length >= 2 && (found[0] == '"' || found[0] == '\'') && found[length - 1] == found[0])
        {
            found[length - 1] = '\0';
            found++;
        }
        snprintf(value, valueSize, "%s", found);
        fclose(file);
        return 1;
    }

    fclose(file);
    return 0;
}

/*
 * Copies text into retVal, cut to size - 1 bytes without splitting a UTF-8 character, and returns
 * the number of bytes copied.
 */
static int copy_result(const char *text, char *retVal, int size)
{
    size_t length;

    if (retVal == NULL || size <= 0)
    {
        return 0;
    }

    length = strlen(text);
    if (length > (size_t)(size - 1))
    {
        length = (size_t)(size - 1);
        while (length > 0 && ((unsigned char)text[length] & 0xC0) == 0x80)
        {
            length--;
        }
    }
    memcpy(retVal, text, length);
    retVal[length] = '\0';
    return (int)length;
}

/* Reads one value from an initialization file; see the notes at the top of this file. */
int GetPrivateProfileString(const char *section, const char *key, const char *def, char *retVal, int size, const char *filePath)
{
    char path[INI_LINE_MAX];
    char value[INI_LINE_MAX];
    char fallback[INI_LINE_MAX];
    size_t length;

    if (section != NULL && key != NULL && resolve_path(filePath, path, sizeof(path)) && find_value(path, section, key, value, sizeof(value)))
    {
        return copy_result(value, retVal, size);
    }

    /* The default loses its trailing blanks, as on Windows. */
    snprintf(fallback, sizeof(fallback), "%s", def != NULL ? def : "");
    length = strlen(fallback);
    while (length > 0 && fallback[length - 1] == ' ')
    {
        fallback[--length] = '\0';
    }
    return copy_result(fallback, retVal, size);
}

/* The ANSI name of the same function, for callers that ask for it explicitly. */
int GetPrivateProfileStringA(const char *section, const char *key, const char *def, char *retVal, int size, const char *filePath)
{
    return GetPrivateProfileString(section, key, def, retVal, size, filePath);
}
