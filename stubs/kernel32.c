/* Stand-in for kernel32.dll's INI file functions (the Windows API), which Linux lacks.
   Mono reaches it through the dllmap in CCDC_Elbrus.exe.config; GLib's GKeyFile reads
   and writes the files. A '\' in a file name is a path separator. */
#include <glib.h>
#include <string.h>

static GKeyFile *load(const char *file, char **path)
{
	GKeyFile *ini = g_key_file_new();
	*path = g_strdelimit(g_strdup(file), "\\", '/');
	g_key_file_load_from_file(ini, *path, G_KEY_FILE_KEEP_COMMENTS, NULL);
	return ini;
}

int GetPrivateProfileStringA(const char *section, const char *key, const char *def, char *buffer, int size, const char *file)
{
	char *path;
	GKeyFile *ini = load(file, &path);
	char *value = g_key_file_get_value(ini, section, key, NULL);
	g_strlcpy(buffer, value ? value : def, size);
	g_free(value);
	g_free(path);
	g_key_file_free(ini);
	return strlen(buffer);
}

int WritePrivateProfileStringA(const char *section, const char *key, const char *value, const char *file)
{
	char *path;
	GKeyFile *ini = load(file, &path);
	g_key_file_set_value(ini, section, key, value);
	int saved = g_key_file_save_to_file(ini, path, NULL);
	g_free(path);
	g_key_file_free(ini);
	return saved;
}
