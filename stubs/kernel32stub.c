/*
 * スタンドイン: kernel32.dll の INI 関数 (GetPrivateProfileString / GetPrivateProfileInt /
 * WritePrivateProfileString) の代わり。Mono にはこれらがないため、IniFile が使う 3 つを
 * config.ini に対して実際に行う。セクション名・キー名は大文字小文字を区別せず、値を囲む
 * 引用符は読み出し時に外す。パスの '\' は '/' として扱う。
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef struct { char **line; int count; } Lines;

static char *native_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++)
        if (*c == '\\') *c = '/';
    return p;
}

static void load(const char *path, Lines *ls)
{
    char buf[4096], *name = native_path(path);
    FILE *f = fopen(name, "r");
    ls->line = NULL;
    ls->count = 0;
    free(name);
    if (!f) return;
    while (fgets(buf, sizeof buf, f)) {
        buf[strcspn(buf, "\r\n")] = '\0';
        ls->line = realloc(ls->line, sizeof(char *) * (ls->count + 1));
        ls->line[ls->count++] = strdup(buf);
    }
    fclose(f);
}

static int save(const char *path, Lines *ls)
{
    char *name = native_path(path);
    FILE *f = fopen(name, "w");
    int i;
    free(name);
    if (!f) return 0;
    for (i = 0; i < ls->count; i++)
        fprintf(f, "%s\n", ls->line[i]);
    return fclose(f) == 0;
}

static void release(Lines *ls)
{
    int i;
    for (i = 0; i < ls->count; i++) free(ls->line[i]);
    free(ls->line);
}

/* 前後の空白を除いた [from, to) を返す */
static void trim(const char **from, const char **to)
{
    while (*from < *to && isspace((unsigned char)**from)) (*from)++;
    while (*to > *from && isspace((unsigned char)(*to)[-1])) (*to)--;
}

static int equals(const char *from, const char *to, const char *name)
{
    return (size_t)(to - from) == strlen(name) && strncasecmp(from, name, to - from) == 0;
}

/* セクション見出しなら名前を一致判定する (見出しでなければ -1) */
static int section_is(const char *text, const char *app)
{
    const char *from = text, *to = text + strlen(text), *end;
    trim(&from, &to);
    if (from == to || *from != '[' || !(end = memchr(from, ']', to - from))) return -1;
    from++;
    trim(&from, &end);
    return equals(from, end, app);
}

static int find_section(Lines *ls, const char *app)
{
    int i;
    for (i = 0; i < ls->count; i++)
        if (section_is(ls->line[i], app) == 1) return i;
    return -1;
}

/* セクションの次の見出しの位置 (なければ行数) */
static int section_end(Lines *ls, int section)
{
    int i;
    for (i = section + 1; i < ls->count; i++)
        if (section_is(ls->line[i], "") >= 0) return i;
    return ls->count;
}

static int find_key(Lines *ls, int section, const char *key)
{
    int i, end = section_end(ls, section);
    for (i = section + 1; i < end; i++) {
        const char *from = ls->line[i], *to = strchr(from, '=');
        if (!to) continue;
        trim(&from, &to);
        if (equals(from, to, key)) return i;
    }
    return -1;
}

/* キーの値 (前後の空白と囲む引用符を除く) を malloc して返す。見つからなければ NULL */
static char *lookup(const char *app, const char *key, const char *path)
{
    Lines ls;
    int section, index;
    char *value = NULL;
    if (!app || !key || !path) return NULL;
    load(path, &ls);
    if ((section = find_section(&ls, app)) >= 0 && (index = find_key(&ls, section, key)) >= 0) {
        const char *from = strchr(ls.line[index], '=') + 1, *to = from + strlen(from);
        trim(&from, &to);
        if (to - from >= 2 && (*from == '"' || *from == '\'') && to[-1] == *from) {
            from++;
            to--;
        }
        value = strndup(from, to - from);
    }
    release(&ls);
    return value;
}

int GetPrivateProfileString(const char *app, const char *key, const char *def,
                            char *returned, int size, const char *path)
{
    char *value = lookup(app, key, path);
    const char *text = value ? value : (def ? def : "");
    int length = (int)strlen(text);
    if (!returned || size <= 0) {
        free(value);
        return 0;
    }
    if (!value)
        while (length > 0 && text[length - 1] == ' ') length--;
    if (length > size - 1) length = size - 1;
    memcpy(returned, text, length);
    returned[length] = '\0';
    free(value);
    return length;
}

unsigned int GetPrivateProfileInt(const char *app, const char *key, int def, const char *path)
{
    char *value = lookup(app, key, path);
    unsigned int result = value ? (unsigned int)strtol(value, NULL, 10) : (unsigned int)def;
    free(value);
    return result;
}

int WritePrivateProfileString(const char *app, const char *key, const char *value, const char *path)
{
    Lines ls;
    int section, index, end, ok;
    if (!app || !path) return 0;
    load(path, &ls);
    section = find_section(&ls, app);
    if (!key) {
        /* キーが NULL ならセクションごと削除 */
        if (section >= 0) {
            end = section_end(&ls, section);
            for (index = section; index < end; index++) free(ls.line[index]);
            memmove(ls.line + section, ls.line + end, sizeof(char *) * (ls.count - end));
            ls.count -= end - section;
        }
    } else if (!value) {
        /* 値が NULL ならキーを削除 */
        if (section >= 0 && (index = find_key(&ls, section, key)) >= 0) {
            free(ls.line[index]);
            memmove(ls.line + index, ls.line + index + 1, sizeof(char *) * (ls.count - index - 1));
            ls.count--;
        }
    } else {
        char *entry = malloc(strlen(key) + strlen(value) + 2);
        sprintf(entry, "%s=%s", key, value);
        if (section < 0) {
            ls.line = realloc(ls.line, sizeof(char *) * (ls.count + 2));
            ls.line[ls.count] = malloc(strlen(app) + 3);
            sprintf(ls.line[ls.count++], "[%s]", app);
            ls.line[ls.count++] = entry;
        } else if ((index = find_key(&ls, section, key)) >= 0) {
            free(ls.line[index]);
            ls.line[index] = entry;
        } else {
            /* セクション内の最後の空行でない行の次に追加 */
            for (end = section_end(&ls, section); end > section + 1 && ls.line[end - 1][0] == '\0'; end--)
                ;
            ls.line = realloc(ls.line, sizeof(char *) * (ls.count + 1));
            memmove(ls.line + end + 1, ls.line + end, sizeof(char *) * (ls.count - end));
            ls.line[end] = entry;
            ls.count++;
        }
    }
    ok = save(path, &ls);
    release(&ls);
    return ok;
}
