/*
 * Wraps a measurement annotation, a native object that the base annotation wrapper also points at
 * through an upcast pointer. This class keeps its own pointer for Measure-specific entry points,
 * while inherited members use the base pointer. Insert, InsertWithEncoding, GetHType and one
 * SetNote overload are overrides, so calls through a base-typed reference reach the Measure entry
 * points. Its two MoveText methods hide the base ones with the same signatures, so a base-typed
 * reference still calls the base MoveText. Disposal deletes through the Measure entry point and
 * then lets the base wrapper zero its pointer.
 */
using System;
using System.Runtime.InteropServices;

public class HUtilityAnnotationMeasure : HUtilityAnnotation {
  /// <summary>
  /// Separate from the base's private swigCPtr, which holds the upcast pointer instead.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and stores the ownership flag; this class keeps the
  /// original pointer for its own calls.
  /// </summary>
  public HUtilityAnnotationMeasure(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HUtilityAnnotationMeasure_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the derived pointer, not the base's upcast one.
  /// </summary>
  public static HandleRef getCPtr(HUtilityAnnotationMeasure obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same ownership hand-over as the base version, but returns the derived pointer. The virtual
  /// Dispose it triggers zeroes both stored pointers.
  /// </summary>
  public static HandleRef swigRelease(HUtilityAnnotationMeasure obj) {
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
  /// When owned, the object is deleted through the Measure-specific entry point and the shared flag
  /// is cleared. base.Dispose then finds the flag false and only zeroes the base pointer, so the
  /// object is deleted once. The base lock on the same object re-enters, because Monitor locks are
  /// reentrant.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
	if (swigCMemOwn) {
	  swigCMemOwn = false;
	  HCSMVOPINVOKE.delete_HUtilityAnnotationMeasure(swigCPtr);
	}
	swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This call sits outside the handle check, so the base pointer is zeroed even when the
      // derived pointer was already zero.
      base.Dispose(disposing);
    }
  }

  public override string GetHType() {
    string ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_GetHType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Same parameter forms as the base Insert overloads, but the derived pointer goes to the Measure
  /// entry points. A base-typed reference dispatches here.
  /// </summary>
  public override long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path, int key_path_length) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_0(swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path, key_path_length);
    return ret;
  }

  public override long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_1(swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path);
    return ret;
  }

  public override long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_2(swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow);
    return ret;
  }

  public override long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_3(swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type);
    return ret;
  }

  public override long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_4(swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key);
    return ret;
  }

  public override long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_5(swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView));
    return ret;
  }

  public override long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path, int key_path_length) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_6(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path, key_path_length);
    return ret;
  }

  public override long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_7(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path);
    return ret;
  }

  public override long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_8(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow);
    return ret;
  }

  public override long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_9(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type);
    return ret;
  }

  public override long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_10(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key);
    return ret;
  }

  public override long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_11(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView));
    return ret;
  }

  /// <summary>
  /// Text is marshalled as a wide-character string, as in the base InsertWithEncoding.
  /// </summary>
  public override long InsertWithEncoding([MarshalAs(UnmanagedType.LPWStr)]string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path, int key_path_length) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_InsertWithEncoding__SWIG_0(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path, key_path_length);
    return ret;
  }

  public override long InsertWithEncoding([MarshalAs(UnmanagedType.LPWStr)]string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_InsertWithEncoding__SWIG_1(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path);
    return ret;
  }

  public override long InsertWithEncoding([MarshalAs(UnmanagedType.LPWStr)]string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_InsertWithEncoding__SWIG_2(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow);
    return ret;
  }

  public override long InsertWithEncoding([MarshalAs(UnmanagedType.LPWStr)]string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_InsertWithEncoding__SWIG_3(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type);
    return ret;
  }

  public override long InsertWithEncoding([MarshalAs(UnmanagedType.LPWStr)]string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_InsertWithEncoding__SWIG_4(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key);
    return ret;
  }

  public override long InsertWithEncoding([MarshalAs(UnmanagedType.LPWStr)]string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_InsertWithEncoding__SWIG_5(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView));
    return ret;
  }

  /// <summary>
  /// Declared virtual rather than override, so this hides the base MoveText(HPoint). A call through
  /// a base-typed reference runs the base version, not this one.
  /// </summary>
  public virtual void MoveText(HPoint position) {
    HCSMVOPINVOKE.HUtilityAnnotationMeasure_MoveText__SWIG_0(swigCPtr, HPoint.getCPtr(position));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Also hides the base two-point MoveText; pending native exceptions are rethrown as in the base.
  /// </summary>
  public virtual void MoveText(HPoint A, HPoint B) {
    HCSMVOPINVOKE.HUtilityAnnotationMeasure_MoveText__SWIG_1(swigCPtr, HPoint.getCPtr(A), HPoint.getCPtr(B));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A static check on a key, needing no instance.
  /// </summary>
  public static bool IsMeasurement(long key) {
    bool ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_IsMeasurement(key);
    return ret;
  }

  /// <summary>
  /// Only the HBaseView overload is overridden; SetNote with a view key still calls the base entry
  /// point through the upcast pointer.
  /// </summary>
  public override void SetNote(long noteskey, HBaseView view) {
    HCSMVOPINVOKE.HUtilityAnnotationMeasure_SetNote(swigCPtr, noteskey, HBaseView.getCPtr(view));
  }

  /// <summary>
  /// Forwards the rendition handle, the count and the points unchanged.
  /// </summary>
  public static void drawLineCallbackDummy(HIC_Rendition rendition, int count, HIC_DC_Point[] p) {
    HCSMVOPINVOKE.HUtilityAnnotationMeasure_drawLineCallbackDummy(HIC_Rendition.getCPtr(rendition), count, p);
  }

  /// <summary>
  /// Creates a new native measurement object and takes ownership of it.
  /// </summary>
  public  HUtilityAnnotationMeasure() : this(HCSMVOPINVOKE.new_HUtilityAnnotationMeasure(), true) {
  }
}
