/* Stand-in for the two Windows kernel32 ini calls the code imports (GetPrivateProfileString,
   WritePrivateProfileString), which Mono cannot serve: real reads and writes of an ini file.
   Built by kernel32.csproj with gcc into libkernel32.so, which Mono finds for [DllImport("kernel32")]. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *trim(char *s)
{
	char *e;
	while (isspace((unsigned char)*s)) s++;
	e = s + strlen(s);
	while (e > s && isspace((unsigned char)e[-1])) *--e = 0;
	return s;
}

/* a Windows path ("C:\\edb\\x.ini" with either separator) as a path here */
static const char *unixPath(const char *file, char *buf)
{
	char *c;
	strncpy(buf, file, 4095);
	buf[4095] = 0;
	for (c = buf; *c; c++) if (*c == '\\') *c = '/';
	return buf;
}

/* reads the whole file into lines; returns the count, or -1 when the file cannot be read */
static int readLines(const char *file, char ***lines)
{
	char buf[4096];
	FILE *f = fopen(unixPath(file, buf), "r");
	int n = 0;
	*lines = NULL;
	if (!f) return -1;
	while (fgets(buf, sizeof buf, f))
	{
		*lines = realloc(*lines, sizeof(char *) * (n + 1));
		(*lines)[n++] = strdup(buf);
	}
	fclose(f);
	return n;
}

/* -1 when the line is no section header, else whether it heads the section asked for */
static int isSection(char *line, const char *section)
{
	char tmp[4096], *t = trim(strcpy(tmp, line)), *e;
	if (*t != '[' || !(e = strchr(t, ']'))) return -1;
	*e = 0;
	return section && strcasecmp(trim(t + 1), section) == 0;
}

/* the value of a line "key=value" when its key is the one asked for, or NULL */
static char *keyValue(char *line, const char *key, char *tmp)
{
	char *eq, *t = trim(strcpy(tmp, line));
	if (!(eq = strchr(t, '='))) return NULL;
	*eq = 0;
	return strcasecmp(trim(t), key) == 0 ? trim(eq + 1) : NULL;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *file)
{
	char **lines, tmp[4096];
	const char *val = def ? def : "";
	int n = readLines(file, &lines), i, in = 0;
	for (i = 0; i < n; i++)
	{
		int s = isSection(lines[i], section);
		char *v;
		if (s >= 0) in = s;
		else if (in && key && (v = keyValue(lines[i], key, tmp)))
		{
			val = v;
			break;
		}
	}
	if (size > 0)
	{
		strncpy(ret, val, size - 1);
		ret[size - 1] = 0;
	}
	for (i = 0; i < n; i++) free(lines[i]);
	free(lines);
	return (int)strlen(ret);
}

/* a NULL value deletes the key, a NULL key deletes the section */
int WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
	char **lines, tmp[4096];
	int n = readLines(file, &lines), i, in = 0, found = 0, done = 0;
	FILE *f;
	if (n < 0) n = 0;
	if (!(f = fopen(unixPath(file, tmp), "w"))) return 0;
	for (i = 0; i < n; i++)
	{
		int s = isSection(lines[i], section);
		if (s >= 0)
		{
			if (in && !done && key && value) { fprintf(f, "%s=%s\n", key, value); done = 1; }
			in = s;
			found |= s;
			if (s && !key) continue;
		}
		else if (in && (!key || keyValue(lines[i], key, tmp)))
		{
			if (key && value && !done) { fprintf(f, "%s=%s\n", key, value); done = 1; }
			continue;
		}
		fputs(lines[i], f);
		if (!strchr(lines[i], '\n')) fputs("\n", f);
	}
	if (key && value && !done)
	{
		if (!found) fprintf(f, "[%s]\n", section);
		fprintf(f, "%s=%s\n", key, value);
	}
	for (i = 0; i < n; i++) free(lines[i]);
	free(lines);
	fclose(f);
	return 1;
}
