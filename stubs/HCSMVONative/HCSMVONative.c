/* Stands in for the native model/view/operator layer behind the HCSMVO proxies (HCSMVOPINVOKE).
   Plain state only, nothing is drawn: models and views get segment keys (negative numbers, as the
   graphics system hands them out), a view keeps its settings, selection set and current operator,
   a selection set keeps its selected keys, operators keep their button state, the timer manager
   calls its registered clients' tick functions when their interval has passed.
   An operator's virtual entry goes to the C# override connected through its director slot; the
   ...SwigExplicit... entry runs the operator's own code. Strings returned are malloc'ed (the
   caller frees them). */
#include <stdlib.h>
#include <string.h>

#define EXPORT __attribute__((visibility("default")))

static long long last_key = -1000;
static long long new_key(void) { return --last_key; }

/* ---- points ---- */
typedef struct { float x, y, z; } Point;
static Point *point(float x, float y, float z) { Point *p = malloc(sizeof(Point)); p->x = x; p->y = y; p->z = z; return p; }
EXPORT Point *new_HPoint__SWIG_0(void) { return point(0, 0, 0); }
EXPORT Point *new_HPoint__SWIG_1(float x, float y, float z) { return point(x, y, z); }
EXPORT Point *new_HPoint__SWIG_2(float x, float y) { return point(x, y, 0); }
EXPORT Point *new_HPoint__SWIG_3(Point *p) { return p ? point(p->x, p->y, p->z) : point(0, 0, 0); }
EXPORT void delete_HPoint(Point *p) { free(p); }
EXPORT void HPoint_x_set(Point *p, float v) { p->x = v; }
EXPORT float HPoint_x_get(Point *p) { return p->x; }
EXPORT void HPoint_y_set(Point *p, float v) { p->y = v; }
EXPORT float HPoint_y_get(Point *p) { return p->y; }
EXPORT void HPoint_z_set(Point *p, float v) { p->z = v; }
EXPORT float HPoint_z_get(Point *p) { return p->z; }

/* ---- model ---- */
enum { MODEL_INIT = 0, MODEL_FLUSH = 1, MODEL_GETKEY = 14, MODEL_SLOTS = 15 };
typedef struct { long long key; char *file; int initialised; void *slot[MODEL_SLOTS]; } Model;
static Model *model(const char *file) { Model *m = calloc(1, sizeof(Model)); m->key = new_key(); m->file = file ? strdup(file) : NULL; return m; }
EXPORT Model *new_HBaseModel__SWIG_0(const char *file) { return model(file); }
EXPORT Model *new_HBaseModel__SWIG_1(void) { return model(NULL); }
EXPORT void delete_HBaseModel(Model *m) { if (m) { free(m->file); free(m); } }
EXPORT void HBaseModel_director_connect(Model *m, void *d0, void *d1, void *d2, void *d3, void *d4, void *d5,
    void *d6, void *d7, void *d8, void *d9, void *d10, void *d11, void *d12, void *d13, void *d14) {
  m->slot[MODEL_INIT] = d0; m->slot[MODEL_FLUSH] = d1; m->slot[MODEL_GETKEY] = d14;
}
static void model_init(Model *m) { m->initialised = 1; }
static void model_flush(Model *m) { m->initialised = 0; }
EXPORT void HBaseModel_InitSwigExplicitHBaseModel(Model *m) { model_init(m); }
EXPORT void HBaseModel_Init(Model *m) { if (m->slot[MODEL_INIT]) ((void (*)(void))m->slot[MODEL_INIT])(); else model_init(m); }
EXPORT void HBaseModel_FlushSwigExplicitHBaseModel(Model *m) { model_flush(m); }
EXPORT void HBaseModel_Flush(Model *m) { if (m->slot[MODEL_FLUSH]) ((void (*)(void))m->slot[MODEL_FLUSH])(); else model_flush(m); }
EXPORT long long HBaseModel_GetModelKeySwigExplicitHBaseModel(Model *m) { return m->key; }
EXPORT long long HBaseModel_GetModelKey(Model *m) { return m->slot[MODEL_GETKEY] ? ((long long (*)(void))m->slot[MODEL_GETKEY])() : m->key; }

/* ---- view, selection set, operators ---- */
struct View;
typedef struct { struct View *view; int n, cap; long long *keys; } Selection;
enum { OP_SLOTS = 26, OP_CLONE = 17, OP_STARTED = 18, OP_NAME = 19 };
typedef struct { struct View *view; const char *name; int started, events; void *slot[OP_SLOTS]; } Operator;
typedef struct View {
  Model *model; char *alias, *driver; void *window;
  long long scene, axis_triad;
  int initialised, updates, axis_mode, handedness, view_mode, render_mode, camera_changes, fitted;
  Point top, bottom;
  Selection *selection; Operator *op;
} View;

static View *view(Model *m, const char *alias, const char *driver, void *window) {
  View *v = calloc(1, sizeof(View));
  v->model = m; v->alias = strdup(alias ? alias : ""); v->driver = strdup(driver ? driver : ""); v->window = window;
  v->scene = new_key(); v->axis_triad = new_key();
  return v;
}
EXPORT View *new_HBaseView__SWIG_0(Model *m, const char *alias, const char *driver, const char *instance, void *window,
    void *colormap, void *clip_override, void *window2) { return view(m, alias, driver, window); }
EXPORT View *new_HBaseView__SWIG_1(Model *m, const char *alias, const char *driver, const char *instance, void *window) { return view(m, alias, driver, window); }
EXPORT void delete_HBaseView(View *v) { if (v) { free(v->alias); free(v->driver); free(v); } }
EXPORT void HBaseView_Init(View *v) { v->initialised = 1; }
EXPORT void HBaseView_Update(View *v) { v->updates++; }
EXPORT void HBaseView_SetAxisMode(View *v, int mode) { v->axis_mode = mode; }
EXPORT void HBaseView_AdjustAxisWindow(View *v) { v->updates++; }
EXPORT long long HBaseView_GetAxisTriadKey(View *v) { return v->axis_triad; }
EXPORT long long HBaseView_GetSceneKey(View *v) { return v->scene; }
EXPORT void HBaseView_SetSelection(View *v, Selection *s) { v->selection = s; }
EXPORT Selection *HBaseView_GetSelection(View *v) { return v->selection; }
EXPORT void HBaseView_SetCurrentOperator(View *v, Operator *op) { v->op = op; }
EXPORT Operator *HBaseView_GetCurrentOperator(View *v) { return v->op; }
EXPORT void HBaseView_CameraPositionChanged(View *v, int emit_message) { v->camera_changes++; }
EXPORT void HBaseView_RenderGouraud(View *v) { v->render_mode = 1; }
EXPORT void HBaseView_SetHandedness(View *v, int h) { v->handedness = h; }
EXPORT void HBaseView_SetViewMode(View *v, int mode) { v->view_mode = mode; }
EXPORT void HBaseView_SetWindowColor(View *v, Point *top, Point *bottom) { if (top) v->top = *top; if (bottom) v->bottom = *bottom; }
EXPORT void HBaseView_FitWorld(View *v) { v->fitted = 1; v->camera_changes++; }

EXPORT Selection *new_HSelectionSet(View *v) { Selection *s = calloc(1, sizeof(Selection)); s->view = v; return s; }
EXPORT void delete_HSelectionSet(Selection *s) { if (s) { free(s->keys); free(s); } }
EXPORT void HSelectionSet_Init(Selection *s) { s->n = 0; }
EXPORT void HSelectionSet_DeSelectAll(Selection *s) { s->n = 0; }
EXPORT int HSelectionSet_GetSize(Selection *s) { return s->n; }
static int find_key(Selection *s, long long key) { for (int i = 0; i < s->n; i++) if (s->keys[i] == key) return i; return -1; }
EXPORT void HSelectionSet_Select(Selection *s, long long key, int n, long long *include, int emit) {
  if (find_key(s, key) >= 0) return;
  if (s->n == s->cap) { s->cap = s->cap ? 2 * s->cap : 8; s->keys = realloc(s->keys, s->cap * sizeof(long long)); }
  s->keys[s->n++] = key;
}
EXPORT void HSelectionSet_DeSelect(Selection *s, long long key, int n, long long *include, int emit) {
  int i = find_key(s, key);
  if (i >= 0) s->keys[i] = s->keys[--s->n];
}

typedef struct { View *view; int type, x, y; unsigned flags; } EventInfo;
EXPORT int HEventInfo_MAX_TOUCHES_get(void) { return 10; }  /* the stand-in's own limit */
EXPORT EventInfo *new_HEventInfo(View *v) { EventInfo *e = calloc(1, sizeof(EventInfo)); e->view = v; return e; }
EXPORT void delete_HEventInfo(EventInfo *e) { free(e); }
EXPORT View *HEventInfo_GetView(EventInfo *e) { return e->view; }
EXPORT void HEventInfo_SetPoint(EventInfo *e, int type, int x, int y, unsigned flags) { e->type = type; e->x = x; e->y = y; e->flags = flags; }

static Operator *operator(View *v, const char *name) { Operator *o = calloc(1, sizeof(Operator)); o->view = v; o->name = name; return o; }
static void operator_free(Operator *o) { free(o); }
/* The operator's own handlers: a button press starts the operation, a release ends it, every event is counted. */
static int op_event(Operator *o, EventInfo *e) { o->events++; return 1; }
static int op_down(Operator *o, EventInfo *e) { o->started = 1; return op_event(o, e); }
static int op_up(Operator *o, EventInfo *e) { o->started = 0; return op_event(o, e); }
static char *op_name(Operator *o) { return strdup(o->name); }
static int op_started(Operator *o) { return o->started; }
static Operator *op_clone(Operator *o) { return operator(o->view, o->name); }
static void *op_listener(Operator *o) { return NULL; }

#define UPCAST(C) EXPORT void *C##_SWIGUpcast(void *p) { return p; }
#define EVENT(C, M, SLOT, OWN) \
  EXPORT int C##_##M##SwigExplicit##C(Operator *o, EventInfo *e) { return OWN(o, e); } \
  EXPORT int C##_##M(Operator *o, EventInfo *e) { return o->slot[SLOT] ? ((int (*)(void *))o->slot[SLOT])(e) : OWN(o, e); }
#define CALL0(C, M, T, SLOT, OWN) \
  EXPORT T C##_##M##SwigExplicit##C(Operator *o) { return OWN(o); } \
  EXPORT T C##_##M(Operator *o) { return o->slot[SLOT] ? ((T (*)(void))o->slot[SLOT])() : OWN(o); }
#define CONNECT(C) EXPORT void C##_director_connect(Operator *o, void *d0, void *d1, void *d2, void *d3, void *d4, \
    void *d5, void *d6, void *d7, void *d8, void *d9, void *d10, void *d11, void *d12, void *d13, void *d14, void *d15, \
    void *d16, void *d17, void *d18, void *d19, void *d20, void *d21, void *d22, void *d23, void *d24, void *d25) { \
  void *d[OP_SLOTS] = {d0, d1, d2, d3, d4, d5, d6, d7, d8, d9, d10, d11, d12, d13, d14, d15, d16, d17, d18, d19, d20, \
    d21, d22, d23, d24, d25}; memcpy(o->slot, d, sizeof d); }
#define OPERATOR_BASICS(C) EXPORT void delete_##C(Operator *o) { operator_free(o); } \
  CALL0(C, GetName, char *, OP_NAME, op_name) CALL0(C, Clone, Operator *, OP_CLONE, op_clone) \
  EVENT(C, OnLButtonDown, 1, op_down) EVENT(C, OnLButtonUp, 3, op_up) EVENT(C, OnLButtonDownAndMove, 20, op_event)

/* slots: 0 CreateListenerManager, 1 OnLButtonDown, 2 OnMouseMove, 3 OnLButtonUp, 4 OnLButtonDblClk, 5 OnMButtonDown,
   6 OnMButtonUp, 7 OnMButtonDblClk, 8 OnRButtonDown, 9 OnRButtonUp, 10 OnRButtonDblClk, 11 OnMouseWheel, 12 OnKeyDown,
   13 OnKeyUp, 14-16 OnTouchesDown/Move/Up, 17 Clone, 18 OperatorStarted, 19 GetName, 20-24 On{L,M,R,LR,No}ButtonDownAndMove,
   25 OnTimer */
OPERATOR_BASICS(HBaseOperator)
CALL0(HBaseOperator, CreateListenerManager, void *, 0, op_listener)
CALL0(HBaseOperator, OperatorStarted, int, OP_STARTED, op_started)
EVENT(HBaseOperator, OnMouseMove, 2, op_event) EVENT(HBaseOperator, OnLButtonDblClk, 4, op_event)
EVENT(HBaseOperator, OnMButtonDown, 5, op_down) EVENT(HBaseOperator, OnMButtonUp, 6, op_up) EVENT(HBaseOperator, OnMButtonDblClk, 7, op_event)
EVENT(HBaseOperator, OnRButtonDown, 8, op_down) EVENT(HBaseOperator, OnRButtonUp, 9, op_up) EVENT(HBaseOperator, OnRButtonDblClk, 10, op_event)
EVENT(HBaseOperator, OnMouseWheel, 11, op_event) EVENT(HBaseOperator, OnKeyDown, 12, op_event) EVENT(HBaseOperator, OnKeyUp, 13, op_event)
EVENT(HBaseOperator, OnTouchesDown, 14, op_down) EVENT(HBaseOperator, OnTouchesMove, 15, op_event) EVENT(HBaseOperator, OnTouchesUp, 16, op_up)
EVENT(HBaseOperator, OnMButtonDownAndMove, 21, op_event) EVENT(HBaseOperator, OnRButtonDownAndMove, 22, op_event)
EVENT(HBaseOperator, OnLRButtonDownAndMove, 23, op_event) EVENT(HBaseOperator, OnNoButtonDownAndMove, 24, op_event)
EVENT(HBaseOperator, OnTimer, 25, op_event)

UPCAST(HOpCameraManipulate)
EXPORT Operator *new_HOpCameraManipulate(View *v) { return operator(v, "HOpCameraManipulate"); }
EXPORT void delete_HOpCameraManipulate(Operator *o) { operator_free(o); }

OPERATOR_BASICS(HOpCameraPan) UPCAST(HOpCameraPan) CONNECT(HOpCameraPan)
EXPORT Operator *new_HOpCameraPan__SWIG_0(View *v, int repeat, int capture) { return operator(v, "HOpCameraPan"); }
EXPORT Operator *new_HOpCameraPan__SWIG_1(View *v, int repeat) { return operator(v, "HOpCameraPan"); }
EXPORT Operator *new_HOpCameraPan__SWIG_2(View *v) { return operator(v, "HOpCameraPan"); }

/* ---- timer manager and its clients ---- */
typedef int (*tick_function)(float request_time, float actual_time, void *user_data);
typedef struct { float interval, next; int style; tick_function fn; void *data; } Client;
typedef struct TManager { Client **clients; int n, cap; float now; } TManager;
static TManager *current_manager;
static TManager *tmanager(void) { return current_manager = calloc(1, sizeof(TManager)); }
EXPORT TManager *new_HTManager__SWIG_0(int output_hz) { return tmanager(); }
EXPORT TManager *new_HTManager__SWIG_1(void) { return tmanager(); }
EXPORT void delete_HTManager(TManager *t) { if (t == current_manager) current_manager = NULL; if (t) { free(t->clients); free(t); } }
EXPORT TManager *HTManager_GetCurrentHTManager(void) { return current_manager; }
EXPORT void HTManager_RegisterClient(TManager *t, Client *c) {
  if (!c) return;
  if (t->n == t->cap) { t->cap = t->cap ? 2 * t->cap : 8; t->clients = realloc(t->clients, t->cap * sizeof(Client *)); }
  c->next = t->now + c->interval;
  t->clients[t->n++] = c;
}
EXPORT void HTManager_UnRegisterClient(TManager *t, Client *c) {
  for (int i = 0; i < t->n; i++) if (t->clients[i] == c) { t->clients[i] = t->clients[--t->n]; return; }
}
EXPORT void HTManager_Tick(TManager *t, float time) {
  t->now = time;
  for (int i = 0; i < t->n; i++) {
    Client *c = t->clients[i];
    if (time < c->next) continue;
    float request = c->next;
    c->next = time + c->interval;
    if (c->fn) c->fn(request, time, c->data);
  }
}
static Client *client(float interval, int style, tick_function fn, void *data) {
  Client *c = calloc(1, sizeof(Client)); c->interval = interval; c->style = style; c->fn = fn; c->data = data; return c;
}
EXPORT Client *new_HTClient__SWIG_0(float interval, int style, tick_function fn, void *data) { return client(interval, style, fn, data); }
EXPORT Client *new_HTClient__SWIG_1(float interval, int style, tick_function fn) { return client(interval, style, fn, NULL); }
EXPORT void delete_HTClient(Client *c) { free(c); }
EXPORT float HTClient_GetInterval(Client *c) { return c->interval; }
EXPORT float HTClient_GetNextRequest(Client *c) { return c->next; }

/* ---- input handler options: the toolkit they are given ---- */
typedef struct { void *tk; } InputOptions;
/* the stand-in's own values: cell header flags and the ways to keep read coordinates */
EXPORT int HInputHandlerOptions_SINGLE_ENTITY_CELLHEADER_get(void) { return 1; }
EXPORT int HInputHandlerOptions_BREAK_CELLHEADER_get(void) { return 2; }
EXPORT int HInputHandlerOptions_OPT_CELLHEADER_get(void) { return 4; }
EXPORT int HInputHandlerOptions_AUTOMATIC_get(void) { return 0; }
EXPORT int HInputHandlerOptions_RETAIN_AS_IS_get(void) { return 1; }
EXPORT int HInputHandlerOptions_FLOAT_IF_SAFE_get(void) { return 2; }
EXPORT int HInputHandlerOptions_FORCE_FLOAT_get(void) { return 3; }
EXPORT int HInputHandlerOptions_FORCE_DOUBLE_get(void) { return 4; }
EXPORT InputOptions *new_HInputHandlerOptions__SWIG_0(void) { return calloc(1, sizeof(InputOptions)); }
EXPORT InputOptions *new_HInputHandlerOptions__SWIG_1(InputOptions *o) { InputOptions *n = calloc(1, sizeof(InputOptions)); if (o) *n = *o; return n; }
EXPORT void delete_HInputHandlerOptions(InputOptions *o) { free(o); }
EXPORT void HInputHandlerOptions_m_tk_set(InputOptions *o, void *tk) { o->tk = tk; }
EXPORT void *HInputHandlerOptions_m_tk_get(InputOptions *o) { return o->tk; }
UPCAST(HStreamFileToolkit)

/* ---- XML tag callback record: the extra data it is given ---- */
typedef struct { void *callback, *extra; } TagCallback;
EXPORT TagCallback *new_HUtilityXMLTagCallback(void) { return calloc(1, sizeof(TagCallback)); }
EXPORT void delete_HUtilityXMLTagCallback(TagCallback *c) { free(c); }
EXPORT void HUtilityXMLTagCallback_m_pExtraData_set(TagCallback *c, void *p) { c->extra = p; }
EXPORT void *HUtilityXMLTagCallback_m_pExtraData_get(TagCallback *c) { return c->extra; }
