/*
 * Wraps a native rendering-options opcode handler for .NET, so all option state lives in the
 * native object that swigCPtr points to and every accessor, Read, Write and Reset forwards through
 * HCSSTREAMPINVOKE. Ownership of that native object follows swigCMemOwn: Dispose deletes it only
 * when owned, and swigRelease hands it to the caller instead. A C# subclass can override nine
 * virtual handler methods; the parameterless constructor finds those overrides by reflection and
 * registers delegates so native code calls back into them. Read, Write and Reset then pick an
 * explicit native entry when overridden, which lets an override call the base method without
 * looping back through its own delegate.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Opcode handler for rendering options, derived from BBaseOpcodeHandler. It keeps its own typed
/// handle in addition to the one the base class receives, and each typed call below goes through
/// that handle.
/// </summary>
public class TK_Rendering_Options : BBaseOpcodeHandler {
  /// <summary>
  /// Handle to the native object as this class sees it. HandleRef keeps this wrapper reachable for
  /// the length of each native call, so the wrapper cannot be finalized while native code is still
  /// using the pointer. Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates passed to native code by SwigDirectorConnect. They are kept in fields so the garbage
  /// collector does not reclaim them while native code still holds their function pointers. A field
  /// stays null when the matching method is not overridden in a subclass.
  /// </summary>
  private SwigDelegateTK_Rendering_Options_0 swigDelegate0;
  private SwigDelegateTK_Rendering_Options_1 swigDelegate1;
  private SwigDelegateTK_Rendering_Options_2 swigDelegate2;
  private SwigDelegateTK_Rendering_Options_3 swigDelegate3;
  private SwigDelegateTK_Rendering_Options_4 swigDelegate4;
  private SwigDelegateTK_Rendering_Options_5 swigDelegate5;
  private SwigDelegateTK_Rendering_Options_6 swigDelegate6;
  private SwigDelegateTK_Rendering_Options_7 swigDelegate7;
  /// <summary>
  /// Slot 8 pairs with NeedsContext, the last of the nine callbacks, and must stay in step with
  /// swigMethodTypes8 and SwigDelegateTK_Rendering_Options_8.
  /// </summary>
  private SwigDelegateTK_Rendering_Options_8 swigDelegate8;

  /// <summary>
  /// Wraps an existing native pointer. The base class gets the pointer converted by the upcast
  /// entry, while this class keeps the unconverted pointer for its own typed calls. cMemoryOwn true
  /// makes this wrapper responsible for deleting the native object in Dispose. This constructor
  /// does not call SwigDirectorConnect, so wrapping a pointer this way registers no callbacks, even
  /// for a subclass.
  /// </summary>
  public TK_Rendering_Options(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Rendering_Options_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other wrappers the raw handle to pass into native calls that take this object as an
  /// argument.
  /// </summary>
  public static HandleRef getCPtr(TK_Rendering_Options obj) {
    // A null wrapper maps to a zero handle rather than throwing, so a null argument reaches native
    // code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native object to the caller: the returned handle still points at
  /// the live native object, while this wrapper gives up the pointer. A null argument returns a
  /// zero handle and changes nothing.
  /// </summary>
  public static HandleRef swigRelease(TK_Rendering_Options obj) {
    if (obj != null) {
      // Only an owning wrapper can give ownership away; releasing a borrowed pointer would leave
      // two parties believing they may delete it, so it throws instead.
      if (!obj.swigCMemOwn)
      throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is captured before Dispose runs, because Dispose replaces swigCPtr with a zero
      // handle.
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the following Dispose skip the native delete while still
      // detaching this wrapper. Example: an owning wrapper goes owned → not owned → disposed, and
      // the caller receives the pointer to a native object that still exists.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Deletes the native object at most once and only when this wrapper owns it. After this runs,
  /// the wrapper holds a zero handle, so any later accessor call passes a zero pointer; the
  /// accessors must only be used before disposal.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls, so two threads cannot both see a nonzero,
    // owned handle and delete the native object twice.
    lock(this) {
      // A zero handle means this wrapper is already disposed or was released, which makes a repeat
      // Dispose a no-op for this level.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so even if the delete call does not
          // return normally, a later Dispose will not try to delete again.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Rendering_Options(swigCPtr);
        }
        // The handle is zeroed for both owned and borrowed pointers, so the wrapper never refers
        // to the native object after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class then disposes its own handle; this runs on every call, inside the same
      // lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns, then connects director callbacks.
  /// SwigDirectorConnect must run after the handle is stored by the chained constructor, because it
  /// passes swigCPtr to native code.
  /// </summary>
  public TK_Rendering_Options() : this(HCSSTREAMPINVOKE.new_TK_Rendering_Options(), true) {
    // For a plain TK_Rendering_Options no method is overridden, so all nine delegates are null
    // when they reach native code.
    SwigDirectorConnect();
  }

  /// <summary>
  /// Reads this opcode from the toolkit's stream and returns the native status code as TK_Status.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk) {
    // When a subclass overrides Read, the native virtual Read would dispatch back through the
    // director delegate into that override. Calling the explicit entry instead runs the native
    // base implementation directly, so an override that calls base.Read does not recurse. Without
    // an override, the ordinary virtual entry is used.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_Rendering_Options_ReadSwigExplicitTK_Rendering_Options(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Rendering_Options_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Native code reports failures by recording a pending exception rather than throwing across
    // the boundary. It is checked and rethrown here after the call returns, so ret is never
    // returned when an exception is pending.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes this opcode to the toolkit's stream. It uses the same override test and explicit-entry
  /// choice as Read, for the same reason.
  /// </summary>
  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_Rendering_Options_WriteSwigExplicitTK_Rendering_Options(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Rendering_Options_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // As in Read, a pending native exception is rethrown before the status is returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ASCII read is not virtual here, so it always calls the single native entry with no
  /// override test, then checks for a pending exception like Read.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Rendering_Options_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ASCII write counterpart, with the same direct call and exception check.
  /// </summary>
  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Rendering_Options_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Restores the handler's native state. It uses the same override test as Read so that base.Reset
  /// from a subclass override reaches the native implementation instead of the director delegate.
  /// Unlike Read and Write, it does not check for a pending exception.
  /// </summary>
  public override void Reset() {
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_Rendering_Options_ResetSwigExplicitTK_Rendering_Options(swigCPtr); else HCSSTREAMPINVOKE.TK_Rendering_Options_Reset(swigCPtr);
  }

  /// <summary>
  /// The three SetMask overloads are resolved by C# arity: three ints go to the __SWIG_0 entry, two
  /// to __SWIG_1, and one to __SWIG_2. Example: SetMask(5) calls
  /// TK_Rendering_Options_SetMask__SWIG_2 with 5.
  /// </summary>
  public void SetMask(int m0, int m1, int m2) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetMask__SWIG_0(swigCPtr, m0, m1, m2);
  }

  public void SetMask(int m0, int m1) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetMask__SWIG_1(swigCPtr, m0, m1);
  }

  public void SetMask(int m0) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetMask__SWIG_2(swigCPtr, m0);
  }

  /// <summary>
  /// The indexed getter passes index unchanged to native code. No range check happens on the
  /// managed side, so the valid indexes are whatever the native object accepts.
  /// </summary>
  public int GetMask(int index) {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetMask__SWIG_0(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// The parameterless getter uses a separate native entry, __SWIG_1, rather than calling GetMask
  /// with a fixed index.
  /// </summary>
  public int GetMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetMask__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// SetValue mirrors SetMask: one, two or three ints select the __SWIG_2, __SWIG_1 or __SWIG_0
  /// entry by argument count.
  /// </summary>
  public void SetValue(int v0, int v1, int v2) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetValue__SWIG_0(swigCPtr, v0, v1, v2);
  }

  public void SetValue(int v0, int v1) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetValue__SWIG_1(swigCPtr, v0, v1);
  }

  public void SetValue(int v0) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetValue__SWIG_2(swigCPtr, v0);
  }

  /// <summary>
  /// The indexed getter passes index straight through, as GetMask(int) does.
  /// </summary>
  public int GetValue(int index) {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetValue__SWIG_0(swigCPtr, index);
    return ret;
  }

  public int GetValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetValue__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// From here on, each Set/Get pair stores or reads one field of the native object. No value is
  /// cached in this wrapper, so a Get always reflects the native state, including changes made by a
  /// native Read.
  /// </summary>
  public void SetHSR(int h) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetHSR(swigCPtr, h);
  }

  public int GetHSR() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetHSR(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Setters and getters, unlike Read and Write, do not check SWIGPendingException after the native
  /// call.
  /// </summary>
  public void SetTransparentHSR(int t) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetTransparentHSR(swigCPtr, t);
  }

  public int GetTransparentHSR() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetTransparentHSR(swigCPtr);
    return ret;
  }

  public void SetTransparentStyle(int s) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetTransparentStyle(swigCPtr, s);
  }

  public int GetTransparentStyle() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetTransparentStyle(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Technology, quantization and debug settings are plain int fields forwarded unchanged in both
  /// directions.
  /// </summary>
  public void SetTechnology(int t) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetTechnology(swigCPtr, t);
  }

  public int GetTechnology() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetTechnology(swigCPtr);
    return ret;
  }

  public void SetQuantization(int q) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetQuantization(swigCPtr, q);
  }

  public int GetQuantization() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetQuantization(swigCPtr);
    return ret;
  }

  public void SetDebug(int d) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetDebug(swigCPtr, d);
  }

  public int GetDebug() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetDebug(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The displacement values travel as int; face, vertex and general displacement each have their
  /// own native field and accessor pair.
  /// </summary>
  public void SetFaceDisplacement(int d) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetFaceDisplacement(swigCPtr, d);
  }

  public int GetFaceDisplacement() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetFaceDisplacement(swigCPtr);
    return ret;
  }

  public void SetVertexDisplacement(int d) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetVertexDisplacement(swigCPtr, d);
  }

  public int GetVertexDisplacement() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetVertexDisplacement(swigCPtr);
    return ret;
  }

  public void SetGeneralDisplacement(int d) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetGeneralDisplacement(swigCPtr, d);
  }

  public int GetGeneralDisplacement() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetGeneralDisplacement(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The join cutoff angle is passed as an int, not a float, so fractional angles cannot be
  /// expressed through this accessor.
  /// </summary>
  public void SetJoinCutoffAngle(int d) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetJoinCutoffAngle(swigCPtr, d);
  }

  public int GetJoinCutoffAngle() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetJoinCutoffAngle(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Two floats go to the __SWIG_0 entry; the array overload below reaches the same setting through
  /// __SWIG_1.
  /// </summary>
  public void SetFogLimits(float n, float f) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetFogLimits__SWIG_0(swigCPtr, n, f);
  }

  /// <summary>
  /// The array is handed to native code as given; its required length is fixed by the native entry,
  /// not checked here.
  /// </summary>
  public void SetFogLimits(float[] l) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetFogLimits__SWIG_1(swigCPtr, l);
  }

  /// <summary>
  /// Returns the fog limits as a managed float array produced by the P/Invoke layer, not as a view
  /// into native memory.
  /// </summary>
  public float[] GetFogLimits() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetFogLimits(swigCPtr);
  }

  /// <summary>
  /// General lock mask and lock value are separate native fields, each with its own setter and
  /// getter; setting one does not pass through the other's accessor.
  /// </summary>
  public void SetLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLockMask(swigCPtr, m);
  }

  public int GetLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetLockMask(swigCPtr);
    return ret;
  }

  public void SetLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLockValue(swigCPtr, v);
  }

  public int GetLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetLockValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The visibility lock pair follows the same mask/value layout as the general lock pair above.
  /// </summary>
  public void SetVisibilityLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetVisibilityLockMask(swigCPtr, m);
  }

  public int GetVisibilityLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetVisibilityLockMask(swigCPtr);
    return ret;
  }

  public void SetVisibilityLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetVisibilityLockValue(swigCPtr, v);
  }

  public int GetVisibilityLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetVisibilityLockValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The colour lock accessors form one family of mask/value pairs: general colour, then face,
  /// edge, line, marker, text, window, face contrast, window contrast, back, vertex and the edge,
  /// line, marker, vertex and text contrast variants. Each pair forwards one int per call.
  /// </summary>
  public void SetColorLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorLockMask(swigCPtr, m);
  }

  public int GetColorLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorLockMask(swigCPtr);
    return ret;
  }

  public void SetColorLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorLockValue(swigCPtr, v);
  }

  public int GetColorLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorLockValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Face colour lock mask and value: the first of the per-geometry colour lock pairs.
  /// </summary>
  public void SetColorFaceLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorFaceLockMask(swigCPtr, m);
  }

  public int GetColorFaceLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorFaceLockMask(swigCPtr);
    return ret;
  }

  public void SetColorFaceLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorFaceLockValue(swigCPtr, v);
  }

  public int GetColorFaceLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorFaceLockValue(swigCPtr);
    return ret;
  }

  public void SetColorEdgeLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorEdgeLockMask(swigCPtr, m);
  }

  public int GetColorEdgeLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorEdgeLockMask(swigCPtr);
    return ret;
  }

  public void SetColorEdgeLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorEdgeLockValue(swigCPtr, v);
  }

  public int GetColorEdgeLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorEdgeLockValue(swigCPtr);
    return ret;
  }

  public void SetColorLineLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorLineLockMask(swigCPtr, m);
  }

  public int GetColorLineLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorLineLockMask(swigCPtr);
    return ret;
  }

  public void SetColorLineLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorLineLockValue(swigCPtr, v);
  }

  public int GetColorLineLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorLineLockValue(swigCPtr);
    return ret;
  }

  public void SetColorMarkerLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorMarkerLockMask(swigCPtr, m);
  }

  public int GetColorMarkerLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorMarkerLockMask(swigCPtr);
    return ret;
  }

  public void SetColorMarkerLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorMarkerLockValue(swigCPtr, v);
  }

  public int GetColorMarkerLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorMarkerLockValue(swigCPtr);
    return ret;
  }

  public void SetColorTextLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorTextLockMask(swigCPtr, m);
  }

  public int GetColorTextLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorTextLockMask(swigCPtr);
    return ret;
  }

  public void SetColorTextLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorTextLockValue(swigCPtr, v);
  }

  public int GetColorTextLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorTextLockValue(swigCPtr);
    return ret;
  }

  public void SetColorWindowLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorWindowLockMask(swigCPtr, m);
  }

  public int GetColorWindowLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorWindowLockMask(swigCPtr);
    return ret;
  }

  public void SetColorWindowLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorWindowLockValue(swigCPtr, v);
  }

  public int GetColorWindowLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorWindowLockValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The contrast colour locks continue the same mask/value pattern, with a separate native field
  /// for each kind.
  /// </summary>
  public void SetColorFaceContrastLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorFaceContrastLockMask(swigCPtr, m);
  }

  public int GetColorFaceContrastLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorFaceContrastLockMask(swigCPtr);
    return ret;
  }

  public void SetColorFaceContrastLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorFaceContrastLockValue(swigCPtr, v);
  }

  public int GetColorFaceContrastLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorFaceContrastLockValue(swigCPtr);
    return ret;
  }

  public void SetColorWindowContrastLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorWindowContrastLockMask(swigCPtr, m);
  }

  public int GetColorWindowContrastLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorWindowContrastLockMask(swigCPtr);
    return ret;
  }

  public void SetColorWindowContrastLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorWindowContrastLockValue(swigCPtr, v);
  }

  public int GetColorWindowContrastLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorWindowContrastLockValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Back and vertex colour locks follow the same pattern as the other colour lock pairs.
  /// </summary>
  public void SetColorBackLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorBackLockMask(swigCPtr, m);
  }

  public int GetColorBackLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorBackLockMask(swigCPtr);
    return ret;
  }

  public void SetColorBackLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorBackLockValue(swigCPtr, v);
  }

  public int GetColorBackLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorBackLockValue(swigCPtr);
    return ret;
  }

  public void SetColorVertexLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorVertexLockMask(swigCPtr, m);
  }

  public int GetColorVertexLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorVertexLockMask(swigCPtr);
    return ret;
  }

  public void SetColorVertexLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorVertexLockValue(swigCPtr, v);
  }

  public int GetColorVertexLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorVertexLockValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Contrast variants for edges, lines, markers, vertices and text each have their own mask/value
  /// pair.
  /// </summary>
  public void SetColorEdgeContrastLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorEdgeContrastLockMask(swigCPtr, m);
  }

  public int GetColorEdgeContrastLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorEdgeContrastLockMask(swigCPtr);
    return ret;
  }

  public void SetColorEdgeContrastLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorEdgeContrastLockValue(swigCPtr, v);
  }

  public int GetColorEdgeContrastLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorEdgeContrastLockValue(swigCPtr);
    return ret;
  }

  public void SetColorLineContrastLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorLineContrastLockMask(swigCPtr, m);
  }

  public int GetColorLineContrastLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorLineContrastLockMask(swigCPtr);
    return ret;
  }

  public void SetColorLineContrastLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorLineContrastLockValue(swigCPtr, v);
  }

  public int GetColorLineContrastLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorLineContrastLockValue(swigCPtr);
    return ret;
  }

  public void SetColorMarkerContrastLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorMarkerContrastLockMask(swigCPtr, m);
  }

  public int GetColorMarkerContrastLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorMarkerContrastLockMask(swigCPtr);
    return ret;
  }

  public void SetColorMarkerContrastLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorMarkerContrastLockValue(swigCPtr, v);
  }

  public int GetColorMarkerContrastLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorMarkerContrastLockValue(swigCPtr);
    return ret;
  }

  public void SetColorVertexContrastLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorVertexContrastLockMask(swigCPtr, m);
  }

  public int GetColorVertexContrastLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorVertexContrastLockMask(swigCPtr);
    return ret;
  }

  public void SetColorVertexContrastLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorVertexContrastLockValue(swigCPtr, v);
  }

  public int GetColorVertexContrastLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorVertexContrastLockValue(swigCPtr);
    return ret;
  }

  public void SetColorTextContrastLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorTextContrastLockMask(swigCPtr, m);
  }

  public int GetColorTextContrastLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorTextContrastLockMask(swigCPtr);
    return ret;
  }

  public void SetColorTextContrastLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorTextContrastLockValue(swigCPtr, v);
  }

  public int GetColorTextContrastLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorTextContrastLockValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The forced-lock family repeats the lock family above with separate native fields: general,
  /// visibility, colour and each colour kind, each as a mask/value pair.
  /// </summary>
  public void SetForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetForcedLockMask(swigCPtr, m);
  }

  public int GetForcedLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetForcedLockMask(swigCPtr);
    return ret;
  }

  public void SetForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetForcedLockValue(swigCPtr, v);
  }

  public int GetForcedLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetForcedLockValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Visibility forced lock mask and value, parallel to the visibility lock pair.
  /// </summary>
  public void SetVisibilityForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetVisibilityForcedLockMask(swigCPtr, m);
  }

  public int GetVisibilityForcedLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetVisibilityForcedLockMask(swigCPtr);
    return ret;
  }

  public void SetVisibilityForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetVisibilityForcedLockValue(swigCPtr, v);
  }

  public int GetVisibilityForcedLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetVisibilityForcedLockValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Colour forced locks start here and repeat the per-kind list of the colour lock family.
  /// </summary>
  public void SetColorForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorForcedLockMask(swigCPtr, m);
  }

  public int GetColorForcedLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorForcedLockMask(swigCPtr);
    return ret;
  }

  public void SetColorForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorForcedLockValue(swigCPtr, v);
  }

  public int GetColorForcedLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorForcedLockValue(swigCPtr);
    return ret;
  }

  public void SetColorFaceForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorFaceForcedLockMask(swigCPtr, m);
  }

  public int GetColorFaceForcedLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorFaceForcedLockMask(swigCPtr);
    return ret;
  }

  public void SetColorFaceForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorFaceForcedLockValue(swigCPtr, v);
  }

  public int GetColorFaceForcedLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorFaceForcedLockValue(swigCPtr);
    return ret;
  }

  public void SetColorEdgeForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorEdgeForcedLockMask(swigCPtr, m);
  }

  public int GetColorEdgeForcedLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorEdgeForcedLockMask(swigCPtr);
    return ret;
  }

  public void SetColorEdgeForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorEdgeForcedLockValue(swigCPtr, v);
  }

  public int GetColorEdgeForcedLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorEdgeForcedLockValue(swigCPtr);
    return ret;
  }

  public void SetColorLineForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorLineForcedLockMask(swigCPtr, m);
  }

  public int GetColorLineForcedLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorLineForcedLockMask(swigCPtr);
    return ret;
  }

  public void SetColorLineForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorLineForcedLockValue(swigCPtr, v);
  }

  public int GetColorLineForcedLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorLineForcedLockValue(swigCPtr);
    return ret;
  }

  public void SetColorMarkerForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorMarkerForcedLockMask(swigCPtr, m);
  }

  public int GetColorMarkerForcedLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorMarkerForcedLockMask(swigCPtr);
    return ret;
  }

  public void SetColorMarkerForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorMarkerForcedLockValue(swigCPtr, v);
  }

  public int GetColorMarkerForcedLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorMarkerForcedLockValue(swigCPtr);
    return ret;
  }

  public void SetColorTextForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorTextForcedLockMask(swigCPtr, m);
  }

  public int GetColorTextForcedLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorTextForcedLockMask(swigCPtr);
    return ret;
  }

  public void SetColorTextForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorTextForcedLockValue(swigCPtr, v);
  }

  public int GetColorTextForcedLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorTextForcedLockValue(swigCPtr);
    return ret;
  }

  public void SetColorWindowForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorWindowForcedLockMask(swigCPtr, m);
  }

  public int GetColorWindowForcedLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorWindowForcedLockMask(swigCPtr);
    return ret;
  }

  public void SetColorWindowForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorWindowForcedLockValue(swigCPtr, v);
  }

  public int GetColorWindowForcedLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorWindowForcedLockValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Contrast forced locks follow, in the same order as the contrast locks earlier.
  /// </summary>
  public void SetColorFaceContrastForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorFaceContrastForcedLockMask(swigCPtr, m);
  }

  public int GetColorFaceContrastForcedLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorFaceContrastForcedLockMask(swigCPtr);
    return ret;
  }

  public void SetColorFaceContrastForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorFaceContrastForcedLockValue(swigCPtr, v);
  }

  public int GetColorFaceContrastForcedLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorFaceContrastForcedLockValue(swigCPtr);
    return ret;
  }

  public void SetColorWindowContrastForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorWindowContrastForcedLockMask(swigCPtr, m);
  }

  public int GetColorWindowContrastForcedLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorWindowContrastForcedLockMask(swigCPtr);
    return ret;
  }

  public void SetColorWindowContrastForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorWindowContrastForcedLockValue(swigCPtr, v);
  }

  public int GetColorWindowContrastForcedLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorWindowContrastForcedLockValue(swigCPtr);
    return ret;
  }

  public void SetColorBackForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorBackForcedLockMask(swigCPtr, m);
  }

  public int GetColorBackForcedLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorBackForcedLockMask(swigCPtr);
    return ret;
  }

  public void SetColorBackForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorBackForcedLockValue(swigCPtr, v);
  }

  public int GetColorBackForcedLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorBackForcedLockValue(swigCPtr);
    return ret;
  }

  public void SetColorVertexForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorVertexForcedLockMask(swigCPtr, m);
  }

  public int GetColorVertexForcedLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorVertexForcedLockMask(swigCPtr);
    return ret;
  }

  public void SetColorVertexForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorVertexForcedLockValue(swigCPtr, v);
  }

  public int GetColorVertexForcedLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorVertexForcedLockValue(swigCPtr);
    return ret;
  }

  public void SetColorEdgeContrastForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorEdgeContrastForcedLockMask(swigCPtr, m);
  }

  public int GetColorEdgeContrastForcedLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorEdgeContrastForcedLockMask(swigCPtr);
    return ret;
  }

  public void SetColorEdgeContrastForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorEdgeContrastForcedLockValue(swigCPtr, v);
  }

  public int GetColorEdgeContrastForcedLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorEdgeContrastForcedLockValue(swigCPtr);
    return ret;
  }

  public void SetColorLineContrastForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorLineContrastForcedLockMask(swigCPtr, m);
  }

  public int GetColorLineContrastForcedLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorLineContrastForcedLockMask(swigCPtr);
    return ret;
  }

  public void SetColorLineContrastForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorLineContrastForcedLockValue(swigCPtr, v);
  }

  public int GetColorLineContrastForcedLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorLineContrastForcedLockValue(swigCPtr);
    return ret;
  }

  public void SetColorMarkerContrastForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorMarkerContrastForcedLockMask(swigCPtr, m);
  }

  public int GetColorMarkerContrastForcedLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorMarkerContrastForcedLockMask(swigCPtr);
    return ret;
  }

  public void SetColorMarkerContrastForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorMarkerContrastForcedLockValue(swigCPtr, v);
  }

  public int GetColorMarkerContrastForcedLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorMarkerContrastForcedLockValue(swigCPtr);
    return ret;
  }

  public void SetColorVertexContrastForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorVertexContrastForcedLockMask(swigCPtr, m);
  }

  public int GetColorVertexContrastForcedLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorVertexContrastForcedLockMask(swigCPtr);
    return ret;
  }

  public void SetColorVertexContrastForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorVertexContrastForcedLockValue(swigCPtr, v);
  }

  public int GetColorVertexContrastForcedLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorVertexContrastForcedLockValue(swigCPtr);
    return ret;
  }

  public void SetColorTextContrastForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorTextContrastForcedLockMask(swigCPtr, m);
  }

  public int GetColorTextContrastForcedLockMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorTextContrastForcedLockMask(swigCPtr);
    return ret;
  }

  public void SetColorTextContrastForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorTextContrastForcedLockValue(swigCPtr, v);
  }

  public int GetColorTextContrastForcedLockValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorTextContrastForcedLockValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Buffer options use the same mask/value pairing as the lock settings, plus a separate size
  /// limit below.
  /// </summary>
  public void SetBufferOptionsMask(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetBufferOptionsMask(swigCPtr, v);
  }

  public int GetBufferOptionsMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetBufferOptionsMask(swigCPtr);
    return ret;
  }

  public void SetBufferOptionsValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetBufferOptionsValue(swigCPtr, v);
  }

  public int GetBufferOptionsValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetBufferOptionsValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The buffer size limit is an int forwarded unchanged; no range check happens on the managed
  /// side.
  /// </summary>
  public void SetBufferSizeLimit(int l) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetBufferSizeLimit(swigCPtr, l);
  }

  public int GetBufferSizeLimit() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetBufferSizeLimit(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Stereo separation and distance are float fields, passed and returned as single precision.
  /// </summary>
  public void SetStereoSeparation(float s) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetStereoSeparation(swigCPtr, s);
  }

  public float GetStereoSeparation() {
    float ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetStereoSeparation(swigCPtr);
    return ret;
  }

  public void SetStereoDistance(float d) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetStereoDistance(swigCPtr, d);
  }

  public float GetStereoDistance() {
    float ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetStereoDistance(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Hidden-line options, dim factor, face displacement, line pattern and face sorting algorithm
  /// form one group of accessors.
  /// </summary>
  public void SetHlrOptions(int o) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetHlrOptions(swigCPtr, o);
  }

  public int GetHlrOptions() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetHlrOptions(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Dim factor and HLR face displacement are floats, unlike the int displacements earlier.
  /// </summary>
  public void SetHlrDimFactor(float d) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetHlrDimFactor(swigCPtr, d);
  }

  public float GetHlrDimFactor() {
    float ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetHlrDimFactor(swigCPtr);
    return ret;
  }

  public void SetHlrFaceDisplacement(float d) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetHlrFaceDisplacement(swigCPtr, d);
  }

  public float GetHlrFaceDisplacement() {
    float ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetHlrFaceDisplacement(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The HLR line pattern is set and read as an int.
  /// </summary>
  public void SetHlrLinePattern(int p) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetHlrLinePattern(swigCPtr, p);
  }

  public int GetHlrLinePattern() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetHlrLinePattern(swigCPtr);
    return ret;
  }

  public void SetHlrFaceSortingAlgorithm(int a) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetHlrFaceSortingAlgorithm(swigCPtr, a);
  }

  public float GetHlrFaceSortingAlgorithm() {
    float ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetHlrFaceSortingAlgorithm(swigCPtr);
    return ret;
  }

  /// <summary>
  /// NURBS options use a mask/value pair; the curve and surface budgets below are plain ints.
  /// </summary>
  public void SetNURBSOptionsMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetNURBSOptionsMask(swigCPtr, m);
  }

  public int GetNURBSOptionsMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetNURBSOptionsMask(swigCPtr);
    return ret;
  }

  public void SetNURBSOptionsValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetNURBSOptionsValue(swigCPtr, v);
  }

  public int GetNURBSOptionsValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetNURBSOptionsValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Curve, continued-curve, surface and surface-trim budgets each have their own native field.
  /// </summary>
  public void SetNURBSCurveBudget(int b) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetNURBSCurveBudget(swigCPtr, b);
  }

  public int GetNURBSCurveBudget() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetNURBSCurveBudget(swigCPtr);
    return ret;
  }

  public void SetNURBSCurveContinuedBudget(int b) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetNURBSCurveContinuedBudget(swigCPtr, b);
  }

  public int GetNURBSCurveContinuedBudget() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetNURBSCurveContinuedBudget(swigCPtr);
    return ret;
  }

  public void SetNURBSSurfaceBudget(int b) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetNURBSSurfaceBudget(swigCPtr, b);
  }

  public int GetNURBSSurfaceBudget() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetNURBSSurfaceBudget(swigCPtr);
    return ret;
  }

  public void SetNURBSSurfaceTrimBudget(int b) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetNURBSSurfaceTrimBudget(swigCPtr, b);
  }

  public int GetNURBSSurfaceTrimBudget() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetNURBSSurfaceTrimBudget(swigCPtr);
    return ret;
  }

  /// <summary>
  /// LOD settings begin with a mask/value pair, followed by scalar settings and then the
  /// list-valued ratios, thresholds and cutoffs.
  /// </summary>
  public void SetLodOptionsMask(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodOptionsMask(swigCPtr, v);
  }

  public int GetLodOptionsMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodOptionsMask(swigCPtr);
    return ret;
  }

  public void SetLodOptionsValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodOptionsValue(swigCPtr, v);
  }

  public int GetLodOptionsValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodOptionsValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Algorithm, minimum triangle count, level count, clamp, maximum degree and fallback are ints
  /// forwarded unchanged.
  /// </summary>
  public void SetLodAlgorithm(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodAlgorithm(swigCPtr, v);
  }

  public int GetLodAlgorithm() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodAlgorithm(swigCPtr);
    return ret;
  }

  public void SetLodMinimumTriangleCount(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodMinimumTriangleCount(swigCPtr, v);
  }

  public int GetLodMinimumTriangleCount() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodMinimumTriangleCount(swigCPtr);
    return ret;
  }

  public void SetLodNumLevels(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodNumLevels(swigCPtr, v);
  }

  public int GetLodNumLevels() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodNumLevels(swigCPtr);
    return ret;
  }

  public void SetLodClamp(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodClamp(swigCPtr, v);
  }

  public int GetLodClamp() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodClamp(swigCPtr);
    return ret;
  }

  public void SetLodMaxDegree(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodMaxDegree(swigCPtr, v);
  }

  public int GetLodMaxDegree() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodMaxDegree(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The LOD tolerance is the one float among the scalar LOD settings.
  /// </summary>
  public void SetLodTolerance(float v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodTolerance(swigCPtr, v);
  }

  public float GetLodTolerance() {
    float ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodTolerance(swigCPtr);
    return ret;
  }

  public void SetLodFallback(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodFallback(swigCPtr, v);
  }

  public int GetLodFallback() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodFallback(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Three ways to set the LOD bounding box: six floats for two corners, two arrays for start and
  /// end points, or one array holding both. C# resolves the overload by argument types, and each
  /// overload calls its own native entry.
  /// </summary>
  public void SetLodBounding(float x1, float y1, float z1, float x2, float y2, float z2) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodBounding__SWIG_0(swigCPtr, x1, y1, z1, x2, y2, z2);
  }

  /// <summary>
  /// Two arrays select __SWIG_1; their lengths are not checked on the managed side.
  /// </summary>
  public void SetLodBounding(float[] s, float[] e) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodBounding__SWIG_1(swigCPtr, s, e);
  }

  /// <summary>
  /// A single array selects __SWIG_2, which takes both corners from one array.
  /// </summary>
  public void SetLodBounding(float[] p) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodBounding__SWIG_2(swigCPtr, p);
  }

  /// <summary>
  /// The getter returns one float array for the whole bounding box, matching the single-array
  /// setter's form.
  /// </summary>
  public float[] GetLodBounding() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodBounding(swigCPtr);
  }

  /// <summary>
  /// Sets a single ratio through its own native entry, separate from the list setters below.
  /// </summary>
  public void SetLodRatio(float r) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodRatio(swigCPtr, r);
  }

  /// <summary>
  /// The list setter takes an explicit count c together with the array r; c is passed as given, so
  /// it should agree with the data in r.
  /// </summary>
  public void SetLodRatios(int c, float[] r) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodRatios__SWIG_0(swigCPtr, c, r);
  }

  /// <summary>
  /// The count-only overload passes c alone through a different native entry.
  /// </summary>
  public void SetLodRatios(int c) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodRatios__SWIG_1(swigCPtr, c);
  }

  /// <summary>
  /// The number of ratios comes from its own call, separate from GetLodRatios below.
  /// </summary>
  public int GetLodNumRatios() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodNumRatios(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the ratios as a managed float array built by the P/Invoke layer.
  /// </summary>
  public float[] GetLodRatios() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodRatios__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// The threshold type is an int setting kept apart from the threshold values themselves.
  /// </summary>
  public void SetLodThresholdType(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodThresholdType(swigCPtr, v);
  }

  public int GetLodThresholdType() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodThresholdType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Thresholds follow the ratios layout: a single setter, count-plus-array and count-only list
  /// setters, a count getter and an array getter.
  /// </summary>
  public void SetLodThreshold(float r) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodThreshold(swigCPtr, r);
  }

  public void SetLodThresholds(int c, float[] r) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodThresholds__SWIG_0(swigCPtr, c, r);
  }

  public void SetLodThresholds(int c) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodThresholds__SWIG_1(swigCPtr, c);
  }

  public int GetLodNumThresholds() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodNumThresholds(swigCPtr);
    return ret;
  }

  public float[] GetLodThresholds() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodThresholds__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Cutoffs follow the same layout as ratios and thresholds.
  /// </summary>
  public void SetLodCutoff(float r) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodCutoff(swigCPtr, r);
  }

  public void SetLodCutoffs(int c, float[] r) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodCutoffs__SWIG_0(swigCPtr, c, r);
  }

  public void SetLodCutoffs(int c) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodCutoffs__SWIG_1(swigCPtr, c);
  }

  public int GetLodNumCutoffs() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodNumCutoffs(swigCPtr);
    return ret;
  }

  public float[] GetLodCutoffs() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodCutoffs__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// The tessellation mask is an int; the cylinder and sphere settings below carry their counts in
  /// strings.
  /// </summary>
  public void SetTessellationMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetTessellationMask(swigCPtr, m);
  }

  public int GetTessellationMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetTessellationMask(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sets a single cylinder tessellation value through its own native entry.
  /// </summary>
  public void SetCylinderTessellation(int n) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetCylinderTessellation(swigCPtr, n);
  }

  /// <summary>
  /// The list form passes a count c and a .NET string n; each crosses to native code as given, with
  /// no check here that they agree.
  /// </summary>
  public void SetCylinderTessellations(int c, string n) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetCylinderTessellations__SWIG_0(swigCPtr, c, n);
  }

  public void SetCylinderTessellations(int c) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetCylinderTessellations__SWIG_1(swigCPtr, c);
  }

  /// <summary>
  /// The count and the string are read back through two separate calls.
  /// </summary>
  public int GetNumCylinderTessellations() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetNumCylinderTessellations(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the cylinder tessellation list as a .NET string.
  /// </summary>
  public string GetCylinderTessellations() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetCylinderTessellations__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Sphere tessellation uses the same single, list and count-only setters as cylinder
  /// tessellation, with matching getters.
  /// </summary>
  public void SetSphereTessellation(int n) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSphereTessellation(swigCPtr, n);
  }

  public void SetSphereTessellations(int c, string n) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSphereTessellations__SWIG_0(swigCPtr, c, n);
  }

  public void SetSphereTessellations(int c) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSphereTessellations__SWIG_1(swigCPtr, c);
  }

  public int GetNumSphereTessellations() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetNumSphereTessellations(swigCPtr);
    return ret;
  }

  public string GetSphereTessellations() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetSphereTessellations__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Geometry options mask, hard edge angle and mask transform are each forwarded to their own
  /// native field.
  /// </summary>
  public void SetGeometryOptionsMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetGeometryOptionsMask(swigCPtr, m);
  }

  public int GetGeometryOptionsMask() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetGeometryOptionsMask(swigCPtr);
    return ret;
  }

  public void SetHardEdgeAngle(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetHardEdgeAngle(swigCPtr, m);
  }

  public float GetHardEdgeAngle() {
    float ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetHardEdgeAngle(swigCPtr);
    return ret;
  }

  public void SetMaskTransform(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetMaskTransform(swigCPtr, m);
  }

  public int GetMaskTransform() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetMaskTransform(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The cut-geometry settings: mode, level, colour match and usage as ints, then tolerance, edge
  /// weight and edge pattern.
  /// </summary>
  public void SetCutGeometry(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetCutGeometry(swigCPtr, m);
  }

  public int GetCutGeometry() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetCutGeometry(swigCPtr);
    return ret;
  }

  public void SetCutGeometryLevel(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetCutGeometryLevel(swigCPtr, m);
  }

  public int GetCutGeometryLevel() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetCutGeometryLevel(swigCPtr);
    return ret;
  }

  public void SetCutGeometryColorMatch(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetCutGeometryColorMatch(swigCPtr, m);
  }

  public int GetCutGeometryColorMatch() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetCutGeometryColorMatch(swigCPtr);
    return ret;
  }

  public void SetCutGeometryUsage(int u) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetCutGeometryUsage(swigCPtr, u);
  }

  public int GetCutGeometryUsage() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetCutGeometryUsage(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The cut-geometry tolerance is a float.
  /// </summary>
  public void SetCutGeometryTolerance(float m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetCutGeometryTolerance(swigCPtr, m);
  }

  public float GetCutGeometryTolerance() {
    float ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetCutGeometryTolerance(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The edge weight can be set with explicit units or as a value alone; the two overloads call
  /// different native entries, and the units are read back through GetCutGeometryEdgeWeightUnits.
  /// </summary>
  public void SetCutGeometryEdgeWeight(float value, int units) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetCutGeometryEdgeWeight__SWIG_0(swigCPtr, value, units);
  }

  public void SetCutGeometryEdgeWeight(float value) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetCutGeometryEdgeWeight__SWIG_1(swigCPtr, value);
  }

  public float GetCutGeometryEdgeWeight() {
    float ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetCutGeometryEdgeWeight(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the units stored with the edge weight as an int.
  /// </summary>
  public int GetCutGeometryEdgeWeightUnits() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetCutGeometryEdgeWeightUnits(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The edge pattern can be set from a string or from an int length; the overload is chosen by
  /// argument type.
  /// </summary>
  public void SetCutGeometryEdgePattern(string pattern) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetCutGeometryEdgePattern__SWIG_0(swigCPtr, pattern);
  }

  public void SetCutGeometryEdgePattern(int length) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetCutGeometryEdgePattern__SWIG_1(swigCPtr, length);
  }

  /// <summary>
  /// Returns the edge pattern as a .NET string.
  /// </summary>
  public string GetCutGeometryEdgePattern() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetCutGeometryEdgePattern__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// The display list level is an int setting.
  /// </summary>
  public void SetDisplayListLevel(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetDisplayListLevel(swigCPtr, m);
  }

  public int GetDisplayListLevel() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetDisplayListLevel(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Simple shadow settings: mode, blur and resolution as ints, then light, plane, colour and
  /// opacity as floats.
  /// </summary>
  public void SetSimpleShadow(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSimpleShadow(swigCPtr, m);
  }

  public int GetSimpleShadow() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetSimpleShadow(swigCPtr);
    return ret;
  }

  public void SetSimpleShadowBlur(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSimpleShadowBlur(swigCPtr, m);
  }

  public int GetSimpleShadowBlur() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetSimpleShadowBlur(swigCPtr);
    return ret;
  }

  public void SetSimpleShadowResolution(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSimpleShadowResolution(swigCPtr, m);
  }

  public int GetSimpleShadowResolution() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetSimpleShadowResolution(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The light can be given as three floats or as one array; each form calls its own native entry.
  /// </summary>
  public void SetSimpleShadowLight(float x, float y, float z) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSimpleShadowLight__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetSimpleShadowLight(float[] l) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSimpleShadowLight__SWIG_1(swigCPtr, l);
  }

  /// <summary>
  /// Reads the shadow light back as a float array; note the lower-case get in this name when
  /// calling it.
  /// </summary>
  public float[] getSimpleShadowLight() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_getSimpleShadowLight(swigCPtr);
  }

  /// <summary>
  /// The shadow plane is given as four floats a, b, c, d or as one array.
  /// </summary>
  public void SetSimpleShadowPlane(float a, float b, float c, float d) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSimpleShadowPlane__SWIG_0(swigCPtr, a, b, c, d);
  }

  public void SetSimpleShadowPlane(float[] p) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSimpleShadowPlane__SWIG_1(swigCPtr, p);
  }

  public float[] GetSimpleShadowPlane() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetSimpleShadowPlane(swigCPtr);
  }

  /// <summary>
  /// The shadow colour is set from r, g, b floats or from an rgb array, and read back as a float
  /// array.
  /// </summary>
  public void SetSimpleShadowColor(float r, float g, float b) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSimpleShadowColor__SWIG_0(swigCPtr, r, g, b);
  }

  public void SetSimpleShadowColor(float[] rgb) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSimpleShadowColor__SWIG_1(swigCPtr, rgb);
  }

  public float[] GetSimpleShadowColor() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetSimpleShadowColor(swigCPtr);
  }

  /// <summary>
  /// The shadow opacity is a single float.
  /// </summary>
  public void SetSimpleShadowOpacity(float o) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSimpleShadowOpacity(swigCPtr, o);
  }

  public float GetSimpleShadowOpacity() {
    float ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetSimpleShadowOpacity(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Shadow map mode, resolution and sample count are int settings.
  /// </summary>
  public void SetShadowMap(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetShadowMap(swigCPtr, m);
  }

  public int GetShadowMap() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetShadowMap(swigCPtr);
    return ret;
  }

  public void SetShadowMapResolution(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetShadowMapResolution(swigCPtr, m);
  }

  public int GetShadowMapResolution() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetShadowMapResolution(swigCPtr);
    return ret;
  }

  public void SetShadowMapSamples(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetShadowMapSamples(swigCPtr, m);
  }

  public int GetShadowMapSamples() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetShadowMapSamples(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Simple reflection settings: mode, plane, opacity and a visibility setting.
  /// </summary>
  public void SetSimpleReflection(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSimpleReflection(swigCPtr, m);
  }

  public int GetSimpleReflection() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetSimpleReflection(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The reflection plane takes four floats or one array, like the shadow plane.
  /// </summary>
  public void SetSimpleReflectionPlane(float a, float b, float c, float d) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSimpleReflectionPlane__SWIG_0(swigCPtr, a, b, c, d);
  }

  public void SetSimpleReflectionPlane(float[] p) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSimpleReflectionPlane__SWIG_1(swigCPtr, p);
  }

  public float[] GetSimpleReflectionPlane() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetSimpleReflectionPlane(swigCPtr);
  }

  /// <summary>
  /// The reflection opacity is a single float.
  /// </summary>
  public void SetSimpleReflectionOpacity(float o) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSimpleReflectionOpacity(swigCPtr, o);
  }

  public float GetSimpleReflectionOpacity() {
    float ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetSimpleReflectionOpacity(swigCPtr);
    return ret;
  }

  public void SetSimpleReflectionVisibilityMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSimpleReflectionVisibilityMask(swigCPtr, m);
  }

  public int GetSimpleReflectionVisibilityValue() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetSimpleReflectionVisibilityValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The depth range takes near and far as two floats or as one array, and is returned as a float
  /// array.
  /// </summary>
  public void SetDepthRange(float n, float f) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetDepthRange__SWIG_0(swigCPtr, n, f);
  }

  public void SetDepthRange(float[] l) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetDepthRange__SWIG_1(swigCPtr, l);
  }

  public float[] GetDepthRange() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetDepthRange(swigCPtr);
  }

  /// <summary>
  /// Eight SetScreenRange overloads: four to eight floats select __SWIG_4 down to __SWIG_0 by
  /// count. Example: SetScreenRange(0f, 1f, 0f, 1f) calls __SWIG_4 with only the four range values.
  /// </summary>
  public void SetScreenRange(float l, float r, float b, float t, float lo, float ro, float bo, float to) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetScreenRange__SWIG_0(swigCPtr, l, r, b, t, lo, ro, bo, to);
  }

  public void SetScreenRange(float l, float r, float b, float t, float lo, float ro, float bo) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetScreenRange__SWIG_1(swigCPtr, l, r, b, t, lo, ro, bo);
  }

  public void SetScreenRange(float l, float r, float b, float t, float lo, float ro) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetScreenRange__SWIG_2(swigCPtr, l, r, b, t, lo, ro);
  }

  public void SetScreenRange(float l, float r, float b, float t, float lo) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetScreenRange__SWIG_3(swigCPtr, l, r, b, t, lo);
  }

  public void SetScreenRange(float l, float r, float b, float t) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetScreenRange__SWIG_4(swigCPtr, l, r, b, t);
  }

  /// <summary>
  /// A single array selects __SWIG_5.
  /// </summary>
  public void SetScreenRange(float[] l) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetScreenRange__SWIG_5(swigCPtr, l);
  }

  /// <summary>
  /// Two arrays, range and offsets, select __SWIG_6.
  /// </summary>
  public void SetScreenRange(float[] l, float[] o) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetScreenRange__SWIG_6(swigCPtr, l, o);
  }

  /// <summary>
  /// An int followed by an array selects __SWIG_7; n is passed through as given.
  /// </summary>
  public void SetScreenRange(int n, float[] l) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetScreenRange__SWIG_7(swigCPtr, n, l);
  }

  /// <summary>
  /// All screen-range forms are read back through this one float-array getter.
  /// </summary>
  public float[] GetScreenRange() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetScreenRange(swigCPtr);
  }

  /// <summary>
  /// The ambient up vector is set from three floats or an array and returned as a float array.
  /// </summary>
  public void SetAmbientUpVector(float x, float y, float z) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetAmbientUpVector__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetAmbientUpVector(float[] v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetAmbientUpVector__SWIG_1(swigCPtr, v);
  }

  public float[] GetAmbientUpVector() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetAmbientUpVector(swigCPtr);
  }

  /// <summary>
  /// The image scale takes x and y floats or an array.
  /// </summary>
  public void SetImageScale(float x, float y) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetImageScale__SWIG_0(swigCPtr, x, y);
  }

  public void SetImageScale(float[] s) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetImageScale__SWIG_1(swigCPtr, s);
  }

  public float[] GetImageScale() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetImageScale(swigCPtr);
  }

  /// <summary>
  /// The image tint colour takes r, g, b floats or an rgb array.
  /// </summary>
  public void SetImageTintColor(float r, float g, float b) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetImageTintColor__SWIG_0(swigCPtr, r, g, b);
  }

  public void SetImageTintColor(float[] rgb) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetImageTintColor__SWIG_1(swigCPtr, rgb);
  }

  public float[] GetImageTintColor() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetImageTintColor(swigCPtr);
  }

  /// <summary>
  /// The diffuse texture tint colour has the same three forms as the image tint.
  /// </summary>
  public void SetDiffuseTextureTintColor(float r, float g, float b) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetDiffuseTextureTintColor__SWIG_0(swigCPtr, r, g, b);
  }

  public void SetDiffuseTextureTintColor(float[] rgb) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetDiffuseTextureTintColor__SWIG_1(swigCPtr, rgb);
  }

  public float[] GetDiffuseTextureTintColor() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetDiffuseTextureTintColor(swigCPtr);
  }

  /// <summary>
  /// Anti-aliasing is an int setting.
  /// </summary>
  public void SetAntiAlias(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetAntiAlias(swigCPtr, m);
  }

  public int GetAntiAlias() {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetAntiAlias(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Vertex decimation is a float setting, read back as a float.
  /// </summary>
  public void SetVertexDecimation(float f) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetVertexDecimation(swigCPtr, f);
  }

  public float GetVertexDecimation() {
    float ret = HCSSTREAMPINVOKE.TK_Rendering_Options_GetVertexDecimation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each virtual method a subclass overrides, then hands all nine slots
  /// to native code in one call. It runs once, from the parameterless constructor, after swigCPtr
  /// is set.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each test uses the matching swigMethodTypes array, so the delegate slot, the method
    // signature and the native callback stay aligned by index.
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Rendering_Options_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Rendering_Options_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Rendering_Options_2(SwigDirectorMethodExecute);
    // The two Interpret overloads are told apart only by their parameter types: swigMethodTypes3
    // has a trailing int, and swigMethodTypes4 does not.
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Rendering_Options_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Rendering_Options_4(SwigDirectorMethodInterpret__SWIG_1);
    // Interpret_special is detected on its own name with a trailing string parameter.
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Rendering_Options_5(SwigDirectorMethodInterpret_special);
    // Reset is detected with an empty type array, which matches only the parameterless overload.
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Rendering_Options_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Rendering_Options_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Rendering_Options_8(SwigDirectorMethodNeedsContext);
    // Null slots are passed through unchanged, so native code gets callbacks only for the
    // overridden methods. The delegate fields must stay set for as long as native code may call
    // them, which is why they are fields and not locals.
    HCSSTREAMPINVOKE.TK_Rendering_Options_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Decides whether the runtime type overrides a given virtual method with exactly the listed
  /// parameter types. Read, Write and Reset call it on every invocation, and SwigDirectorConnect
  /// calls it once per callback slot.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public and non-public instance methods are both searched, so a protected override is found
    // as well as a public one.
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Methods without a declaring type are skipped; the test at the end needs one.
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // The parameter count must match before types are compared, which quickly rules out other
      // overloads of the same name.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        // Types must match exactly; a parameter of a derived or base type does not count.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // True only for a virtual method declared in a subclass of TK_Rendering_Options whose
      // declaring type differs from where the method was first declared. Example: class MyOpts :
      // TK_Rendering_Options with override Read(BStreamFileToolkit) is declared in MyOpts and
      // first declared in a base class, so the result is true. A new virtual Read in MyOpts is its
      // own base definition, so the result is false. A plain TK_Rendering_Options is not a
      // subclass of itself, so it is always false.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Rendering_Options)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    // No matching override was found, so callers use the ordinary native entry and leave the
    // delegate slot null.
    return false;
  }

  /// <summary>
  /// Director callbacks: native code passes raw pointers, which are wrapped here before the managed
  /// virtual method is called, and the result is converted back to the native type.
  /// </summary>
  private int SwigDirectorMethodRead(IntPtr tk) {
    // The toolkit wrapper is built with ownership false, so disposing it never deletes the native
    // toolkit that native code still owns. The TK_Status result is cast to int for the native
    // return.
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodWrite(IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Execute is reached only through this callback; this file has no managed forwarding method for
  /// it.
  /// </summary>
  private int SwigDirectorMethodExecute(IntPtr tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// key and variant are passed through unchanged to the three-argument Interpret override.
  /// </summary>
  private int SwigDirectorMethodInterpret__SWIG_0(IntPtr tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  /// <summary>
  /// The two-argument form calls the Interpret overload without variant.
  /// </summary>
  private int SwigDirectorMethodInterpret__SWIG_1(IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  /// <summary>
  /// The string argument is passed through unchanged, as it was marshalled by the native call.
  /// </summary>
  private int SwigDirectorMethodInterpret_special(IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  /// <summary>
  /// Calls the managed Reset, which is an override when this delegate is registered, because
  /// SwigDirectorConnect creates it only in that case.
  /// </summary>
  private void SwigDirectorMethodReset() {
    Reset();
  }

  /// <summary>
  /// A zero instance pointer becomes null instead of a wrapper around a null pointer. A nonzero one
  /// is wrapped with ownership false, like the toolkit.
  /// </summary>
  private bool SwigDirectorMethodMatch_Instance(IntPtr tk, IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero ? null : new Recorded_Instance(instance, false)));
  }

  /// <summary>
  /// Returns the override's bool directly; no status cast is needed.
  /// </summary>
  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// The delegate signatures match the native callback table: a toolkit pointer first, int results
  /// standing for TK_Status, and bool for the two predicate callbacks.
  /// </summary>
  public delegate int SwigDelegateTK_Rendering_Options_0(IntPtr tk);
  public delegate int SwigDelegateTK_Rendering_Options_1(IntPtr tk);
  public delegate int SwigDelegateTK_Rendering_Options_2(IntPtr tk);
  public delegate int SwigDelegateTK_Rendering_Options_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Rendering_Options_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Rendering_Options_5(IntPtr tk, long key, string special);
  /// <summary>
  /// The Reset callback takes no arguments and returns nothing.
  /// </summary>
  public delegate void SwigDelegateTK_Rendering_Options_6();
  public delegate bool SwigDelegateTK_Rendering_Options_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Rendering_Options_8(IntPtr tk);

  /// <summary>
  /// Parameter lists of the managed methods, used by SwigDerivedClassHasMethod; index n here pairs
  /// with delegate slot n and swigDelegate n.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// The empty list matches only a parameterless Reset.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[] {  };
  /// <summary>
  /// Match_Instance takes the managed Recorded_Instance type, not an IntPtr, because the test
  /// compares against the override's own signature.
  /// </summary>
  private static Type[] swigMethodTypes7 = new Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(BStreamFileToolkit) };
}
