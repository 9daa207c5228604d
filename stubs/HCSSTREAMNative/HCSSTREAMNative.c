/* Stands in for the native 3D stream toolkit behind the HCSSTREAM proxies (HCSSTREAMPINVOKE).
   Plain state only: a toolkit is a byte buffer; a handler keeps its opcode and the points it is given,
   writes them to the toolkit's buffer and reads them back. A virtual entry goes to the C# override
   connected through the handler's director slot, the ...SwigExplicit... entry runs the handler's own code.
   Status codes as TK_Status: 0 normal, 2 pending (nothing to read), 3 error (another opcode). */
#include <stdlib.h>
#include <string.h>

#define EXPORT __attribute__((visibility("default")))
enum { TK_Normal = 0, TK_Complete = 1, TK_Pending = 2, TK_Error = 3 };
enum { SLOT_READ, SLOT_WRITE, SLOT_EXECUTE, SLOTS = 9 };

typedef struct { unsigned char *buf; int len, cap, rpos; } Toolkit;
typedef struct { int opcode; int npoints; float *points; void *slot[SLOTS]; } Handler;
typedef int (*tk_callback)(void *tk);

EXPORT Toolkit *new_BStreamFileToolkit(void) { return calloc(1, sizeof(Toolkit)); }
EXPORT void delete_BStreamFileToolkit(Toolkit *tk) { if (tk) { free(tk->buf); free(tk); } }

static void put(Toolkit *tk, const void *p, int n) {
  if (tk->len + n > tk->cap) { tk->cap = (tk->len + n) * 2; tk->buf = realloc(tk->buf, tk->cap); }
  memcpy(tk->buf + tk->len, p, n); tk->len += n;
}

static Handler *handler(int opcode) { Handler *h = calloc(1, sizeof(Handler)); h->opcode = opcode; return h; }
static void handler_free(Handler *h) { if (h) { free(h->points); free(h); } }

static int set_points(Handler *h, int count, const float *pts) {
  if (count < 0) return TK_Error;
  free(h->points);
  h->points = count ? malloc(count * 3 * sizeof(float)) : NULL;
  if (count && pts) memcpy(h->points, pts, count * 3 * sizeof(float));
  else if (count) memset(h->points, 0, count * 3 * sizeof(float));
  h->npoints = count;
  return TK_Normal;
}

static int do_write(Handler *h, Toolkit *tk) {
  if (!h || !tk) return TK_Error;
  unsigned char op = (unsigned char)h->opcode;
  put(tk, &op, 1); put(tk, &h->npoints, sizeof(int));
  if (h->npoints) put(tk, h->points, h->npoints * 3 * sizeof(float));
  return TK_Normal;
}

static int do_read(Handler *h, Toolkit *tk) {
  if (!h || !tk) return TK_Error;
  if (tk->rpos >= tk->len) return TK_Pending;
  if (tk->buf[tk->rpos] != (unsigned char)h->opcode) return TK_Error;
  int n; memcpy(&n, tk->buf + tk->rpos + 1, sizeof(int));
  set_points(h, n, (float *)(tk->buf + tk->rpos + 1 + sizeof(int)));
  tk->rpos += 1 + sizeof(int) + n * 3 * sizeof(float);
  return TK_Normal;
}

static int do_execute(Handler *h, Toolkit *tk) { return (h && tk) ? TK_Normal : TK_Error; }

static int dispatch(Handler *h, Toolkit *tk, int slot, int (*own)(Handler *, Toolkit *)) {
  return h->slot[slot] ? ((tk_callback)h->slot[slot])(tk) : own(h, tk);
}

static void connect(Handler *h, void **d) { for (int i = 0; i < SLOTS; i++) h->slot[i] = d[i]; }

/* Director connect: the first nine slots (Read, Write, Execute, Interpret x2, Interpret_special, Reset,
   Match_Instance, NeedsContext) are common to every handler; further slots are not used here. */
#define CONNECT(C) EXPORT void C##_director_connect(Handler *h, void *d0, void *d1, void *d2, void *d3, \
  void *d4, void *d5, void *d6, void *d7, void *d8) { void *d[SLOTS] = {d0, d1, d2, d3, d4, d5, d6, d7, d8}; connect(h, d); }
#define UPCAST(C) EXPORT void *C##_SWIGUpcast(void *p) { return p; }
#define LIFE(C, OP) EXPORT Handler *new_##C(void) { return handler(OP); } \
  EXPORT void delete_##C(Handler *h) { handler_free(h); }
#define VIRTUAL(C, M, SLOT, OWN) EXPORT int C##_##M(Handler *h, Toolkit *tk) { return dispatch(h, tk, SLOT, OWN); } \
  EXPORT int C##_##M##SwigExplicit##C(Handler *h, Toolkit *tk) { return OWN(h, tk); }

#define OP_SHELL 0x53
UPCAST(BBaseOpcodeHandler) UPCAST(TK_Polyhedron) UPCAST(TK_Shell) UPCAST(HTK_Shell)
LIFE(TK_Shell, OP_SHELL) LIFE(HTK_Shell, OP_SHELL)
CONNECT(TK_Shell) CONNECT(HTK_Shell)
VIRTUAL(TK_Shell, Read, SLOT_READ, do_read) VIRTUAL(TK_Shell, Write, SLOT_WRITE, do_write)
VIRTUAL(HTK_Shell, Execute, SLOT_EXECUTE, do_execute)

#define OP_POLYCYLINDER 0x51
UPCAST(TK_PolyCylinder) LIFE(TK_PolyCylinder, OP_POLYCYLINDER) CONNECT(TK_PolyCylinder)
VIRTUAL(TK_PolyCylinder, Read, SLOT_READ, do_read) VIRTUAL(TK_PolyCylinder, Write, SLOT_WRITE, do_write)

EXPORT int TK_Polyhedron_SetPoints__SWIG_0(Handler *h, int count, const float *pts) { return set_points(h, count, pts); }
EXPORT int TK_Polyhedron_GetPointCount(Handler *h) { return h->npoints; }
