/* Stand-in for the native 3D graphics system that part 014's HCSPINVOKE calls (libHCSNative.so,
   entry points "HCS_<member>"). It draws nothing: it keeps a plain segment tree (segments and the
   geometry inserted into them, each with a key), the attributes set on segments, the system options
   and the error handlers, and answers the queries on them. Only the entry points that runs reach are
   exported. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

enum { K_SEGMENT, K_MARKER, K_TEXT, K_SHELL };
static const char *kind_names[] = { "segment", "marker", "text", "shell" };

typedef struct Item {
    int64_t key;
    int kind;
    char *name;                 /* segment name, or text of a text item */
    struct Item *owner;
    struct Item **children;
    int nchildren, cap;
    char *color, *visibility, *rendering;
    double xyz[3];
    int pcount, flen;
    float *points;
    int *faces;
} Item;

typedef void (*ErrorFunc)(int category, int specific, int severity, const char *message);

#define KEY_BASE 1000000
static Item **items;            /* every live item, for lookup by key */
static int nitems, capitems;
static int64_t next_key = KEY_BASE;
static Item *root;
static Item *open_stack[256];
static int nopen;
static char *system_options;
static ErrorFunc handlers[64];
static int nhandlers, handler_search, default_handler = 1;
static Item *found[4096];
static int nfound, found_pos;
static struct timespec t0;

static char *dup(const char *s) { return strdup(s ? s : ""); }

static void report(int category, int specific, int severity, const char *message)
{
    if (default_handler && nhandlers == 0)
        fprintf(stderr, "HCSNative: %s\n", message);
    for (int i = 0; i < nhandlers; i++)
        handlers[i](category, specific, severity, message);
}

static Item *new_item(int kind, Item *owner, int64_t key)
{
    Item *it = calloc(1, sizeof(Item));
    it->kind = kind;
    it->key = key ? key : next_key++;
    it->owner = owner;
    if (owner) {
        if (owner->nchildren == owner->cap) {
            owner->cap = owner->cap ? owner->cap * 2 : 8;
            owner->children = realloc(owner->children, owner->cap * sizeof(Item *));
        }
        owner->children[owner->nchildren++] = it;
    }
    if (nitems == capitems) {
        capitems = capitems ? capitems * 2 : 64;
        items = realloc(items, capitems * sizeof(Item *));
    }
    items[nitems++] = it;
    return it;
}

static void init(void)
{
    if (root) return;
    clock_gettime(CLOCK_MONOTONIC, &t0);
    root = new_item(K_SEGMENT, NULL, 0);
    root->name = dup("");
}

static Item *by_key(int64_t key)
{
    init();
    for (int i = 0; i < nitems; i++)
        if (items[i]->key == key) return items[i];
    return NULL;
}

static Item *current(void) { init(); return nopen ? open_stack[nopen - 1] : root; }

static void free_item(Item *it)
{
    while (it->nchildren) free_item(it->children[it->nchildren - 1]);
    Item *o = it->owner;
    if (o) {
        for (int i = 0; i < o->nchildren; i++)
            if (o->children[i] == it) { memmove(o->children + i, o->children + i + 1, (o->nchildren - i - 1) * sizeof(Item *)); o->nchildren--; break; }
    }
    for (int i = 0; i < nitems; i++)
        if (items[i] == it) { items[i] = items[--nitems]; break; }
    for (int i = 0; i < nopen; i++)
        if (open_stack[i] == it) { report(1, 1, 2, "a deleted segment was still open"); nopen = i; }
    free(it->name); free(it->color); free(it->visibility); free(it->rendering);
    free(it->points); free(it->faces); free(it->children); free(it);
}

/* Finds (create != 0: makes) the segment "path" relative to the open one; "/" starts at the root, "." is the open segment. */
static Item *segment_at(const char *path, int create)
{
    Item *seg = current();
    char buf[1024];
    snprintf(buf, sizeof buf, "%s", path ? path : ".");
    if (buf[0] == '/') seg = root;
    for (char *save, *part = strtok_r(buf, "/", &save); part; part = strtok_r(NULL, "/", &save)) {
        if (!strcmp(part, ".")) continue;
        if (!strcmp(part, "..")) { seg = seg->owner ? seg->owner : seg; continue; }
        Item *next = NULL;
        for (int i = 0; i < seg->nchildren && !next; i++)
            if (seg->children[i]->kind == K_SEGMENT && !strcmp(seg->children[i]->name, part)) next = seg->children[i];
        if (!next) {
            if (!create) return NULL;
            next = new_item(K_SEGMENT, seg, 0);
            next->name = dup(part);
        }
        seg = next;
    }
    return seg;
}

static void path_of(Item *it, char *out, size_t n)
{
    if (!it->owner) { snprintf(out, n, "/"); return; }
    char up[1024];
    path_of(it->owner, up, sizeof up);
    snprintf(out, n, "%s%s%s", up, strcmp(up, "/") ? "/" : "", it->name);
}

static char *trim(char *s)
{
    while (*s == ' ') s++;
    char *e = s + strlen(s);
    while (e > s && e[-1] == ' ') *--e = 0;
    return s;
}

/* Merges or removes "name = value" entries of a comma-separated option list; entries are matched by name. */
static char *merge_options(char *old, const char *list, int remove)
{
    char result[4096] = "", oldbuf[4096], newbuf[4096];
    snprintf(oldbuf, sizeof oldbuf, "%s", old ? old : "");
    snprintf(newbuf, sizeof newbuf, "%s", list ? list : "");
    for (char *s1, *o = strtok_r(oldbuf, ",", &s1); o; o = strtok_r(NULL, ",", &s1)) {
        o = trim(o);
        size_t on = strcspn(o, "=");
        int replaced = 0;
        char nb[4096];
        snprintf(nb, sizeof nb, "%s", newbuf);
        for (char *s2, *e = strtok_r(nb, ",", &s2); e; e = strtok_r(NULL, ",", &s2)) {
            e = trim(e);
            size_t en = strcspn(e, "=");
            char a[256], b[256];
            snprintf(a, sizeof a, "%.*s", (int)on, o); snprintf(b, sizeof b, "%.*s", (int)en, e);
            if (!strcmp(trim(a), trim(b))) replaced = 1;
        }
        if (!replaced && *o) { if (*result) strcat(result, ", "); strncat(result, o, sizeof result - strlen(result) - 1); }
    }
    if (!remove) {
        for (char *s2, *e = strtok_r(newbuf, ",", &s2); e; e = strtok_r(NULL, ",", &s2)) {
            e = trim(e);
            if (*e) { if (*result) strcat(result, ", "); strncat(result, e, sizeof result - strlen(result) - 1); }
        }
    }
    free(old);
    return dup(result);
}

static int matches(Item *it, const char *filter)
{
    if (!filter || !*filter || strstr(filter, "everything")) return 1;
    if (it->kind != K_SEGMENT && strstr(filter, "geometry")) return 1;
    return strstr(filter, kind_names[it->kind]) != NULL;
}

int64_t HCS_Open_Segment(const char *segment)
{
    Item *seg = segment_at(segment, 1);
    if (nopen == 256) { report(1, 2, 2, "too many open segments"); return seg->key; }
    open_stack[nopen++] = seg;
    return seg->key;
}

void HCS_Open_Segment_By_Key(int64_t key)
{
    Item *seg = by_key(key);
    if (!seg) {
        /* a key handed out by the model/view library's own tree: keep it as a top-level segment */
        char name[64];
        snprintf(name, sizeof name, "@%lld", (long long)key);
        seg = new_item(K_SEGMENT, root, key);
        seg->name = dup(name);
    } else if (seg->kind != K_SEGMENT) {
        report(1, 3, 2, "key does not name a segment");
        return;
    }
    if (nopen == 256) { report(1, 2, 2, "too many open segments"); return; }
    open_stack[nopen++] = seg;
}

void HCS_Close_Segment(void)
{
    if (nopen == 0) { report(1, 4, 2, "no segment is open"); return; }
    nopen--;
}

void HCS_Show_Open_Segment_Count(int *count) { *count = nopen; }

void HCS_Set_Color(const char *spec) { Item *s = current(); s->color = merge_options(s->color, spec, 0); }
void HCS_UnSet_Color(void) { Item *s = current(); free(s->color); s->color = NULL; }
void HCS_Show_Color(char *out) { Item *s = current(); strcpy(out, s->color ? s->color : ""); }
void HCS_Set_Visibility(const char *list) { Item *s = current(); s->visibility = merge_options(s->visibility, list, 0); }
void HCS_Show_Visibility(char *out) { Item *s = current(); strcpy(out, s->visibility ? s->visibility : ""); }
void HCS_Set_Rendering_Options(const char *list) { Item *s = current(); s->rendering = merge_options(s->rendering, list, 0); }
void HCS_UnSet_One_Rendering_Option(const char *which) { Item *s = current(); s->rendering = merge_options(s->rendering, which, 1); }
void HCS_Show_Rendering_Options(char *out) { Item *s = current(); strcpy(out, s->rendering ? s->rendering : ""); }

void HCS_Define_System_Options(const char *list) { init(); system_options = merge_options(system_options, list, 0); }
void HCS_Show_System_Options(char *out) { strcpy(out, system_options ? system_options : ""); }

void HCS_Show_Time(float *time)
{
    struct timespec t;
    init();
    clock_gettime(CLOCK_MONOTONIC, &t);
    *time = (float)((t.tv_sec - t0.tv_sec) + (t.tv_nsec - t0.tv_nsec) / 1e9);
}

void HCS_Flush_Contents(const char *segment, const char *filter)
{
    Item *seg = segment_at(segment, 0);
    if (!seg) { report(1, 5, 1, "no such segment to flush"); return; }
    for (int i = seg->nchildren - 1; i >= 0; i--)
        if (matches(seg->children[i], filter)) free_item(seg->children[i]);
}

void HCS_Delete_By_Key(int64_t key)
{
    Item *it = by_key(key);
    if (!it || it == root) { report(1, 6, 2, "no such key to delete"); return; }
    free_item(it);
}

int64_t HCS_Insert_Marker(double x, double y, double z)
{
    Item *it = new_item(K_MARKER, current(), 0);
    it->xyz[0] = x; it->xyz[1] = y; it->xyz[2] = z;
    return it->key;
}

int64_t HCS_Insert_Text(double x, double y, double z, const char *text)
{
    Item *it = new_item(K_TEXT, current(), 0);
    it->xyz[0] = x; it->xyz[1] = y; it->xyz[2] = z;
    it->name = dup(text);
    return it->key;
}

int64_t HCS_Insert_Shell(int pcount, const float *points, int flist_length, const int *face_list)
{
    Item *it = new_item(K_SHELL, current(), 0);
    it->pcount = pcount; it->flen = flist_length;
    it->points = malloc(sizeof(float) * 3 * (pcount ? pcount : 1));
    it->faces = malloc(sizeof(int) * (flist_length ? flist_length : 1));
    memcpy(it->points, points, sizeof(float) * 3 * pcount);
    memcpy(it->faces, face_list, sizeof(int) * flist_length);
    return it->key;
}

static Item *geometry(int64_t key, int kind)
{
    Item *it = by_key(key);
    if (!it || it->kind != kind) { report(1, 7, 2, "key does not name geometry of that type"); return NULL; }
    return it;
}

void HCS_Show_Marker(int64_t key, float *x, float *y, float *z)
{
    Item *it = geometry(key, K_MARKER);
    *x = it ? it->xyz[0] : 0; *y = it ? it->xyz[1] : 0; *z = it ? it->xyz[2] : 0;
}

void HCS_Show_Text(int64_t key, float *x, float *y, float *z, char *text)
{
    Item *it = geometry(key, K_TEXT);
    *x = it ? it->xyz[0] : 0; *y = it ? it->xyz[1] : 0; *z = it ? it->xyz[2] : 0;
    strcpy(text, it ? it->name : "");
}

void HCS_Show_Shell_Size(int64_t key, int *pcount, int *flist_length)
{
    Item *it = geometry(key, K_SHELL);
    *pcount = it ? it->pcount : 0; *flist_length = it ? it->flen : 0;
}

void HCS_Show_Shell(int64_t key, int *pcount, float *points, int *flist_length, int *face_list)
{
    Item *it = geometry(key, K_SHELL);
    HCS_Show_Shell_Size(key, pcount, flist_length);
    if (!it) return;
    memcpy(points, it->points, sizeof(float) * 3 * it->pcount);
    memcpy(face_list, it->faces, sizeof(int) * it->flen);
}

void HCS_Show_Key_Type(int64_t key, char *type)
{
    Item *it = by_key(key);
    strcpy(type, it ? kind_names[it->kind] : "invalid");
}

int64_t HCS_Show_Segment(int64_t key, char *pathname)
{
    Item *it = by_key(key);
    if (!it || it->kind != K_SEGMENT) { report(1, 3, 2, "key does not name a segment"); strcpy(pathname, ""); return -1; }
    path_of(it, pathname, 1024);
    return key;
}

int64_t HCS_Show_Owner_By_Key(int64_t key, char *owner)
{
    Item *it = by_key(key);
    if (!it || !it->owner) { strcpy(owner, ""); return -1; }
    path_of(it->owner, owner, 1024);
    return it->owner->key;
}

void HCS_Begin_Contents_Search(const char *segment, const char *filter)
{
    Item *seg = segment_at(segment, 0);
    nfound = found_pos = 0;
    if (!seg) { report(1, 5, 1, "no such segment to search"); return; }
    for (int i = 0; i < seg->nchildren && nfound < 4096; i++)
        if (matches(seg->children[i], filter)) found[nfound++] = seg->children[i];
}

void HCS_Show_Contents_Count(int *count) { *count = nfound; }

int HCS_Find_Contents(char *type, int64_t *key)
{
    if (found_pos >= nfound) return 0;
    Item *it = found[found_pos++];
    strcpy(type, kind_names[it->kind]);
    *key = it->key;
    return 1;
}

void HCS_End_Contents_Search(void) { nfound = found_pos = 0; }

void HCS_Define_Error_Handler(ErrorFunc f)
{
    for (int i = 0; i < nhandlers; i++) if (handlers[i] == f) return;
    if (f && nhandlers < 64) handlers[nhandlers++] = f;
}

void HCS_UnDefine_Error_Handler(ErrorFunc f)
{
    for (int i = 0; i < nhandlers; i++)
        if (handlers[i] == f) { memmove(handlers + i, handlers + i + 1, (nhandlers - i - 1) * sizeof(ErrorFunc)); nhandlers--; return; }
    report(1, 8, 1, "error handler was not defined");
}

void HCS_UnDefine_Default_Error_Handler(void) { default_handler = 0; }
void HCS_Begin_Error_Handler_Search(void) { handler_search = 0; }
void HCS_End_Error_Handler_Search(void) { handler_search = nhandlers; }
void HCS_Show_Error_Handler_Count(int *count) { *count = nhandlers; }

int HCS_Find_Error_Handler(ErrorFunc *f)
{
    if (handler_search >= nhandlers) { *f = NULL; return 0; }
    *f = handlers[handler_search++];
    return 1;
}

void HCS_Generate_Error(int level, int category, int specific, const char *b1, const char *b2, const char *b3)
{
    char msg[1024];
    snprintf(msg, sizeof msg, "%s%s%s%s%s", b1 ? b1 : "", b2 && *b2 ? " " : "", b2 ? b2 : "", b3 && *b3 ? " " : "", b3 ? b3 : "");
    report(category, specific, level, msg);
}
