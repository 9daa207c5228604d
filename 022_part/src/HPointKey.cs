/// <summary>
/// Wraps a native point-key object that derives from HPoint, keeping its own HandleRef next to the
/// base class's upcast handle. Objects made by the public constructors own the native object and
/// delete it once in Dispose. getCPtr hands the handle to native calls, and swigRelease passes
/// ownership to another holder. Disposal clears this class's handle first and then runs the HPoint
/// disposal.
/// </summary>
public class HPointKey : HPoint {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to HPoint, while this class keeps the unconverted
  /// pointer for its own native calls.
  /// </summary>
  public HPointKey(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HPointKey_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(HPointKey obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static System.Runtime.InteropServices.HandleRef swigRelease(HPointKey obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HPointKey(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public HPointKey() : this(HCSMVOPINVOKE.new_HPointKey__SWIG_0(), true) {
  }

  public HPointKey(float X, float Y, float Z) : this(HCSMVOPINVOKE.new_HPointKey__SWIG_1(X, Y, Z), true) {
  }

  public HPointKey(float X, float Y) : this(HCSMVOPINVOKE.new_HPointKey__SWIG_2(X, Y), true) {
  }

  /// <summary>
  /// A null p reaches native code as a zero pointer.
  /// </summary>
  public HPointKey(HPoint p) : this(HCSMVOPINVOKE.new_HPointKey__SWIG_3(HPoint.getCPtr(p)), true) {
  }

}
