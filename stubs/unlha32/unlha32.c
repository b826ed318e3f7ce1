/*
 * Stands in for UNLHA32.DLL, the Windows LHA archiver library that the updater
 * (BriroNia/src/Form1.cs) imports as [DllImport("unlha32")]. Built as libunlha32.so beside
 * FProUpdate.exe; the extraction is done by Debian's LHA library (liblhasa).
 *
 * Only the entry points that Form1 imports, and of the command line only what it passes:
 *   Unlha(hwnd, "x <archive> <folder>\ <pattern>...", output, size)
 * extracts the entries that match a pattern ("*" for all) under <folder>, with their stored paths.
 * Paths may be quoted and use '\' (Mono passes the caller's Windows-style text through).
 * Returns 0 on success, non-zero on failure, as UNLHA32 does.
 */
#include <errno.h>
#include <fnmatch.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <lhasa.h>

#define SHIM_VERSION 100 /* 1.00 */

static int running;

/* Splits the command line into at most max words (double quotes group), '\' turned into '/'. */
static int split(char *s, char **words, int max)
{
    int n = 0;
    for (char *p = s; *p; p++) if (*p == '\\') *p = '/';
    while (*s && n < max) {
        while (*s == ' ') s++;
        if (!*s) break;
        if (*s == '"') {
            words[n++] = ++s;
            while (*s && *s != '"') s++;
        } else {
            words[n++] = s;
            while (*s && *s != ' ') s++;
        }
        if (*s) *s++ = '\0';
    }
    return n;
}

static void make_parents(char *path)
{
    for (char *p = path + 1; *p; p++) {
        if (*p != '/') continue;
        *p = '\0';
        mkdir(path, 0777);
        *p = '/';
    }
}

unsigned short UnlhaGetVersion(void) { return SHIM_VERSION; }

int UnlhaGetRunning(void) { return running; }

int UnlhaCheckArchive(const char *file_name, int mode)
{
    char name[4096];
    snprintf(name, sizeof name, "%s", file_name);
    for (char *p = name; *p; p++) if (*p == '\\') *p = '/';
    LHAInputStream *stream = lha_input_stream_from(name);
    if (!stream) return 0;
    LHAReader *reader = lha_reader_new(stream);
    int ok = lha_reader_next_file(reader) != NULL;
    lha_reader_free(reader);
    lha_input_stream_free(stream);
    return ok;
}

int Unlha(int hwnd, const char *cmd_line, char *output, int size)
{
    char line[8192], *words[64];
    snprintf(line, sizeof line, "%s", cmd_line ? cmd_line : "");
    int n = split(line, words, 64);
    if (n < 3 || strcmp(words[0], "x") != 0) return 1;
    const char *archive = words[1], *folder = words[2];

    LHAInputStream *stream = lha_input_stream_from((char *)archive);
    if (!stream) return 1;
    running = 1;
    LHAReader *reader = lha_reader_new(stream);
    LHAFileHeader *header;
    int failed = 0;
    while ((header = lha_reader_next_file(reader)) != NULL) {
        char stored[4096], target[8192];
        snprintf(stored, sizeof stored, "%s%s", header->path ? header->path : "",
                 header->filename ? header->filename : "");
        int wanted = n == 3;
        for (int i = 3; i < n && !wanted; i++) wanted = fnmatch(words[i], stored, 0) == 0;
        if (!wanted) continue;
        snprintf(target, sizeof target, "%s%s%s", folder,
                 folder[0] && folder[strlen(folder) - 1] == '/' ? "" : "/", stored);
        make_parents(target);
        if (!lha_reader_extract(reader, target, NULL, NULL)) failed = 1;
    }
    lha_reader_free(reader);
    lha_input_stream_free(stream);
    running = 0;
    return failed;
}
