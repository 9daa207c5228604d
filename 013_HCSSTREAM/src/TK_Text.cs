/*
 * Wraps a native text opcode handler so C# can read and write text records through a
 * BStreamFileToolkit and can set or query the text's string, position, encoding, text region,
 * cursors and leaders. Each accessor passes the held native pointer to HCSSTREAMPINVOKE. Read,
 * Write and their ASCII forms then check whether the native call left a pending exception and
 * rethrow it in C#. A TK_Text built from an opcode owns its native object and connects callback
 * delegates for the virtual methods a subclass overrides, so native code can call those overrides.
 * Dispose frees the native object at most once, and swigRelease hands ownership to the caller
 * instead.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

public class TK_Text : BBaseOpcodeHandler {
  /// <summary>
  /// Pointer to the native object as its own type; the base class receives the upcast pointer.
  /// Built with this as wrapper so the object stays reachable during each native call that takes
  /// it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates handed to native code; they stay null unless a subclass overrides the
  /// matching method. Holding them in fields keeps them reachable for as long as native code may
  /// call them.
  /// </summary>
  private TK_Text.SwigDelegateTK_Text_0 swigDelegate0;
  private TK_Text.SwigDelegateTK_Text_1 swigDelegate1;
  private TK_Text.SwigDelegateTK_Text_2 swigDelegate2;
  private TK_Text.SwigDelegateTK_Text_3 swigDelegate3;
  private TK_Text.SwigDelegateTK_Text_4 swigDelegate4;
  private TK_Text.SwigDelegateTK_Text_5 swigDelegate5;
  private TK_Text.SwigDelegateTK_Text_6 swigDelegate6;
  private TK_Text.SwigDelegateTK_Text_7 swigDelegate7;
  private TK_Text.SwigDelegateTK_Text_8 swigDelegate8;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; false means only this wrapper is
  /// dropped.
  /// </summary>
  public TK_Text(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Text_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Text obj) {
    // A null wrapper becomes a zero handle, so native calls can be given a null argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes ownership to the caller: it throws if this wrapper does not own the memory. Otherwise
  /// it clears the flag before Dispose, so Dispose only zeroes the handle and leaves the native
  /// object alive for the returned pointer. A null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(TK_Text obj) {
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
  /// Locked so two threads cannot both delete the pointer. Clearing the ownership flag before the
  /// delete, and zeroing the handle after it, make a second Dispose a no-op. The base class is
  /// disposed in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Text(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates and owns a new native handler for the given opcode byte, then registers the overrides
  /// of the runtime type. Wiring happens here only, so objects wrapped from an existing pointer get
  /// no callbacks.
  /// </summary>
  public TK_Text(byte opcode) : this(HCSSTREAMPINVOKE.new_TK_Text(opcode), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // If a subclass overrides Read, native code calls back into that override. The explicit entry
    // then runs the native base implementation, so base.Read from the override does not loop back
    // into the override.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_Text_ReadSwigExplicitTK_Text(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Text_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Exceptions raised during the native call are stored rather than crossing the native
    // boundary, and are thrown here after the call returns.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_Text_WriteSwigExplicitTK_Text(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Text_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same native read path as Read but with no override check; the status comes back as an int and
  /// is cast to TK_Status.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Text_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Text_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void Reset() {
    // Chooses the explicit native entry when a subclass overrides Reset, for the same reason as
    // Read. No pending exception check follows.
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_Text_ResetSwigExplicitTK_Text(swigCPtr); else HCSSTREAMPINVOKE.TK_Text_Reset(swigCPtr);
  }

  public void SetString(string string_) {
    HCSSTREAMPINVOKE.TK_Text_SetString__SWIG_0(swigCPtr, string_);
  }

  /// <summary>
  /// Overload taking a length instead of text; the int goes to native code unchanged.
  /// </summary>
  public void SetString(int length) {
    HCSSTREAMPINVOKE.TK_Text_SetString__SWIG_1(swigCPtr, length);
  }

  public string GetString() {
    return HCSSTREAMPINVOKE.TK_Text_GetString__SWIG_0(swigCPtr);
  }

  public void SetPosition(float x, float y, float z) {
    HCSSTREAMPINVOKE.TK_Text_SetPosition__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetPosition(float[] p) {
    HCSSTREAMPINVOKE.TK_Text_SetPosition__SWIG_1(swigCPtr, p);
  }

  public float[] GetPosition() {
    return HCSSTREAMPINVOKE.TK_Text_GetPosition(swigCPtr);
  }

  public void SetDPosition(double x, double y, double z) {
    HCSSTREAMPINVOKE.TK_Text_SetDPosition__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetDPosition(double[] p) {
    HCSSTREAMPINVOKE.TK_Text_SetDPosition__SWIG_1(swigCPtr, p);
  }

  public double[] GetDPosition() {
    return HCSSTREAMPINVOKE.TK_Text_GetDPosition(swigCPtr);
  }

  public void SetEncoding(int e) {
    HCSSTREAMPINVOKE.TK_Text_SetEncoding(swigCPtr, e);
  }

  public int GetEncoding() {
    int ret = HCSSTREAMPINVOKE.TK_Text_GetEncoding(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The overloads with fewer arguments call separate native entries, so the missing o and f values
  /// are whatever those entries use.
  /// </summary>
  public void SetTextRegion(int c, float[] p, int o, int f) {
    HCSSTREAMPINVOKE.TK_Text_SetTextRegion__SWIG_0(swigCPtr, c, p, o, f);
  }

  public void SetTextRegion(int c, float[] p, int o) {
    HCSSTREAMPINVOKE.TK_Text_SetTextRegion__SWIG_1(swigCPtr, c, p, o);
  }

  public void SetTextRegion(int c, float[] p) {
    HCSSTREAMPINVOKE.TK_Text_SetTextRegion__SWIG_2(swigCPtr, c, p);
  }

  /// <summary>
  /// Double-precision counterpart of SetTextRegion, with the same three overloads.
  /// </summary>
  public void SetTextDRegion(int c, double[] p, int o, int f) {
    HCSSTREAMPINVOKE.TK_Text_SetTextDRegion__SWIG_0(swigCPtr, c, p, o, f);
  }

  public void SetTextDRegion(int c, double[] p, int o) {
    HCSSTREAMPINVOKE.TK_Text_SetTextDRegion__SWIG_1(swigCPtr, c, p, o);
  }

  public void SetTextDRegion(int c, double[] p) {
    HCSSTREAMPINVOKE.TK_Text_SetTextDRegion__SWIG_2(swigCPtr, c, p);
  }

  public int GetTextRegionCount() {
    int ret = HCSSTREAMPINVOKE.TK_Text_GetTextRegionCount(swigCPtr);
    return ret;
  }

  public float[] GetTextRegionPoints() {
    return HCSSTREAMPINVOKE.TK_Text_GetTextRegionPoints(swigCPtr);
  }

  public double[] GetTextRegionDPoints() {
    return HCSSTREAMPINVOKE.TK_Text_GetTextRegionDPoints(swigCPtr);
  }

  public int GetTextRegionOptions() {
    int ret = HCSSTREAMPINVOKE.TK_Text_GetTextRegionOptions(swigCPtr);
    return ret;
  }

  public int GetTextRegionFitting() {
    int ret = HCSSTREAMPINVOKE.TK_Text_GetTextRegionFitting(swigCPtr);
    return ret;
  }

  public void SetStringCursors(int length, out int locations) {
    HCSSTREAMPINVOKE.TK_Text_SetStringCursors__SWIG_0(swigCPtr, length, out locations);
  }

  public void SetStringCursors(int length) {
    HCSSTREAMPINVOKE.TK_Text_SetStringCursors__SWIG_1(swigCPtr, length);
  }

  public int GetStringCursorCount() {
    int ret = HCSSTREAMPINVOKE.TK_Text_GetStringCursorCount(swigCPtr);
    return ret;
  }

  public int[] GetStringCursors() {
    return HCSSTREAMPINVOKE.TK_Text_GetStringCursors__SWIG_0(swigCPtr);
  }

  public void SetTextLeaders(int length, out float locations, out byte flags) {
    HCSSTREAMPINVOKE.TK_Text_SetTextLeaders__SWIG_0(swigCPtr, length, out locations, out flags);
  }

  public void SetTextLeaders(int length, out float locations) {
    HCSSTREAMPINVOKE.TK_Text_SetTextLeaders__SWIG_1(swigCPtr, length, out locations);
  }

  public void SetTextLeaders(int length) {
    HCSSTREAMPINVOKE.TK_Text_SetTextLeaders__SWIG_2(swigCPtr, length);
  }

  public int GetTextLeaderCount() {
    int ret = HCSSTREAMPINVOKE.TK_Text_GetTextLeaderCount(swigCPtr);
    return ret;
  }

  public float[] GetTextLeaders() {
    return HCSSTREAMPINVOKE.TK_Text_GetTextLeaders__SWIG_0(swigCPtr);
  }

  public byte[] GetTextLeaderFlags() {
    return HCSSTREAMPINVOKE.TK_Text_GetTextLeaderFlags__SWIG_0(swigCPtr);
  }

  public void SetDTextLeaders(int length, out double locations, out byte flags) {
    HCSSTREAMPINVOKE.TK_Text_SetDTextLeaders__SWIG_0(swigCPtr, length, out locations, out flags);
  }

  public void SetDTextLeaders(int length, out double locations) {
    HCSSTREAMPINVOKE.TK_Text_SetDTextLeaders__SWIG_1(swigCPtr, length, out locations);
  }

  public void SetDTextLeaders(int length) {
    HCSSTREAMPINVOKE.TK_Text_SetDTextLeaders__SWIG_2(swigCPtr, length);
  }

  public int GetDTextLeaderCount() {
    int ret = HCSSTREAMPINVOKE.TK_Text_GetDTextLeaderCount(swigCPtr);
    return ret;
  }

  public double[] GetDTextLeaders() {
    return HCSSTREAMPINVOKE.TK_Text_GetDTextLeaders__SWIG_0(swigCPtr);
  }

  public byte[] GetDTextLeaderFlags() {
    return HCSSTREAMPINVOKE.TK_Text_GetDTextLeaderFlags__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Each check pairs a method name with its parameter-type array, because Interpret has two
  /// overloads that must be told apart. Delegates left null tell native code to use its own
  /// implementation. All nine are passed in one call, in the order the numbered delegate types are
  /// declared.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Text_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Text_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Text_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Text_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Text_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Text_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Text_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Text_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Text_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.TK_Text_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Finds a virtual instance method with this exact name and parameter list that is declared in
    // a subclass of TK_Text and is not itself the first declaration. For a plain TK_Text,
    // DeclaringType is TK_Text and IsSubclassOf returns false for the type itself, so every check
    // is false. For a subclass that overrides Reset(), the method is declared in the subclass and
    // its base definition is declared elsewhere, so the check is true.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).FirstOrDefault(m => m.DeclaringType != null && m.Name == methodName && m.GetParameters().Select(p => p.ParameterType).SequenceEqual(methodTypes) && m.IsVirtual && m.DeclaringType.IsSubclassOf(typeof(TK_Text)) && m.DeclaringType != m.GetBaseDefinition().DeclaringType);
    return methodInfo != null;
  }

  private int SwigDirectorMethodRead(IntPtr tk) {
    // The toolkit wrapper is built with ownership false, so disposing it never frees the native
    // toolkit. The status enum crosses back as an int.
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodWrite(IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodExecute(IntPtr tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodInterpret__SWIG_0(IntPtr tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorMethodInterpret__SWIG_1(IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private int SwigDirectorMethodInterpret_special(IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private void SwigDirectorMethodReset() {
    Reset();
  }

  private bool SwigDirectorMethodMatch_Instance(IntPtr tk, IntPtr instance) {
    // A zero instance pointer reaches the override as null rather than as a wrapper around a zero
    // handle.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod compares exactly, indexed the same as the
  /// delegate fields. An override with different parameter types does not match and gets no
  /// callback.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// Reset takes no parameters, so only an override of Reset() with none is matched.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[]{  };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(BStreamFileToolkit) };

  /// <summary>
  /// Signatures native code calls through. Toolkit and instance arrive as raw pointers, statuses as
  /// int, and the Match_Instance and NeedsContext results as bool.
  /// </summary>
  public delegate int SwigDelegateTK_Text_0(IntPtr tk);
  public delegate int SwigDelegateTK_Text_1(IntPtr tk);
  public delegate int SwigDelegateTK_Text_2(IntPtr tk);
  public delegate int SwigDelegateTK_Text_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Text_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Text_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Text_6();
  public delegate bool SwigDelegateTK_Text_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Text_8(IntPtr tk);
}
