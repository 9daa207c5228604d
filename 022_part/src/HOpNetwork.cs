/*
 * Wraps a native network-editing operator in a managed class: each instance holds a native pointer
 * in swigCPtr, and every member forwards to a static method on HCSMVOPINVOKE with that pointer.
 * The public constructor creates an owned native object, then calls SwigDirectorConnect. That
 * method uses reflection to find which virtual methods a managed subclass overrides and passes
 * delegates for just those to the native side, so native code can call back into the overrides.
 * The overridden button handlers go the other way, choosing a native entry point by the same
 * override test and then rethrowing any exception left pending by the interop layer. Dispose
 * deletes the native object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class HOpNetwork : HBaseOperator {
  /// <summary>
  /// Native pointer for this wrapper. Pairing it with this object in a HandleRef keeps the wrapper
  /// reachable until each interop call that receives the handle returns. Dispose resets it to a
  /// zero handle, which is how a second Dispose knows there is nothing left to free.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegates handed to native code live in fields so they stay reachable as long as this
  /// object does. Native code does not keep a managed delegate alive, so a collected delegate would
  /// leave it holding a dead callback. A field stays null when its method is not overridden, and
  /// null is what director_connect then receives for that slot.
  /// </summary>
  private HOpNetwork.SwigDelegateHOpNetwork_0 swigDelegate0;
  private HOpNetwork.SwigDelegateHOpNetwork_1 swigDelegate1;
  private HOpNetwork.SwigDelegateHOpNetwork_2 swigDelegate2;
  private HOpNetwork.SwigDelegateHOpNetwork_3 swigDelegate3;
  private HOpNetwork.SwigDelegateHOpNetwork_4 swigDelegate4;
  private HOpNetwork.SwigDelegateHOpNetwork_5 swigDelegate5;
  private HOpNetwork.SwigDelegateHOpNetwork_6 swigDelegate6;
  private HOpNetwork.SwigDelegateHOpNetwork_7 swigDelegate7;
  private HOpNetwork.SwigDelegateHOpNetwork_8 swigDelegate8;
  private HOpNetwork.SwigDelegateHOpNetwork_9 swigDelegate9;
  private HOpNetwork.SwigDelegateHOpNetwork_10 swigDelegate10;
  private HOpNetwork.SwigDelegateHOpNetwork_11 swigDelegate11;
  private HOpNetwork.SwigDelegateHOpNetwork_12 swigDelegate12;
  private HOpNetwork.SwigDelegateHOpNetwork_13 swigDelegate13;
  private HOpNetwork.SwigDelegateHOpNetwork_14 swigDelegate14;
  private HOpNetwork.SwigDelegateHOpNetwork_15 swigDelegate15;
  private HOpNetwork.SwigDelegateHOpNetwork_16 swigDelegate16;
  private HOpNetwork.SwigDelegateHOpNetwork_17 swigDelegate17;
  private HOpNetwork.SwigDelegateHOpNetwork_18 swigDelegate18;
  private HOpNetwork.SwigDelegateHOpNetwork_19 swigDelegate19;
  private HOpNetwork.SwigDelegateHOpNetwork_20 swigDelegate20;
  private HOpNetwork.SwigDelegateHOpNetwork_21 swigDelegate21;
  private HOpNetwork.SwigDelegateHOpNetwork_22 swigDelegate22;
  private HOpNetwork.SwigDelegateHOpNetwork_23 swigDelegate23;
  private HOpNetwork.SwigDelegateHOpNetwork_24 swigDelegate24;
  private HOpNetwork.SwigDelegateHOpNetwork_25 swigDelegate25;

  /// <summary>
  /// Wraps an existing native pointer. The base gets the pointer converted by
  /// HOpNetwork_SWIGUpcast, while this class keeps the original for its own calls. cMemoryOwn
  /// decides whether Dispose deletes the native object. This path does not connect directors, so no
  /// overrides are wired for objects built this way directly.
  /// </summary>
  public HOpNetwork(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpNetwork_SWIGUpcast(cPtr), cMemoryOwn) {
    this.swigCPtr = new HandleRef((object) this, cPtr);
  }

  /// <summary>
  /// Null-tolerant pointer accessor: a null wrapper yields a zero handle rather than throwing, so
  /// callers can pass an absent object straight to native calls.
  /// </summary>
  public static HandleRef getCPtr(HOpNetwork obj) {
    return (object) obj == null ? new HandleRef((object) null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. It throws when this wrapper does not own
  /// the memory. The flag is cleared before Dispose, so Dispose only zeroes the handle and skips
  /// the delete, and the returned handle is then the caller's to free. A null argument gives a zero
  /// handle.
  /// </summary>
  public static HandleRef swigRelease(HOpNetwork obj) {
    if ((object) obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    }
    return new HandleRef((object) null, IntPtr.Zero);
  }

  /// <summary>
  /// The lock serialises concurrent disposal of the same wrapper. The non-zero check makes repeated
  /// calls harmless. Clearing swigCMemOwn before delete_HOpNetwork means a re-entrant call cannot
  /// delete twice. base.Dispose runs on every path, including when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (this.swigCPtr.Handle != IntPtr.Zero) {
        if (this.swigCMemOwn) {
          this.swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpNetwork(this.swigCPtr);
        }
        this.swigCPtr = new HandleRef((object) null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns, passing the view's pointer (a zero handle
  /// if view is null). SwigDirectorConnect must run after the chained constructor, because it needs
  /// swigCPtr to be set already.
  /// </summary>
  public HOpNetwork(HBaseView view) : this(HCSMVOPINVOKE.new_HOpNetwork(HBaseView.getCPtr(view)), true) {
    this.SwigDirectorConnect();
  }

  /// <summary>
  /// When a subclass overrides OnLButtonDown, reaching this body means the override called
  /// base.OnLButtonDown. In that case the SwigExplicit entry runs this class's own native code. The
  /// plain entry could dispatch through the connected director back into the override and loop.
  /// Without an override, the plain virtual entry is used. The reflection test runs again on every
  /// call.
  /// </summary>
  public override int OnLButtonDown(HEventInfo hevent) {
    int returnValue = !this.SwigDerivedClassHasMethod("OnLButtonDown", HOpNetwork.swigMethodTypes1) ? HCSMVOPINVOKE.HOpNetwork_OnLButtonDown(this.swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpNetwork_OnLButtonDownSwigExplicitHOpNetwork(this.swigCPtr, HEventInfo.getCPtr(hevent));
    // Errors raised on the native side during the call are stored rather than thrown across the
    // boundary. This check must follow the call and come before the return, or the failure would
    // be silently lost.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending)
      throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Same dispatch and exception rule as OnLButtonDown; the override test uses the signature in
  /// swigMethodTypes20.
  /// </summary>
  public override int OnLButtonDownAndMove(HEventInfo hevent) {
    int returnValue = !this.SwigDerivedClassHasMethod("OnLButtonDownAndMove", HOpNetwork.swigMethodTypes20) ? HCSMVOPINVOKE.HOpNetwork_OnLButtonDownAndMove(this.swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpNetwork_OnLButtonDownAndMoveSwigExplicitHOpNetwork(this.swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending)
      throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Same pattern as OnLButtonDown, tested against swigMethodTypes3.
  /// </summary>
  public override int OnLButtonUp(HEventInfo hevent) {
    int returnValue = !this.SwigDerivedClassHasMethod("OnLButtonUp", HOpNetwork.swigMethodTypes3) ? HCSMVOPINVOKE.HOpNetwork_OnLButtonUp(this.swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpNetwork_OnLButtonUpSwigExplicitHOpNetwork(this.swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending)
      throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Same pattern as OnLButtonDown, tested against swigMethodTypes8.
  /// </summary>
  public override int OnRButtonDown(HEventInfo hevent) {
    int returnValue = !this.SwigDerivedClassHasMethod("OnRButtonDown", HOpNetwork.swigMethodTypes8) ? HCSMVOPINVOKE.HOpNetwork_OnRButtonDown(this.swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpNetwork_OnRButtonDownSwigExplicitHOpNetwork(this.swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending)
      throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Same pattern as OnLButtonDown, tested against swigMethodTypes22.
  /// </summary>
  public override int OnRButtonDownAndMove(HEventInfo hevent) {
    int returnValue = !this.SwigDerivedClassHasMethod("OnRButtonDownAndMove", HOpNetwork.swigMethodTypes22) ? HCSMVOPINVOKE.HOpNetwork_OnRButtonDownAndMove(this.swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpNetwork_OnRButtonDownAndMoveSwigExplicitHOpNetwork(this.swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending)
      throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Same pattern as OnLButtonDown, tested against swigMethodTypes9.
  /// </summary>
  public override int OnRButtonUp(HEventInfo hevent) {
    int returnValue = !this.SwigDerivedClassHasMethod("OnRButtonUp", HOpNetwork.swigMethodTypes9) ? HCSMVOPINVOKE.HOpNetwork_OnRButtonUp(this.swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpNetwork_OnRButtonUpSwigExplicitHOpNetwork(this.swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending)
      throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// No managed copy is kept: each get and set reads or writes the native object's field through
  /// the interop layer, so the value always reflects native state.
  /// </summary>
  protected long m_NetworkKey {
    set {
      HCSMVOPINVOKE.HOpNetwork_m_NetworkKey_set(this.swigCPtr, value);
    }
    get {
      return HCSMVOPINVOKE.HOpNetwork_m_NetworkKey_get(this.swigCPtr);
    }
  }

  /// <summary>
  /// Like m_NetworkKey, this is backed only by the native field.
  /// </summary>
  protected long m_NodesKey {
    set {
      HCSMVOPINVOKE.HOpNetwork_m_NodesKey_set(this.swigCPtr, value);
    }
    get {
      return HCSMVOPINVOKE.HOpNetwork_m_NodesKey_get(this.swigCPtr);
    }
  }

  /// <summary>
  /// Backed only by the native field; writes here are visible to the native code at once.
  /// </summary>
  protected long m_SelectedNodeKey {
    set {
      HCSMVOPINVOKE.HOpNetwork_m_SelectedNodeKey_set(this.swigCPtr, value);
    }
    get {
      return HCSMVOPINVOKE.HOpNetwork_m_SelectedNodeKey_get(this.swigCPtr);
    }
  }

  /// <summary>
  /// Backed only by the native field, like the other key properties.
  /// </summary>
  protected long m_SelectedLineKey {
    set {
      HCSMVOPINVOKE.HOpNetwork_m_SelectedLineKey_set(this.swigCPtr, value);
    }
    get {
      return HCSMVOPINVOKE.HOpNetwork_m_SelectedLineKey_get(this.swigCPtr);
    }
  }

  /// <summary>
  /// This and the methods below are direct forwarders: arguments pass unchanged to the native
  /// object named by swigCPtr, and any result comes from native code. None of them checks for a
  /// pending native exception.
  /// </summary>
  protected long My_KInsert_Line(float x1, float y1, float z1, float x2, float y2, float z2) {
    return HCSMVOPINVOKE.HOpNetwork_My_KInsert_Line(this.swigCPtr, x1, y1, z1, x2, y2, z2);
  }

  protected void My_Line_Common(long key, float x1, float y1, float z1, float x2, float y2, float z2) {
    HCSMVOPINVOKE.HOpNetwork_My_Line_Common(this.swigCPtr, key, x1, y1, z1, x2, y2, z2);
  }

  protected void My_Edit_Line(long key, float x1, float y1, float z1, float x2, float y2, float z2) {
    HCSMVOPINVOKE.HOpNetwork_My_Edit_Line(this.swigCPtr, key, x1, y1, z1, x2, y2, z2);
  }

  protected void My_Delete_Line(long key) {
    HCSMVOPINVOKE.HOpNetwork_My_Delete_Line(this.swigCPtr, key);
  }

  protected long My_KInsert_Node(float x, float y, float z) {
    return HCSMVOPINVOKE.HOpNetwork_My_KInsert_Node(this.swigCPtr, x, y, z);
  }

  protected void My_Edit_Node(long key, float x, float y, float z) {
    HCSMVOPINVOKE.HOpNetwork_My_Edit_Node(this.swigCPtr, key, x, y, z);
  }

  /// <summary>
  /// The three outputs are filled by the native call itself; nothing here sets defaults.
  /// </summary>
  protected void Show_Node_Position(long key, out float x, out float y, out float z) {
    HCSMVOPINVOKE.HOpNetwork_Show_Node_Position(this.swigCPtr, key, out x, out y, out z);
  }

  protected long Get_Node_Key(long key) {
    return HCSMVOPINVOKE.HOpNetwork_Get_Node_Key(this.swigCPtr, key);
  }

  protected void My_Open_Node(long key) {
    HCSMVOPINVOKE.HOpNetwork_My_Open_Node(this.swigCPtr, key);
  }

  /// <summary>
  /// Takes no key, so what it closes is determined by state held on the native object.
  /// </summary>
  protected void My_Close_Node() {
    HCSMVOPINVOKE.HOpNetwork_My_Close_Node(this.swigCPtr);
  }

  protected long My_Renumber_Key(long key) {
    return HCSMVOPINVOKE.HOpNetwork_My_Renumber_Key(this.swigCPtr, key);
  }

  protected long GetNextKey() {
    return HCSMVOPINVOKE.HOpNetwork_GetNextKey(this.swigCPtr);
  }

  /// <summary>
  /// Checks each of the 26 overridable methods, indices 0 to 25, and creates a delegate only for
  /// those a subclass overrides. All 26 slots then go to native code in a fixed order, so a
  /// delegate's position in the director_connect call identifies the method. Reordering arguments
  /// or mismatching an index with its swigMethodTypes entry would route callbacks to the wrong
  /// method.
  /// </summary>
  private void SwigDirectorConnect() {
    if (this.SwigDerivedClassHasMethod("CreateListenerManager", HOpNetwork.swigMethodTypes0))
      this.swigDelegate0 = new HOpNetwork.SwigDelegateHOpNetwork_0(this.SwigDirectorMethodCreateListenerManager);
    if (this.SwigDerivedClassHasMethod("OnLButtonDown", HOpNetwork.swigMethodTypes1))
      this.swigDelegate1 = new HOpNetwork.SwigDelegateHOpNetwork_1(this.SwigDirectorMethodOnLButtonDown);
    if (this.SwigDerivedClassHasMethod("OnMouseMove", HOpNetwork.swigMethodTypes2))
      this.swigDelegate2 = new HOpNetwork.SwigDelegateHOpNetwork_2(this.SwigDirectorMethodOnMouseMove);
    if (this.SwigDerivedClassHasMethod("OnLButtonUp", HOpNetwork.swigMethodTypes3))
      this.swigDelegate3 = new HOpNetwork.SwigDelegateHOpNetwork_3(this.SwigDirectorMethodOnLButtonUp);
    if (this.SwigDerivedClassHasMethod("OnLButtonDblClk", HOpNetwork.swigMethodTypes4))
      this.swigDelegate4 = new HOpNetwork.SwigDelegateHOpNetwork_4(this.SwigDirectorMethodOnLButtonDblClk);
    if (this.SwigDerivedClassHasMethod("OnMButtonDown", HOpNetwork.swigMethodTypes5))
      this.swigDelegate5 = new HOpNetwork.SwigDelegateHOpNetwork_5(this.SwigDirectorMethodOnMButtonDown);
    if (this.SwigDerivedClassHasMethod("OnMButtonUp", HOpNetwork.swigMethodTypes6))
      this.swigDelegate6 = new HOpNetwork.SwigDelegateHOpNetwork_6(this.SwigDirectorMethodOnMButtonUp);
    if (this.SwigDerivedClassHasMethod("OnMButtonDblClk", HOpNetwork.swigMethodTypes7))
      this.swigDelegate7 = new HOpNetwork.SwigDelegateHOpNetwork_7(this.SwigDirectorMethodOnMButtonDblClk);
    if (this.SwigDerivedClassHasMethod("OnRButtonDown", HOpNetwork.swigMethodTypes8))
      this.swigDelegate8 = new HOpNetwork.SwigDelegateHOpNetwork_8(this.SwigDirectorMethodOnRButtonDown);
    if (this.SwigDerivedClassHasMethod("OnRButtonUp", HOpNetwork.swigMethodTypes9))
      this.swigDelegate9 = new HOpNetwork.SwigDelegateHOpNetwork_9(this.SwigDirectorMethodOnRButtonUp);
    if (this.SwigDerivedClassHasMethod("OnRButtonDblClk", HOpNetwork.swigMethodTypes10))
      this.swigDelegate10 = new HOpNetwork.SwigDelegateHOpNetwork_10(this.SwigDirectorMethodOnRButtonDblClk);
    if (this.SwigDerivedClassHasMethod("OnMouseWheel", HOpNetwork.swigMethodTypes11))
      this.swigDelegate11 = new HOpNetwork.SwigDelegateHOpNetwork_11(this.SwigDirectorMethodOnMouseWheel);
    if (this.SwigDerivedClassHasMethod("OnKeyDown", HOpNetwork.swigMethodTypes12))
      this.swigDelegate12 = new HOpNetwork.SwigDelegateHOpNetwork_12(this.SwigDirectorMethodOnKeyDown);
    if (this.SwigDerivedClassHasMethod("OnKeyUp", HOpNetwork.swigMethodTypes13))
      this.swigDelegate13 = new HOpNetwork.SwigDelegateHOpNetwork_13(this.SwigDirectorMethodOnKeyUp);
    if (this.SwigDerivedClassHasMethod("OnTouchesDown", HOpNetwork.swigMethodTypes14))
      this.swigDelegate14 = new HOpNetwork.SwigDelegateHOpNetwork_14(this.SwigDirectorMethodOnTouchesDown);
    if (this.SwigDerivedClassHasMethod("OnTouchesMove", HOpNetwork.swigMethodTypes15))
      this.swigDelegate15 = new HOpNetwork.SwigDelegateHOpNetwork_15(this.SwigDirectorMethodOnTouchesMove);
    if (this.SwigDerivedClassHasMethod("OnTouchesUp", HOpNetwork.swigMethodTypes16))
      this.swigDelegate16 = new HOpNetwork.SwigDelegateHOpNetwork_16(this.SwigDirectorMethodOnTouchesUp);
    if (this.SwigDerivedClassHasMethod("Clone", HOpNetwork.swigMethodTypes17))
      this.swigDelegate17 = new HOpNetwork.SwigDelegateHOpNetwork_17(this.SwigDirectorMethodClone);
    if (this.SwigDerivedClassHasMethod("OperatorStarted", HOpNetwork.swigMethodTypes18))
      this.swigDelegate18 = new HOpNetwork.SwigDelegateHOpNetwork_18(this.SwigDirectorMethodOperatorStarted);
    if (this.SwigDerivedClassHasMethod("GetName", HOpNetwork.swigMethodTypes19))
      this.swigDelegate19 = new HOpNetwork.SwigDelegateHOpNetwork_19(this.SwigDirectorMethodGetName);
    if (this.SwigDerivedClassHasMethod("OnLButtonDownAndMove", HOpNetwork.swigMethodTypes20))
      this.swigDelegate20 = new HOpNetwork.SwigDelegateHOpNetwork_20(this.SwigDirectorMethodOnLButtonDownAndMove);
    if (this.SwigDerivedClassHasMethod("OnMButtonDownAndMove", HOpNetwork.swigMethodTypes21))
      this.swigDelegate21 = new HOpNetwork.SwigDelegateHOpNetwork_21(this.SwigDirectorMethodOnMButtonDownAndMove);
    if (this.SwigDerivedClassHasMethod("OnRButtonDownAndMove", HOpNetwork.swigMethodTypes22))
      this.swigDelegate22 = new HOpNetwork.SwigDelegateHOpNetwork_22(this.SwigDirectorMethodOnRButtonDownAndMove);
    if (this.SwigDerivedClassHasMethod("OnLRButtonDownAndMove", HOpNetwork.swigMethodTypes23))
      this.swigDelegate23 = new HOpNetwork.SwigDelegateHOpNetwork_23(this.SwigDirectorMethodOnLRButtonDownAndMove);
    if (this.SwigDerivedClassHasMethod("OnNoButtonDownAndMove", HOpNetwork.swigMethodTypes24))
      this.swigDelegate24 = new HOpNetwork.SwigDelegateHOpNetwork_24(this.SwigDirectorMethodOnNoButtonDownAndMove);
    if (this.SwigDerivedClassHasMethod("OnTimer", HOpNetwork.swigMethodTypes25))
      this.swigDelegate25 = new HOpNetwork.SwigDelegateHOpNetwork_25(this.SwigDirectorMethodOnTimer);
    HCSMVOPINVOKE.HOpNetwork_director_connect(this.swigCPtr, this.swigDelegate0, this.swigDelegate1, this.swigDelegate2, this.swigDelegate3, this.swigDelegate4, this.swigDelegate5, this.swigDelegate6, this.swigDelegate7, this.swigDelegate8, this.swigDelegate9, this.swigDelegate10, this.swigDelegate11, this.swigDelegate12, this.swigDelegate13, this.swigDelegate14, this.swigDelegate15, this.swigDelegate16, this.swigDelegate17, this.swigDelegate18, this.swigDelegate19, this.swigDelegate20, this.swigDelegate21, this.swigDelegate22, this.swigDelegate23, this.swigDelegate24, this.swigDelegate25);
  }

  /// <summary>
  /// Scans every public and non-public instance method on the runtime type for one with this name
  /// and exactly these parameter types. For an instance of HOpNetwork itself, OnLButtonDown is
  /// declared in HOpNetwork, which is not a subclass of itself, so the result is false. For a
  /// subclass that overrides it, the declaring type is that subclass and the base definition lies
  /// in an ancestor, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfoArray = this.GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
    foreach (System.Reflection.MethodInfo info in methodInfoArray) {
      if ((object) info.DeclaringType == null)
        continue;
      if (info.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameterInfoArray = info.GetParameters();
      // A differing parameter count rules out an overload before the per-type comparison.
      if (parameterInfoArray.Length != methodTypes.Length)
        continue;
      bool flag = true;
      for (int index = 0; index < parameterInfoArray.Length; ++index) {
        // Types must match exactly; a parameter of a derived or base type of HEventInfo does not
        // count.
        if (parameterInfoArray[index].ParameterType != methodTypes[index]) {
          flag = false;
          break;
        }
      }
      if (!flag)
        continue;
      // All three tests are needed. A non-virtual method cannot be reached from native code. One
      // declared outside a subclass is HOpNetwork's own. One whose base definition is in the same
      // type starts a new virtual chain rather than overriding.
      if (info.IsVirtual && info.DeclaringType.IsSubclassOf(typeof (HOpNetwork)) && info.DeclaringType != info.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Callback reached from native code. It returns only the raw handle of the listener object,
  /// which is zero when CreateListenerManager returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodCreateListenerManager() {
    return HEventListener.getCPtr(this.CreateListenerManager()).Handle;
  }

  /// <summary>
  /// Native code passes a raw event pointer. It is wrapped with ownership false, so disposing or
  /// collecting the wrapper never deletes the native event. The int result goes straight back to
  /// the native caller.
  /// </summary>
  private int SwigDirectorMethodOnLButtonDown(IntPtr hevent) {
    return this.OnLButtonDown(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// OnMouseMove is not overridden in this class, so the subclass override or an inherited
  /// implementation runs.
  /// </summary>
  private int SwigDirectorMethodOnMouseMove(IntPtr hevent) {
    return this.OnMouseMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnLButtonUp(IntPtr hevent) {
    return this.OnLButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnLButtonDblClk(IntPtr hevent) {
    return this.OnLButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMButtonDown(IntPtr hevent) {
    return this.OnMButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMButtonUp(IntPtr hevent) {
    return this.OnMButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMButtonDblClk(IntPtr hevent) {
    return this.OnMButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnRButtonDown(IntPtr hevent) {
    return this.OnRButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnRButtonUp(IntPtr hevent) {
    return this.OnRButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnRButtonDblClk(IntPtr hevent) {
    return this.OnRButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMouseWheel(IntPtr hevent) {
    return this.OnMouseWheel(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnKeyDown(IntPtr hevent) {
    return this.OnKeyDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnKeyUp(IntPtr hevent) {
    return this.OnKeyUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnTouchesDown(IntPtr hevent) {
    return this.OnTouchesDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnTouchesMove(IntPtr hevent) {
    return this.OnTouchesMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnTouchesUp(IntPtr hevent) {
    return this.OnTouchesUp(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Only the handle goes back, so the managed clone is not kept alive by this call; a null result
  /// gives a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodClone() {
    return HBaseOperator.getCPtr(this.Clone()).Handle;
  }

  private bool SwigDirectorMethodOperatorStarted() {
    return this.OperatorStarted();
  }

  /// <summary>
  /// The returned string is converted by the interop layer on its way back to native code.
  /// </summary>
  private string SwigDirectorMethodGetName() {
    return this.GetName();
  }

  /// <summary>
  /// Same wrapping as the other event callbacks: non-owning HEventInfo, with the result returned
  /// unchanged.
  /// </summary>
  private int SwigDirectorMethodOnLButtonDownAndMove(IntPtr hevent) {
    return this.OnLButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMButtonDownAndMove(IntPtr hevent) {
    return this.OnMButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnRButtonDownAndMove(IntPtr hevent) {
    return this.OnRButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnLRButtonDownAndMove(IntPtr hevent) {
    return this.OnLRButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnNoButtonDownAndMove(IntPtr hevent) {
    return this.OnNoButtonDownAndMove(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Last callback slot, index 25, matching swigDelegate25 and swigMethodTypes25.
  /// </summary>
  private int SwigDirectorMethodOnTimer(IntPtr hevent) {
    return this.OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Parameter signatures used by the override test, indexed like the delegates. Empty arrays mark
  /// the parameterless methods 0, 17, 18 and 19; every other entry is a single HEventInfo.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[0];
  private static Type[] swigMethodTypes1 = new Type[1] { typeof (HEventInfo) };
  private static Type[] swigMethodTypes2 = new Type[1] { typeof (HEventInfo) };
  private static Type[] swigMethodTypes3 = new Type[1] { typeof (HEventInfo) };
  private static Type[] swigMethodTypes4 = new Type[1] { typeof (HEventInfo) };
  private static Type[] swigMethodTypes5 = new Type[1] { typeof (HEventInfo) };
  private static Type[] swigMethodTypes6 = new Type[1] { typeof (HEventInfo) };
  private static Type[] swigMethodTypes7 = new Type[1] { typeof (HEventInfo) };
  private static Type[] swigMethodTypes8 = new Type[1] { typeof (HEventInfo) };
  private static Type[] swigMethodTypes9 = new Type[1] { typeof (HEventInfo) };
  private static Type[] swigMethodTypes10 = new Type[1] { typeof (HEventInfo) };
  private static Type[] swigMethodTypes11 = new Type[1] { typeof (HEventInfo) };
  private static Type[] swigMethodTypes12 = new Type[1] { typeof (HEventInfo) };
  private static Type[] swigMethodTypes13 = new Type[1] { typeof (HEventInfo) };
  private static Type[] swigMethodTypes14 = new Type[1] { typeof (HEventInfo) };
  private static Type[] swigMethodTypes15 = new Type[1] { typeof (HEventInfo) };
  private static Type[] swigMethodTypes16 = new Type[1] { typeof (HEventInfo) };
  /// <summary>
  /// Clone, OperatorStarted and GetName take no arguments, so their signatures are empty.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[0];
  private static Type[] swigMethodTypes18 = new Type[0];
  private static Type[] swigMethodTypes19 = new Type[0];
  private static Type[] swigMethodTypes20 = new Type[1] { typeof (HEventInfo) };
  private static Type[] swigMethodTypes21 = new Type[1] { typeof (HEventInfo) };
  private static Type[] swigMethodTypes22 = new Type[1] { typeof (HEventInfo) };
  private static Type[] swigMethodTypes23 = new Type[1] { typeof (HEventInfo) };
  private static Type[] swigMethodTypes24 = new Type[1] { typeof (HEventInfo) };
  private static Type[] swigMethodTypes25 = new Type[1] { typeof (HEventInfo) };

  /// <summary>
  /// Delegate signatures describe what native code calls: a raw event pointer in and an int out.
  /// The number in each name is its slot in director_connect.
  /// </summary>
  public delegate int SwigDelegateHOpNetwork_1(IntPtr hevent);

  public delegate int SwigDelegateHOpNetwork_2(IntPtr hevent);

  public delegate int SwigDelegateHOpNetwork_3(IntPtr hevent);

  public delegate int SwigDelegateHOpNetwork_4(IntPtr hevent);

  public delegate int SwigDelegateHOpNetwork_5(IntPtr hevent);

  public delegate int SwigDelegateHOpNetwork_6(IntPtr hevent);

  public delegate int SwigDelegateHOpNetwork_7(IntPtr hevent);

  public delegate int SwigDelegateHOpNetwork_8(IntPtr hevent);

  public delegate int SwigDelegateHOpNetwork_9(IntPtr hevent);

  public delegate int SwigDelegateHOpNetwork_10(IntPtr hevent);

  public delegate int SwigDelegateHOpNetwork_11(IntPtr hevent);

  public delegate int SwigDelegateHOpNetwork_12(IntPtr hevent);

  public delegate int SwigDelegateHOpNetwork_13(IntPtr hevent);

  public delegate int SwigDelegateHOpNetwork_14(IntPtr hevent);

  public delegate int SwigDelegateHOpNetwork_15(IntPtr hevent);

  public delegate int SwigDelegateHOpNetwork_16(IntPtr hevent);

  /// <summary>
  /// Slot 17 returns a native pointer, the handle of the cloned operator.
  /// </summary>
  public delegate IntPtr SwigDelegateHOpNetwork_17();

  /// <summary>
  /// Slot 18 returns the managed bool from OperatorStarted to native code.
  /// </summary>
  public delegate bool SwigDelegateHOpNetwork_18();

  /// <summary>
  /// Slot 19 returns a string that the interop layer converts for native code.
  /// </summary>
  public delegate string SwigDelegateHOpNetwork_19();

  public delegate int SwigDelegateHOpNetwork_20(IntPtr hevent);

  public delegate int SwigDelegateHOpNetwork_21(IntPtr hevent);

  public delegate int SwigDelegateHOpNetwork_22(IntPtr hevent);

  public delegate int SwigDelegateHOpNetwork_23(IntPtr hevent);

  public delegate int SwigDelegateHOpNetwork_24(IntPtr hevent);

  public delegate int SwigDelegateHOpNetwork_25(IntPtr hevent);

  /// <summary>
  /// Declared last but used for slot 0, the first director_connect argument; it returns the
  /// listener's native handle.
  /// </summary>
  public delegate IntPtr SwigDelegateHOpNetwork_0();
}
