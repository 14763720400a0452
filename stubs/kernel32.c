/* Stands in for Windows' kernel32: the three INI profile functions that IniFileMS calls,
   doing the INI work through GLib's GKeyFile. */
#include <glib.h>
#include <stdlib.h>
#include <string.h>

static GKeyFile *load(const char *path)
{
    GKeyFile *file = g_key_file_new();
    /* A missing file reads as empty. */
    g_key_file_load_from_file(file, path, G_KEY_FILE_KEEP_COMMENTS, NULL);
    return file;
}

static char *read_value(const char *section, const char *key, const char *path)
{
    GKeyFile *file = load(path);
    char *value = g_key_file_get_value(file, section, key, NULL);
    g_key_file_free(file);
    return value;
}

long WritePrivateProfileString(const char *section, const char *key, const char *val,
                               const char *path)
{
    GKeyFile *file = load(path);
    g_key_file_set_value(file, section, key, val);
    long saved = g_key_file_save_to_file(file, path, NULL);
    g_key_file_free(file);
    return saved;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *retVal, int size, const char *path)
{
    char *value = read_value(section, key, path);
    const char *source = value ? value : def ? def : "";
    int count = MIN((int)strlen(source), size - 1);
    memcpy(retVal, source, count);
    retVal[count] = '\0';
    g_free(value);
    return count;
}

int GetPrivateProfileInt(const char *section, const char *key, int def, const char *path)
{
    char *value = read_value(section, key, path);
    if (value)
        def = atoi(value);
    g_free(value);
    return def;
}
