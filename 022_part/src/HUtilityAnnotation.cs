/*
 * Wraps an unmanaged annotation object whose pointer is held in a HandleRef. Every instance method
 * passes that pointer and its arguments to a static HCSMVOPINVOKE entry point and returns the
 * result unchanged, with no checks in C#. Each overload of Insert, InsertWithEncoding, MoveText
 * and the others calls its own entry point, so omitted trailing arguments are resolved past the
 * wrapper, not here. The ownership flag decides whether Dispose or the finalizer deletes the
 * native object. After disposal the stored pointer is zero, and instance calls made after that
 * pass a zero handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

public class HUtilityAnnotation : IDisposable {
  /// <summary>
  /// Pointer to the native object. HandleRef keeps this wrapper reachable for the length of each
  /// call that receives it. It is reset to a zero handle on dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is protected so the derived wrapper's
  /// swigRelease and Dispose can clear it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. With cMemoryOwn true this wrapper deletes the object on dispose, so
  /// if two owning wrappers held one pointer, each would call delete on it.
  /// </summary>
  public HUtilityAnnotation(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle with no target, so callers can pass null through to
  /// HCSMVOPINVOKE without a check of their own.
  /// </summary>
  public static HandleRef getCPtr(HUtilityAnnotation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. It throws if this wrapper does not own the
  /// object, and returns a zero handle for null.
  /// </summary>
  public static HandleRef swigRelease(HUtilityAnnotation obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is captured first because Dispose replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose makes Dispose detach the wrapper without deleting the
      // object that is being handed over.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The finalizer takes the same path as Dispose; the disposing argument is not consulted in
  /// Dispose(bool).
  /// </summary>
  ~HUtilityAnnotation() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // If the finalizer still ran, it would do nothing, because the handle is already zero.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serialises explicit disposal with finalisation. The zero-handle check makes a second
  /// call do nothing, and the flag is cleared before the delete, so the object is deleted at most
  /// once through this path.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
	if (swigCMemOwn) {
	  swigCMemOwn = false;
	  HCSMVOPINVOKE.delete_HUtilityAnnotation(swigCPtr);
	}
	// The pointer is zeroed even when it was not owned, so a wrapper around a borrowed object
	// detaches without deleting it.
	swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it.
  /// </summary>
  public  HUtilityAnnotation() : this(HCSMVOPINVOKE.new_HUtilityAnnotation(), true) {
  }

  /// <summary>
  /// The char and ushort overloads call different entry points; the argument is passed as given.
  /// </summary>
  public virtual void AddChar(char the_char) {
    HCSMVOPINVOKE.HUtilityAnnotation_AddChar__SWIG_0(swigCPtr, the_char);
  }

  public virtual void AddChar(ushort the_char) {
    HCSMVOPINVOKE.HUtilityAnnotation_AddChar__SWIG_1(swigCPtr, the_char);
  }

  public virtual long GetBackgroundSegmentKey() {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_GetBackgroundSegmentKey(swigCPtr);
    return ret;
  }

  public virtual long GetKey() {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_GetKey__SWIG_0(swigCPtr);
    return ret;
  }

  public static long GetKey(long arg0) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_GetKey__SWIG_1(arg0);
    return ret;
  }

  /// <summary>
  /// The text is written into the caller's StringBuilder, and the length comes back through the out
  /// parameter.
  /// </summary>
  public virtual void GetText(StringBuilder text, out int length) {
    HCSMVOPINVOKE.HUtilityAnnotation_GetText(swigCPtr, text, out length);
  }

  public virtual int GetTextLength() {
    int ret = HCSMVOPINVOKE.HUtilityAnnotation_GetTextLength(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike GetText, the builder is marshalled as a wide-character string.
  /// </summary>
  public virtual void GetTextWithEncoding([MarshalAs(UnmanagedType.LPWStr)]StringBuilder text, out int length) {
    HCSMVOPINVOKE.HUtilityAnnotation_GetTextWithEncoding(swigCPtr, text, out length);
  }

  public virtual string GetHType() {
    string ret = HCSMVOPINVOKE.HUtilityAnnotation_GetHType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Null HPoint or HBaseView arguments become zero handles through getCPtr. Each shorter overload
  /// drops one trailing parameter and calls a distinct entry point, and the long result is returned
  /// as received.
  /// </summary>
  public virtual long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path, int key_path_length) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_0(swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path, key_path_length);
    return ret;
  }

  public virtual long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_1(swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path);
    return ret;
  }

  public virtual long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_2(swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow);
    return ret;
  }

  public virtual long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_3(swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type);
    return ret;
  }

  public virtual long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_4(swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key);
    return ret;
  }

  public virtual long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_5(swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView));
    return ret;
  }

  /// <summary>
  /// Same as the overloads above, with the annotation text passed first as an ordinary marshalled
  /// string.
  /// </summary>
  public virtual long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path, int key_path_length) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_6(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path, key_path_length);
    return ret;
  }

  public virtual long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_7(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path);
    return ret;
  }

  public virtual long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_8(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow);
    return ret;
  }

  public virtual long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_9(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type);
    return ret;
  }

  public virtual long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_10(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key);
    return ret;
  }

  public virtual long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_11(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView));
    return ret;
  }

  /// <summary>
  /// Text is marshalled as a wide-character string; the rest matches the Insert overload with the
  /// same parameters.
  /// </summary>
  public virtual long InsertWithEncoding([MarshalAs(UnmanagedType.LPWStr)]string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path, int key_path_length) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_InsertWithEncoding__SWIG_0(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path, key_path_length);
    return ret;
  }

  public virtual long InsertWithEncoding([MarshalAs(UnmanagedType.LPWStr)]string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_InsertWithEncoding__SWIG_1(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path);
    return ret;
  }

  public virtual long InsertWithEncoding([MarshalAs(UnmanagedType.LPWStr)]string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_InsertWithEncoding__SWIG_2(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow);
    return ret;
  }

  public virtual long InsertWithEncoding([MarshalAs(UnmanagedType.LPWStr)]string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_InsertWithEncoding__SWIG_3(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type);
    return ret;
  }

  public virtual long InsertWithEncoding([MarshalAs(UnmanagedType.LPWStr)]string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_InsertWithEncoding__SWIG_4(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key);
    return ret;
  }

  public virtual long InsertWithEncoding([MarshalAs(UnmanagedType.LPWStr)]string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_InsertWithEncoding__SWIG_5(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView));
    return ret;
  }

  /// <summary>
  /// Static checks on a key; they need no instance and touch no wrapper state.
  /// </summary>
  public static bool IsAnnotation(long key) {
    bool ret = HCSMVOPINVOKE.HUtilityAnnotation_IsAnnotation(key);
    return ret;
  }

  public static bool IsNote(long noteskey) {
    bool ret = HCSMVOPINVOKE.HUtilityAnnotation_IsNote(noteskey);
    return ret;
  }

  /// <summary>
  /// The font goes in as a StringBuilder. The two-argument overload omits seg_key and calls a
  /// separate entry point.
  /// </summary>
  public static void ChangeAllFonts(HBaseView view, StringBuilder font, long seg_key) {
    HCSMVOPINVOKE.HUtilityAnnotation_ChangeAllFonts__SWIG_0(HBaseView.getCPtr(view), font, seg_key);
  }

  public static void ChangeAllFonts(HBaseView view, StringBuilder font) {
    HCSMVOPINVOKE.HUtilityAnnotation_ChangeAllFonts__SWIG_1(HBaseView.getCPtr(view), font);
  }

  /// <summary>
  /// After the call, an exception recorded as pending in HCSMVOPINVOKE is rethrown here as a
  /// managed exception. Only the MoveText overloads and the HPoint forms of ShowPosition and
  /// ShowTarget make this check.
  /// </summary>
  public virtual void MoveText(HPoint pos, HCamera camera) {
    HCSMVOPINVOKE.HUtilityAnnotation_MoveText__SWIG_0(swigCPtr, HPoint.getCPtr(pos), HCamera.getCPtr(camera));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void MoveText(HPoint pos) {
    HCSMVOPINVOKE.HUtilityAnnotation_MoveText__SWIG_1(swigCPtr, HPoint.getCPtr(pos));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void MoveText(HPoint tar, HPoint pos, HCamera camera) {
    HCSMVOPINVOKE.HUtilityAnnotation_MoveText__SWIG_2(swigCPtr, HPoint.getCPtr(tar), HPoint.getCPtr(pos), HCamera.getCPtr(camera));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void MoveText(HPoint tar, HPoint pos) {
    HCSMVOPINVOKE.HUtilityAnnotation_MoveText__SWIG_3(swigCPtr, HPoint.getCPtr(tar), HPoint.getCPtr(pos));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These setters pass one value each to the native object, with no range or null checks in C#.
  /// </summary>
  public virtual void SetBackgroundType(int type) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetBackgroundType(swigCPtr, type);
  }

  public virtual void SetColor(string color) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetColor(swigCPtr, color);
  }

  public virtual void SetEdgeWeight(float weight) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetEdgeWeight(swigCPtr, weight);
  }

  /// <summary>
  /// Extents are given in pixels together with a view key; UnSetExtents below takes no arguments.
  /// </summary>
  public virtual void SetExtents(int xpixels, int ypixels, long view_key) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetExtents(swigCPtr, xpixels, ypixels, view_key);
  }

  public virtual void SetFacePattern(string pattern) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetFacePattern(swigCPtr, pattern);
  }

  public virtual void SetLinePattern(string pattern) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetLinePattern(swigCPtr, pattern);
  }

  public virtual void SetLineWeight(float weight) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetLineWeight(swigCPtr, weight);
  }

  /// <summary>
  /// The note can be tied to a view by its key or by a view object; each form has its own entry
  /// point.
  /// </summary>
  public virtual void SetNote(long noteskey, long view_key) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetNote__SWIG_0(swigCPtr, noteskey, view_key);
  }

  public virtual void SetNote(long noteskey, HBaseView pView) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetNote__SWIG_1(swigCPtr, noteskey, HBaseView.getCPtr(pView));
  }

  public virtual void SetOnTop(bool t) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetOnTop(swigCPtr, t);
  }

  public virtual bool GetOnTop() {
    bool ret = HCSMVOPINVOKE.HUtilityAnnotation_GetOnTop(swigCPtr);
    return ret;
  }

  public virtual void SetText(string text) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetText(swigCPtr, text);
  }

  public virtual void SetTextFont(string font) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetTextFont(swigCPtr, font);
  }

  public virtual void SetTextWithEncoding([MarshalAs(UnmanagedType.LPWStr)]string text) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetTextWithEncoding(swigCPtr, text);
  }

  public virtual void ShowPosition(HPoint p) {
    HCSMVOPINVOKE.HUtilityAnnotation_ShowPosition__SWIG_0(swigCPtr, HPoint.getCPtr(p));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The coordinates come back through out parameters, and this overload does not check for a
  /// pending exception.
  /// </summary>
  public virtual void ShowPosition(out float x, out float y, out float z) {
    HCSMVOPINVOKE.HUtilityAnnotation_ShowPosition__SWIG_1(swigCPtr, out x, out y, out z);
  }

  public virtual void ShowTarget(HPoint p) {
    HCSMVOPINVOKE.HUtilityAnnotation_ShowTarget__SWIG_0(swigCPtr, HPoint.getCPtr(p));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ShowTarget(out float x, out float y, out float z) {
    HCSMVOPINVOKE.HUtilityAnnotation_ShowTarget__SWIG_1(swigCPtr, out x, out y, out z);
  }

  public virtual void UnSetExtents() {
    HCSMVOPINVOKE.HUtilityAnnotation_UnSetExtents(swigCPtr);
  }

  /// <summary>
  /// include_count goes with the include_keys array. The second overload takes a single long
  /// instead of an array.
  /// </summary>
  public virtual void Resize(int include_count, long[] include_keys, long view_key) {
    HCSMVOPINVOKE.HUtilityAnnotation_Resize__SWIG_0(swigCPtr, include_count, include_keys, view_key);
  }

  public virtual void Resize(long include_keys, long view_key) {
    HCSMVOPINVOKE.HUtilityAnnotation_Resize__SWIG_1(swigCPtr, include_keys, view_key);
  }

  /// <summary>
  /// The returned pointer is wrapped with true as the second HPoint argument, the same pattern this
  /// class's own constructor uses for ownership.
  /// </summary>
  public virtual HPoint GetFacing() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HUtilityAnnotation_GetFacing(swigCPtr), true);
    return ret;
  }

  public virtual HPoint GetUp() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HUtilityAnnotation_GetUp(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Forwards the signal number and both raw pointers unchanged to the static entry point.
  /// </summary>
  public static void WindowResizeCallback(int signal, IntPtr signal_data, IntPtr user_data) {
    HCSMVOPINVOKE.HUtilityAnnotation_WindowResizeCallback(signal, signal_data, user_data);
  }

  public static void recursive_resize(long seg_key, int include_count, long[] include_keys, long view_key) {
    HCSMVOPINVOKE.HUtilityAnnotation_recursive_resize(seg_key, include_count, include_keys, view_key);
  }

  /// <summary>
  /// The rendition is passed through its getCPtr handle, and count goes along with the point array.
  /// </summary>
  public static void drawLineCallback(HIC_Rendition rendition, int count, HIC_DC_Point[] p) {
    HCSMVOPINVOKE.HUtilityAnnotation_drawLineCallback(HIC_Rendition.getCPtr(rendition), count, p);
  }

  public static void drawLineCallbackClip(HIC_Rendition rendition, int count, HIC_DC_Point[] p) {
    HCSMVOPINVOKE.HUtilityAnnotation_drawLineCallbackClip(HIC_Rendition.getCPtr(rendition), count, p);
  }

  /// <summary>
  /// The marker point is returned through the out parameter.
  /// </summary>
  public static void drawMarkerCallback(HIC_Rendition rendition, out HIC_DC_Point p) {
    HCSMVOPINVOKE.HUtilityAnnotation_drawMarkerCallback(HIC_Rendition.getCPtr(rendition), out p);
  }

}
