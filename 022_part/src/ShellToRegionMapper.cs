/*
 * Wraps a native mapper whose calls take original-shell, new-shell, region and segment keys.
 * Managed code adds entries with AddRegion and AddSegmentMapping, starts tree-wide work with
 * BuildSegmentTreeRecursive and MapSegmentTree, and looks up entries with GetOriginalShell. All
 * state lives in the native object, so every call goes through the handle. The three hash
 * properties expose the native tables as raw pointers.
 */
using System;
using System.Runtime.InteropServices;

public class ShellToRegionMapper : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ShellToRegionMapper(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ShellToRegionMapper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ShellToRegionMapper obj) {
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

  ~ShellToRegionMapper() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The native mapper is deleted only while owned. Because the handle is zeroed afterwards, a
  /// repeated Dispose or a later finalizer does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_ShellToRegionMapper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ShellToRegionMapper() : this(HCSMVOPINVOKE.new_ShellToRegionMapper(), true) {
  }

  /// <summary>
  /// This overload takes an explicit check flag. The three-argument form calls a separate native
  /// entry point and passes no flag.
  /// </summary>
  public void AddRegion(long originalshell, long newshell, int regionnum, bool check) {
    HCSMVOPINVOKE.ShellToRegionMapper_AddRegion__SWIG_0(swigCPtr, originalshell, newshell, regionnum, check);
  }

  public void AddRegion(long originalshell, long newshell, int regionnum) {
    HCSMVOPINVOKE.ShellToRegionMapper_AddRegion__SWIG_1(swigCPtr, originalshell, newshell, regionnum);
  }

  /// <summary>
  /// The lookup takes both the new shell key and the region number, so the same shell with a
  /// different region number is a different lookup.
  /// </summary>
  public long GetOriginalShell(long newshell, int regionnum) {
    long ret = HCSMVOPINVOKE.ShellToRegionMapper_GetOriginalShell(swigCPtr, newshell, regionnum);
    return ret;
  }

  public void BuildSegmentTreeRecursive(long okey, long nkey) {
    HCSMVOPINVOKE.ShellToRegionMapper_BuildSegmentTreeRecursive(swigCPtr, okey, nkey);
  }

  public void MapSegmentTree(long modelkey) {
    HCSMVOPINVOKE.ShellToRegionMapper_MapSegmentTree(swigCPtr, modelkey);
  }

  public void AddSegmentMapping(long originalshell, long segmentkey) {
    HCSMVOPINVOKE.ShellToRegionMapper_AddSegmentMapping(swigCPtr, originalshell, segmentkey);
  }

  /// <summary>
  /// Setting replaces only the stored native table address. The wrapper does not free the old table
  /// or the new one, including on dispose.
  /// </summary>
  public IntPtr m_RegionToShellHash {
    set {
      HCSMVOPINVOKE.ShellToRegionMapper_m_RegionToShellHash_set(swigCPtr, value);
    } 
    get {
      IntPtr ret = HCSMVOPINVOKE.ShellToRegionMapper_m_RegionToShellHash_get(swigCPtr);
      return ret;
    } 
  }

  public IntPtr m_ShellToRegionHash {
    set {
      HCSMVOPINVOKE.ShellToRegionMapper_m_ShellToRegionHash_set(swigCPtr, value);
    } 
    get {
      IntPtr ret = HCSMVOPINVOKE.ShellToRegionMapper_m_ShellToRegionHash_get(swigCPtr);
      return ret;
    } 
  }

  public IntPtr m_ShellToSegmentHash {
    set {
      HCSMVOPINVOKE.ShellToRegionMapper_m_ShellToSegmentHash_set(swigCPtr, value);
    } 
    get {
      IntPtr ret = HCSMVOPINVOKE.ShellToRegionMapper_m_ShellToSegmentHash_get(swigCPtr);
      return ret;
    } 
  }

}
