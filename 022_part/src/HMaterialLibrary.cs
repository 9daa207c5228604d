/*
 * Wraps a native material library object in a managed class and forwards every public operation to
 * a matching HCSMVOPINVOKE entry point, passing the stored native handle each time. The handle and
 * an ownership flag are set once at construction. Dispose, the finalizer and swigRelease all go
 * through Dispose(bool), which deletes the native object only while the flag is set and then
 * zeroes the handle. Results come back as bools, counts, strings or enum values cast from native
 * integers, and StringBuilder buffers are passed straight through. None of the forwarding methods
 * check whether the handle has already been cleared.
 */
using System;
using System.Runtime.InteropServices;

public class HMaterialLibrary : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. The HandleRef keeps the wrapper reachable for the
  /// length of each native call it is passed to, and it is replaced with a zero handle once
  /// disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object. It is cleared before
  /// deletion or on release, so deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. Pass cMemoryOwn as true only when this wrapper should
  /// delete the object on disposal; otherwise disposal just detaches it.
  /// </summary>
  public HMaterialLibrary(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle rather than throwing, so callers can pass an absent object
  /// on to native code.
  /// </summary>
  public static HandleRef getCPtr(HMaterialLibrary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. The handle is captured first, then the
  /// flag is cleared so Dispose skips deletion, and Dispose then zeroes this wrapper's handle. The
  /// returned handle is left as the only live reference. Releasing a wrapper that does not own its
  /// memory throws, and a null wrapper returns a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HMaterialLibrary obj) {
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
  /// Cleanup path for wrappers that were never disposed explicitly; it reaches the same logic as
  /// Dispose.
  /// </summary>
  ~HMaterialLibrary() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after explicit cleanup stops the finalizer from making a second
    // pass through Dispose(bool).
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent Dispose calls, so the check-then-delete
    // sequence below completes once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a repeat call finds it false and
          // cannot delete twice.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HMaterialLibrary(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip this whole block. Non-owned objects
        // are zeroed too, which detaches the wrapper without deleting anything.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a fresh native library and takes ownership of it, so disposing this wrapper deletes
  /// it.
  /// </summary>
  public HMaterialLibrary() : this(HCSMVOPINVOKE.new_HMaterialLibrary(), true) {
  }

  public bool RegisterMaterials(string directory) {
    bool ret = HCSMVOPINVOKE.HMaterialLibrary_RegisterMaterials(swigCPtr, directory);
    return ret;
  }

  public bool IsValid() {
    bool ret = HCSMVOPINVOKE.HMaterialLibrary_IsValid(swigCPtr);
    return ret;
  }

  public bool ApplyStyles() {
    bool ret = HCSMVOPINVOKE.HMaterialLibrary_ApplyStyles(swigCPtr);
    return ret;
  }

  public string GetContainerSegment() {
    return HCSMVOPINVOKE.HMaterialLibrary_GetContainerSegment(swigCPtr);
  }

  /// <summary>
  /// Three overloads, each mapped to its own native entry point: one takes a buffer and an explicit
  /// length, one takes only a buffer, and one takes neither. The string returned is whatever the
  /// native call returns.
  /// </summary>
  public string GetMaterialList(System.Text.StringBuilder buffer, int buffer_length)
{ return HCSMVOPINVOKE.HMaterialLibrary_GetMaterialList__SWIG_0(swigCPtr, buffer, buffer_length); }   public string GetMaterialList(System.Text.StringBuilder buffer)
{ return HCSMVOPINVOKE.HMaterialLibrary_GetMaterialList__SWIG_1(swigCPtr, buffer); }   public string GetMaterialList()
{ return HCSMVOPINVOKE.HMaterialLibrary_GetMaterialList__SWIG_2(swigCPtr); }   public bool IsValidMaterial(string name) {
    bool ret = HCSMVOPINVOKE.HMaterialLibrary_IsValidMaterial(swigCPtr, name);
    return ret;
  }

  public bool ApplyMaterial(string name) {
    bool ret = HCSMVOPINVOKE.HMaterialLibrary_ApplyMaterial(swigCPtr, name);
    return ret;
  }

  public bool ReloadMaterial(string name) {
    bool ret = HCSMVOPINVOKE.HMaterialLibrary_ReloadMaterial(swigCPtr, name);
    return ret;
  }

  /// <summary>
  /// The StringBuilder is handed to native code as is, and the bool reports the native call's
  /// outcome.
  /// </summary>
  public bool CloneMaterial(string old_material_name, System.Text.StringBuilder new_material_name) {
    bool ret = HCSMVOPINVOKE.HMaterialLibrary_CloneMaterial(swigCPtr, old_material_name, new_material_name);
    return ret;
  }

  public bool RenameMaterial(string old_material_name, string new_material_name) {
    bool ret = HCSMVOPINVOKE.HMaterialLibrary_RenameMaterial(swigCPtr, old_material_name, new_material_name);
    return ret;
  }

  public bool GetTweakablesCount(string material_name, out int count) {
    bool ret = HCSMVOPINVOKE.HMaterialLibrary_GetTweakablesCount(swigCPtr, material_name, out count);
    return ret;
  }

  public bool GetTweakableByIndex(string material_name, int index, System.Text.StringBuilder tweakable_name, System.Text.StringBuilder type) {
    bool ret = HCSMVOPINVOKE.HMaterialLibrary_GetTweakableByIndex(swigCPtr, material_name, index, tweakable_name, type);
    return ret;
  }

  public bool GetTweakableByName(string material_name, string tweakable_name, out int index, System.Text.StringBuilder type) {
    bool ret = HCSMVOPINVOKE.HMaterialLibrary_GetTweakableByName(swigCPtr, material_name, tweakable_name, out index, type);
    return ret;
  }

  public int CountFromType(string type) {
    int ret = HCSMVOPINVOKE.HMaterialLibrary_CountFromType(swigCPtr, type);
    return ret;
  }

  public bool GetTweakableDefaults(string material_name, int index, out float vals) {
    bool ret = HCSMVOPINVOKE.HMaterialLibrary_GetTweakableDefaults(swigCPtr, material_name, index, out vals);
    return ret;
  }

  /// <summary>
  /// Array form of Tweak. The four-, three-, two- and one-float overloads below each call their own
  /// native entry point instead of building an array here.
  /// </summary>
  public bool Tweak(string material_name, int index, float[] vals) {
    bool ret = HCSMVOPINVOKE.HMaterialLibrary_Tweak__SWIG_0(swigCPtr, material_name, index, vals);
    return ret;
  }

  public bool Tweak(string material_name, int index, float val0, float val1, float val2, float val3) {
    bool ret = HCSMVOPINVOKE.HMaterialLibrary_Tweak__SWIG_1(swigCPtr, material_name, index, val0, val1, val2, val3);
    return ret;
  }

  public bool Tweak(string material_name, int index, float val0, float val1, float val2) {
    bool ret = HCSMVOPINVOKE.HMaterialLibrary_Tweak__SWIG_2(swigCPtr, material_name, index, val0, val1, val2);
    return ret;
  }

  public bool Tweak(string material_name, int index, float val0, float val1) {
    bool ret = HCSMVOPINVOKE.HMaterialLibrary_Tweak__SWIG_3(swigCPtr, material_name, index, val0, val1);
    return ret;
  }

  public bool Tweak(string material_name, int index, float val0) {
    bool ret = HCSMVOPINVOKE.HMaterialLibrary_Tweak__SWIG_4(swigCPtr, material_name, index, val0);
    return ret;
  }

/// <summary>
/// Uses the same three-overload pattern as GetMaterialList, here for environment names, and
/// IsValidEnvironment begins on the same line.
/// </summary>
public string GetEnvironmentList(System.Text.StringBuilder buffer, int buffer_length) { return HCSMVOPINVOKE.HMaterialLibrary_GetEnvironmentList__SWIG_0(swigCPtr, buffer, buffer_length); }   public string GetEnvironmentList(System.Text.StringBuilder buffer) { return HCSMVOPINVOKE.HMaterialLibrary_GetEnvironmentList__SWIG_1(swigCPtr, buffer); }   public string GetEnvironmentList() { return HCSMVOPINVOKE.HMaterialLibrary_GetEnvironmentList__SWIG_2(swigCPtr); }   public bool IsValidEnvironment(string name) {
    bool ret = HCSMVOPINVOKE.HMaterialLibrary_IsValidEnvironment(swigCPtr, name);
    return ret;
  }

  public bool SetEnvironment(string name) {
    bool ret = HCSMVOPINVOKE.HMaterialLibrary_SetEnvironment(swigCPtr, name);
    return ret;
  }

  public bool EnsureMaterialInitialized(string name) {
    bool ret = HCSMVOPINVOKE.HMaterialLibrary_EnsureMaterialInitialized(swigCPtr, name);
    return ret;
  }

  public bool EnsureEnvironmentInitialized(string name) {
    bool ret = HCSMVOPINVOKE.HMaterialLibrary_EnsureEnvironmentInitialized(swigCPtr, name);
    return ret;
  }

  public bool FindReferencedMaterials(long segment_tree, System.Text.StringBuilder list, int list_size) {
    bool ret = HCSMVOPINVOKE.HMaterialLibrary_FindReferencedMaterials(swigCPtr, segment_tree, list, list_size);
    return ret;
  }

  public bool InitWrite(string list, out int size) {
    bool ret = HCSMVOPINVOKE.HMaterialLibrary_InitWrite(swigCPtr, list, out size);
    return ret;
  }

  public bool InitRead(int version) {
    bool ret = HCSMVOPINVOKE.HMaterialLibrary_InitRead(swigCPtr, version);
    return ret;
  }

  /// <summary>
  /// The native integer result is cast straight to TK_Status, so a value with no matching member
  /// still converts without error.
  /// </summary>
  public TK_Status ParseBuffer(string buffer, int size) {
    TK_Status ret = (TK_Status)HCSMVOPINVOKE.HMaterialLibrary_ParseBuffer(swigCPtr, buffer, size);
    return ret;
  }

/// <summary>
/// Uses the same three-overload pattern for the current environment, and Compile begins on the same
/// line.
/// </summary>
public string GetCurrentEnvironment(System.Text.StringBuilder buffer, int buffer_length) { return HCSMVOPINVOKE.HMaterialLibrary_GetCurrentEnvironment__SWIG_0(swigCPtr, buffer, buffer_length); }   public string GetCurrentEnvironment(System.Text.StringBuilder buffer) { return HCSMVOPINVOKE.HMaterialLibrary_GetCurrentEnvironment__SWIG_1(swigCPtr, buffer); }   public string GetCurrentEnvironment() { return HCSMVOPINVOKE.HMaterialLibrary_GetCurrentEnvironment__SWIG_2(swigCPtr); }   public bool Compile(string name) {
    bool ret = HCSMVOPINVOKE.HMaterialLibrary_Compile(swigCPtr, name);
    return ret;
  }

  /// <summary>
  /// Flags travel to native code as their integer value, so members can be OR-combined. For
  /// example, Prefer_Embedded | Prefer_Highest_Resolution sends 0x0003.
  /// </summary>
  public void SetReadFlags(Read_Flags flags) {
    HCSMVOPINVOKE.HMaterialLibrary_SetReadFlags(swigCPtr, (int)flags);
  }

  /// <summary>
  /// The native integer is cast back without checking, so a combined value such as 0x0003 comes
  /// back as a Read_Flags value even though no member is named for it.
  /// </summary>
  public Read_Flags GetReadFlags() {
    Read_Flags ret = (Read_Flags)HCSMVOPINVOKE.HMaterialLibrary_GetReadFlags(swigCPtr);
    return ret;
  }

  public void SetWriteFlags(Write_Flags flags) {
    HCSMVOPINVOKE.HMaterialLibrary_SetWriteFlags(swigCPtr, (int)flags);
  }

  public Write_Flags GetWriteFlags() {
    Write_Flags ret = (Write_Flags)HCSMVOPINVOKE.HMaterialLibrary_GetWriteFlags(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Bit values for SetReadFlags; Read_Flags_Default is zero, meaning no bits are set.
  /// </summary>
  public enum Read_Flags {
    Read_Flags_Default = 0x0000,
    Prefer_Embedded = 0x0001,
    Prefer_Highest_Resolution = 0x0002
  }

  /// <summary>
  /// Bit values for SetWriteFlags, cast to int the same way as Read_Flags.
  /// </summary>
  public enum Write_Flags {
    Write_Flags_Default = 0x0000,
    Embedded = 0x0001
  }

}
