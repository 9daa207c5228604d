/*
 * Wraps one native event record (modifier keys, mouse buttons, arrow keys, positions, joystick
 * values, character, timer id, flags and wheel delta) behind a HandleRef and forwards every getter
 * and setter to HCSMVOPINVOKE on each call, so nothing is cached on the managed side. The
 * swigCMemOwn flag decides whether Dispose or the finalizer deletes the native object. swigRelease
 * lets a caller take that ownership away. Objects returned from the event, such as the view and
 * the points, come back as new wrappers that do not own their native memory.
 */
using System;
using System.Runtime.InteropServices;

public class HEventInfo : IDisposable {
  /// <summary>
  /// Handle to the native event; it is reset to a zero handle after disposal, and later calls then
  /// pass that zero handle to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object; it is cleared before the delete so
  /// a second Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; pass false for borrowed pointers, as GetView and the HPoint
  /// getters do, so disposing the wrapper never deletes them.
  /// </summary>
  public HEventInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
  /// managed side throwing.
  /// </summary>
  public static HandleRef getCPtr(HEventInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: the handle is copied, the flag is cleared so Dispose only
  /// zeroes this wrapper without deleting, and the copied handle is returned; an unowned object
  /// throws, and null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HEventInfo obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; the cleanup is
  /// the same since disposing is not consulted.
  /// </summary>
  ~HEventInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking serializes an explicit Dispose against the finalizer thread; the zero-handle check
    // makes every later call a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HEventInfo(swigCPtr);
        }
        // Zeroed whether or not the memory was owned, so a borrowed wrapper also becomes unusable
        // after Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Read from the native side once, when the type is initialized.
  /// </summary>
  static public readonly int MAX_TOUCHES = HCSMVOPINVOKE.HEventInfo_MAX_TOUCHES_get();
  /// <summary>
  /// Creates an owned native event bound to the view; a null view is passed as a zero handle.
  /// </summary>
  public HEventInfo(HBaseView view) : this(HCSMVOPINVOKE.new_HEventInfo(HBaseView.getCPtr(view)), true) {
  }

  /// <summary>
  /// Each of these boolean queries asks the native event at call time, so it reflects whatever
  /// flags were last set there.
  /// </summary>
  public bool Control()
{
    bool ret = HCSMVOPINVOKE.HEventInfo_Control(swigCPtr);
    return ret;
}

  public bool Shift()
{
    bool ret = HCSMVOPINVOKE.HEventInfo_Shift(swigCPtr);
    return ret;
}

  public bool Alt()
{
    bool ret = HCSMVOPINVOKE.HEventInfo_Alt(swigCPtr);
    return ret;
}

  public bool LeftAlt()
{
    bool ret = HCSMVOPINVOKE.HEventInfo_LeftAlt(swigCPtr);
    return ret;
}

  public bool LeftControl()
{
    bool ret = HCSMVOPINVOKE.HEventInfo_LeftControl(swigCPtr);
    return ret;
}

  public bool LeftShift()
{
    bool ret = HCSMVOPINVOKE.HEventInfo_LeftShift(swigCPtr);
    return ret;
}

  public bool RightAlt()
{
    bool ret = HCSMVOPINVOKE.HEventInfo_RightAlt(swigCPtr);
    return ret;
}

  public bool RightControl()
{
    bool ret = HCSMVOPINVOKE.HEventInfo_RightControl(swigCPtr);
    return ret;
}

  public bool RightShift()
{
    bool ret = HCSMVOPINVOKE.HEventInfo_RightShift(swigCPtr);
    return ret;
}

  public bool LButton()
{
    bool ret = HCSMVOPINVOKE.HEventInfo_LButton(swigCPtr);
    return ret;
}

  public bool MButton()
{
    bool ret = HCSMVOPINVOKE.HEventInfo_MButton(swigCPtr);
    return ret;
}

  public bool RButton()
{
    bool ret = HCSMVOPINVOKE.HEventInfo_RButton(swigCPtr);
    return ret;
}

  public bool LeftArrow()
{
    bool ret = HCSMVOPINVOKE.HEventInfo_LeftArrow(swigCPtr);
    return ret;
}

  public bool UpArrow()
{
    bool ret = HCSMVOPINVOKE.HEventInfo_UpArrow(swigCPtr);
    return ret;
}

  public bool RightArrow()
{
    bool ret = HCSMVOPINVOKE.HEventInfo_RightArrow(swigCPtr);
    return ret;
}

  public bool DownArrow()
{
    bool ret = HCSMVOPINVOKE.HEventInfo_DownArrow(swigCPtr);
    return ret;
}

  /// <summary>
  /// A zero pointer becomes null; otherwise a fresh non-owning wrapper is built on each call, so
  /// two calls give distinct objects for the same view.
  /// </summary>
  public HBaseView GetView() {
    IntPtr cPtr = HCSMVOPINVOKE.HEventInfo_GetView(swigCPtr);
    HBaseView ret = (cPtr == IntPtr.Zero) ? null : new HBaseView(cPtr, false);
    return ret;
}

  /// <summary>
  /// The returned point does not own its native memory, so disposing it never deletes anything, and
  /// its validity depends on the native side.
  /// </summary>
  public HPoint GetMousePixelPos() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HEventInfo_GetMousePixelPos(swigCPtr), false);
    return ret;
}

  public HPoint GetMouseWindowPos() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HEventInfo_GetMouseWindowPos(swigCPtr), false);
    return ret;
}

  public HPoint GetMouseWorldPos() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HEventInfo_GetMouseWorldPos(swigCPtr), false);
    return ret;
}

  public HPoint GetMouseViewpointPos() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HEventInfo_GetMouseViewpointPos(swigCPtr), false);
    return ret;
}

  public HPoint GetJoystickRotation() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HEventInfo_GetJoystickRotation(swigCPtr), false);
    return ret;
}

  public HPoint GetJoystickTranslation() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HEventInfo_GetJoystickTranslation(swigCPtr), false);
    return ret;
}

  public uint GetChar()
{
    uint ret = HCSMVOPINVOKE.HEventInfo_GetChar(swigCPtr);
    return ret;
}

  public uint GetCharRepCount()
{
    uint ret = HCSMVOPINVOKE.HEventInfo_GetCharRepCount(swigCPtr);
    return ret;
}

  public uint GetTimerId()
{
    uint ret = HCSMVOPINVOKE.HEventInfo_GetTimerId(swigCPtr);
    return ret;
}

  public uint GetFlags()
{
    uint ret = HCSMVOPINVOKE.HEventInfo_GetFlags(swigCPtr);
    return ret;
}

  /// <summary>
  /// The enum is passed as its int value, so any int, including an undefined member, reaches the
  /// native side.
  /// </summary>
  public void SetType(HEventType NewType) {
    HCSMVOPINVOKE.HEventInfo_SetType(swigCPtr, (int)NewType);
  }

  /// <summary>
  /// The native int is cast back without range checks, so unknown values appear as unnamed
  /// HEventType values.
  /// </summary>
  public HEventType GetEventType() {
    HEventType ret = (HEventType)HCSMVOPINVOKE.HEventInfo_GetEventType(swigCPtr);
    return ret;
}

  /// <summary>
  /// Takes plain integer coordinates and, unlike the HPoint setters, checks no pending native
  /// exception afterwards.
  /// </summary>
  public void SetPoint(HEventType NewType, int x, int y, uint NewFlags) {
    HCSMVOPINVOKE.HEventInfo_SetPoint(swigCPtr, (int)NewType, x, y, NewFlags);
  }

  /// <summary>
  /// After the native call, any exception the native side recorded is rethrown here as a managed
  /// exception; a null point is passed as a zero handle.
  /// </summary>
  public void SetPixelPos(HEventType NewType, HPoint NewPoint, uint NewFlags) {
    HCSMVOPINVOKE.HEventInfo_SetPixelPos(swigCPtr, (int)NewType, HPoint.getCPtr(NewPoint), NewFlags);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWindowPos(HEventType NewType, HPoint NewPoint, uint NewFlags) {
    HCSMVOPINVOKE.HEventInfo_SetWindowPos(swigCPtr, (int)NewType, HPoint.getCPtr(NewPoint), NewFlags);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWorldPos(HEventType NewType, HPoint NewPoint, uint NewFlags) {
    HCSMVOPINVOKE.HEventInfo_SetWorldPos(swigCPtr, (int)NewType, HPoint.getCPtr(NewPoint), NewFlags);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetViewpointPos(HEventType NewType, HPoint NewPoint, uint NewFlags) {
    HCSMVOPINVOKE.HEventInfo_SetViewpointPos(swigCPtr, (int)NewType, HPoint.getCPtr(NewPoint), NewFlags);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Stores type, character, repeat count and flags in one native call.
  /// </summary>
  public void SetKey(HEventType NewType, uint nChar, uint nRepCnt, uint NewFlags) {
    HCSMVOPINVOKE.HEventInfo_SetKey(swigCPtr, (int)NewType, nChar, nRepCnt, NewFlags);
  }

  public void SetTimer(HEventType NewType, uint nIDEvent) {
    HCSMVOPINVOKE.HEventInfo_SetTimer(swigCPtr, (int)NewType, nIDEvent);
  }

  public void SetMouseWheelDelta(int NewWheelDelta) {
    HCSMVOPINVOKE.HEventInfo_SetMouseWheelDelta(swigCPtr, NewWheelDelta);
  }

  public void SetFlags(int flags) {
    HCSMVOPINVOKE.HEventInfo_SetFlags(swigCPtr, flags);
  }

  /// <summary>
  /// Signed, so the sign of the wheel delta is kept.
  /// </summary>
  public int GetMouseWheelDelta()
{
    int ret = HCSMVOPINVOKE.HEventInfo_GetMouseWheelDelta(swigCPtr);
    return ret;
}

}
