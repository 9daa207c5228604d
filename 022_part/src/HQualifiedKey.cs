/// <summary>
/// Wraps a native qualified key made of a long key, an include list of long keys and that list's
/// length, and computes an int hash from them. The instance MakeHashKey hashes the stored fields
/// natively. The static overload hashes values passed in directly, with no object needed. The field
/// properties read and write native memory on each access, and the include-list pointer can only be
/// read from here.
/// </summary>
public class HQualifiedKey : global::System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HQualifiedKey(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(HQualifiedKey obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static System.Runtime.InteropServices.HandleRef swigRelease(HQualifiedKey obj) {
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

  ~HQualifiedKey() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HQualifiedKey(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// includelistlength is passed separately and is not taken from includelist.Length, so the caller
  /// must keep the two consistent.
  /// </summary>
  public HQualifiedKey(long key, long[] includelist, int includelistlength) : this(HCSMVOPINVOKE.new_HQualifiedKey(key, includelist, includelistlength), true) {
  }

  public int MakeHashKey() {
    int ret = HCSMVOPINVOKE.HQualifiedKey_MakeHashKey__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The argument order differs from the constructor: here the length comes before the array.
  /// </summary>
  public static int MakeHashKey(long key, int includelength, long[] includes) {
    int ret = HCSMVOPINVOKE.HQualifiedKey_MakeHashKey__SWIG_1(key, includelength, includes);
    return ret;
  }

  public long m_Key {
    set {
      HCSMVOPINVOKE.HQualifiedKey_m_Key_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HQualifiedKey_m_Key_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Returns the raw native address with no copy into managed memory; there is no setter.
  /// </summary>
  public global::System.IntPtr m_pIncludeList {
    get {
      return HCSMVOPINVOKE.HQualifiedKey_m_pIncludeList_get(swigCPtr);
    } 
  }

  public int m_IncludeListLength {
    set {
      HCSMVOPINVOKE.HQualifiedKey_m_IncludeListLength_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HQualifiedKey_m_IncludeListLength_get(swigCPtr);
      return ret;
    } 
  }

}
