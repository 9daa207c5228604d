/*
 * Exposes native trim data to .NET through a pointer handle: a polyline (SetPoly), a curve with
 * degree, control points, weights, knots and a start–end range (SetCurve), or a collection of
 * other trims. Every setter, getter and stream call goes to a matching HCSSTREAMPINVOKE entry
 * point. The base class is built from the upcast form of the same pointer, and both share the
 * swigCMemOwn flag. Trims returned by other trims are wrapped without ownership, so nodes linked
 * with SetNext and SetList can be walked without the wrappers deleting them. Read, Write and the
 * ASCII variants rethrow any exception the native side queued during the call.
 */
using System;
using System.Runtime.InteropServices;

public class HT_NURBS_Trim : BBaseOpcodeHandler {
  /// <summary>
  /// Pointer used for this type's own native calls. HandleRef keeps the wrapper reachable until
  /// each P/Invoke call that receives it returns.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by HT_NURBS_Trim_SWIGUpcast, while swigCPtr keeps cPtr
  /// unchanged for the calls declared here.
  /// </summary>
  public HT_NURBS_Trim(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HT_NURBS_Trim_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a native call given a null wrapper receives a null pointer.
  /// </summary>
  public static HandleRef getCPtr(HT_NURBS_Trim obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller. Ownership is cleared before Dispose, so Dispose zeroes
  /// this wrapper's handle without deleting the object, and the returned copy still points at it.
  /// Throws if the wrapper does not own the object; null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HT_NURBS_Trim obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs under a lock on the wrapper so two threads cannot both delete the object. swigCMemOwn is
  /// cleared before the delete, so base.Dispose already sees it false. The zeroed handle makes any
  /// later call skip the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HT_NURBS_Trim(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// count and points are passed through unchanged; the wrapper does not compare count with the
  /// array length.
  /// </summary>
  public void SetPoly(int count, float[] points) {
    HCSSTREAMPINVOKE.HT_NURBS_Trim_SetPoly__SWIG_0(swigCPtr, count, points);
  }

  public void SetPoly(int count) {
    HCSSTREAMPINVOKE.HT_NURBS_Trim_SetPoly__SWIG_1(swigCPtr, count);
  }

  /// <summary>
  /// Each SetCurve overload calls its own native entry point, dropping trailing arguments from
  /// end_u down to points. Nothing is filled in on the managed side.
  /// </summary>
  public void SetCurve(int degree, int control_count, float[] points, float[] weights, float[] knots, float start_u, float end_u) {
    HCSSTREAMPINVOKE.HT_NURBS_Trim_SetCurve__SWIG_0(swigCPtr, degree, control_count, points, weights, knots, start_u, end_u);
  }

  public void SetCurve(int degree, int control_count, float[] points, float[] weights, float[] knots, float start_u) {
    HCSSTREAMPINVOKE.HT_NURBS_Trim_SetCurve__SWIG_1(swigCPtr, degree, control_count, points, weights, knots, start_u);
  }

  public void SetCurve(int degree, int control_count, float[] points, float[] weights, float[] knots) {
    HCSSTREAMPINVOKE.HT_NURBS_Trim_SetCurve__SWIG_2(swigCPtr, degree, control_count, points, weights, knots);
  }

  public void SetCurve(int degree, int control_count, float[] points, float[] weights) {
    HCSSTREAMPINVOKE.HT_NURBS_Trim_SetCurve__SWIG_3(swigCPtr, degree, control_count, points, weights);
  }

  public void SetCurve(int degree, int control_count, float[] points) {
    HCSSTREAMPINVOKE.HT_NURBS_Trim_SetCurve__SWIG_4(swigCPtr, degree, control_count, points);
  }

  public void SetCurve(int degree, int control_count) {
    HCSSTREAMPINVOKE.HT_NURBS_Trim_SetCurve__SWIG_5(swigCPtr, degree, control_count);
  }

  public void SetCollection() {
    HCSSTREAMPINVOKE.HT_NURBS_Trim_SetCollection(swigCPtr);
  }

  /// <summary>
  /// The returned pointer is wrapped with cMemoryOwn false, and a zero pointer becomes null;
  /// GetNext and GetList follow the same rule.
  /// </summary>
  public HT_NURBS_Trim PrependCollection() {
    IntPtr cPtr = HCSSTREAMPINVOKE.HT_NURBS_Trim_PrependCollection(swigCPtr);
    HT_NURBS_Trim ret = (cPtr == IntPtr.Zero) ? null : new HT_NURBS_Trim(cPtr, false);
    return ret;
  }

  public void SetOptions(int o) {
    HCSSTREAMPINVOKE.HT_NURBS_Trim_SetOptions(swigCPtr, o);
  }

  /// <summary>
  /// A null node reaches the native side as a zero pointer through getCPtr. The node wrapper's own
  /// ownership flag is left unchanged.
  /// </summary>
  public void SetList(HT_NURBS_Trim node) {
    HCSSTREAMPINVOKE.HT_NURBS_Trim_SetList(swigCPtr, HT_NURBS_Trim.getCPtr(node));
  }

  public void SetNext(HT_NURBS_Trim next) {
    HCSSTREAMPINVOKE.HT_NURBS_Trim_SetNext(swigCPtr, HT_NURBS_Trim.getCPtr(next));
  }

  public void SetStart(float start) {
    HCSSTREAMPINVOKE.HT_NURBS_Trim_SetStart(swigCPtr, start);
  }

  public void SetEnd(float end) {
    HCSSTREAMPINVOKE.HT_NURBS_Trim_SetEnd(swigCPtr, end);
  }

  /// <summary>
  /// The native int result is cast to TK_Status; Write, ReadAscii, WriteAscii and the collection
  /// methods below follow the same pattern.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.HT_NURBS_Trim_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // An exception queued by the native side during the call is thrown here, after the native call
    // returns, instead of reaching the caller as a status.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.HT_NURBS_Trim_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.HT_NURBS_Trim_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.HT_NURBS_Trim_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status read_collection_ascii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.HT_NURBS_Trim_read_collection_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status write_collection_ascii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.HT_NURBS_Trim_write_collection_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public HT_NURBS_Trim GetNext() {
    IntPtr cPtr = HCSSTREAMPINVOKE.HT_NURBS_Trim_GetNext__SWIG_0(swigCPtr);
    HT_NURBS_Trim ret = (cPtr == IntPtr.Zero) ? null : new HT_NURBS_Trim(cPtr, false);
    return ret;
  }

  public int GetTKType() {
    int ret = HCSSTREAMPINVOKE.HT_NURBS_Trim_GetTKType(swigCPtr);
    return ret;
  }

  public int GetCount() {
    int ret = HCSSTREAMPINVOKE.HT_NURBS_Trim_GetCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns whatever array the native getter produces; GetWeights and GetKnots take the same path.
  /// </summary>
  public float[] GetPoints() {
    return HCSSTREAMPINVOKE.HT_NURBS_Trim_GetPoints__SWIG_0(swigCPtr);
  }

  public int GetDegree() {
    int ret = HCSSTREAMPINVOKE.HT_NURBS_Trim_GetDegree(swigCPtr);
    return ret;
  }

  public float GetStart() {
    float ret = HCSSTREAMPINVOKE.HT_NURBS_Trim_GetStart(swigCPtr);
    return ret;
  }

  public float GetEnd() {
    float ret = HCSSTREAMPINVOKE.HT_NURBS_Trim_GetEnd(swigCPtr);
    return ret;
  }

  public int GetOptions() {
    int ret = HCSSTREAMPINVOKE.HT_NURBS_Trim_GetOptions(swigCPtr);
    return ret;
  }

  public float[] GetWeights() {
    return HCSSTREAMPINVOKE.HT_NURBS_Trim_GetWeights__SWIG_0(swigCPtr);
  }

  public float[] GetKnots() {
    return HCSSTREAMPINVOKE.HT_NURBS_Trim_GetKnots__SWIG_0(swigCPtr);
  }

  public HT_NURBS_Trim GetList() {
    IntPtr cPtr = HCSSTREAMPINVOKE.HT_NURBS_Trim_GetList__SWIG_0(swigCPtr);
    HT_NURBS_Trim ret = (cPtr == IntPtr.Zero) ? null : new HT_NURBS_Trim(cPtr, false);
    return ret;
  }

}
