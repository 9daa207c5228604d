/*
 * Wraps a native shell handler so that managed code can drive it and can also replace its virtual
 * behavior. Managed calls such as Execute, Interpret or Usefulness go out through
 * HCSSTREAMPINVOKE. Each one picks its native entry point by whether the runtime type overrides
 * that method. In the other direction, the default constructor hands the native object one
 * delegate per overridden virtual method. Native code calls back through the SwigDirectorMethod
 * adapters, which wrap raw pointers in non-owning managed objects before dispatching to the
 * override. The pointer in swigCPtr and the inherited swigCMemOwn flag decide whether Dispose
 * deletes the native object, and swigRelease hands that duty to the caller.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Each override hook below is keyed by a number N from 0 to 42. That number ties together
/// swigMethodTypesN, SwigDelegateHTK_Shell_N, swigDelegateN, SwigDirectorConnect's Nth check and
/// the Nth argument of HTK_Shell_director_connect. All five must stay aligned when a hook is added
/// or moved.
/// </summary>
public class HTK_Shell : TK_Shell {
  /// <summary>
  /// Holds this class's own native pointer, which is kept apart from the upcast pointer handed to
  /// the base constructor. Being a HandleRef, it keeps this wrapper reachable for the length of
  /// each P/Invoke call that passes it.
  /// </summary>
  private HandleRef swigCPtr;

	/// <summary>
	/// Wraps an existing native object. cMemoryOwn decides whether Dispose will delete it, and
	/// passing false makes this a borrowed view. The base gets the pointer converted by
	/// HTK_Shell_SWIGUpcast, while swigCPtr keeps the unconverted one for the HTK_Shell_* entry
	/// points.
	/// </summary>
	public HTK_Shell(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Shell_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used when this object is passed to native code. A null wrapper becomes a zero handle instead
  /// of throwing, so callers can pass null through to native parameters.
  /// </summary>
  public static HandleRef getCPtr(HTK_Shell obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Takes native ownership away from the wrapper and returns the raw pointer, so the caller
  /// becomes responsible for deleting it. A null argument yields a zero handle and does nothing
  /// else.
  /// </summary>
  public static HandleRef swigRelease(HTK_Shell obj) {
    if (obj != null) {
      // Releasing a borrowed wrapper would hand out a pointer nobody may delete, so non-owned
      // wrappers fail here before any state changes.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose runs, so Dispose skips delete_HTK_Shell and only zeroes
      // the handle. The pointer saved one line earlier is still returned intact.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Deletes the native object only when this wrapper owns it, and always detaches the handle. A
  /// second call finds a zero handle and goes straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps two threads, such as a finalizer and an explicit Dispose, from
    // both seeing a live owned handle and deleting it twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the native delete, so even if the delete call re-enters
          // Dispose, the owned branch cannot run a second time.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Shell(swigCPtr);
        }
        // Zeroing the handle makes later calls through this wrapper pass a null native pointer,
        // and it makes the outer check fail on any repeat Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base releases its own state after this class's native object is gone. swigCMemOwn is
      // already false at this point whenever a delete happened here.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native TK_Status and fills score through the out parameter. Like every
  /// managed-to-native call below, it runs a full reflection scan through SwigDerivedClassHasMethod
  /// on each call.
  /// </summary>
  protected virtual TK_Status Usefulness(BStreamFileToolkit tk, long key, int lod, out float score) {
    // Suppose a subclass overrides Usefulness and calls base.Usefulness. This method then sees the
    // override and takes the SwigExplicit entry, which runs the native implementation directly
    // rather than the virtual dispatch. The virtual dispatch would route back through
    // swigDelegate42 into the override and loop. Without an override, the ordinary virtual entry
    // is used.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Usefulness", swigMethodTypes42) ? HCSSTREAMPINVOKE.HTK_Shell_UsefulnessSwigExplicitHTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, lod, out score) : HCSSTREAMPINVOKE.HTK_Shell_Usefulness(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, lod, out score));
    // Exceptions raised during the native call, including ones thrown by managed overrides invoked
    // through callbacks, are parked in SWIGPendingException. They surface here, after the native
    // frames have returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no toolkit. It uses the same override test as the other calls, with swigMethodTypes10,
  /// and casts the native int status to TK_Status.
  /// </summary>
  protected virtual TK_Status LabelFakeEdges() {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("LabelFakeEdges", swigMethodTypes10) ? HCSSTREAMPINVOKE.HTK_Shell_LabelFakeEdgesSwigExplicitHTK_Shell(swigCPtr) : HCSSTREAMPINVOKE.HTK_Shell_LabelFakeEdges(swigCPtr));
    return ret;
  }

  /// <summary>
  /// Runs the shell against the given toolkit. When a subclass overrides Execute, this base version
  /// reaches the native implementation through the explicit entry point.
  /// </summary>
  public override TK_Status Execute(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Execute", swigMethodTypes2) ? HCSSTREAMPINVOKE.HTK_Shell_ExecuteSwigExplicitHTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Shell_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three-argument Interpret. It is told apart from the two-argument overload by
  /// swigMethodTypes3, whose extra int entry for variant makes the reflection match exact.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret", swigMethodTypes3) ? HCSSTREAMPINVOKE.HTK_Shell_InterpretSwigExplicitHTK_Shell__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Shell_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two-argument Interpret overload, matched through swigMethodTypes4. An override of only the
  /// three-argument form does not count as overriding this one.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret", swigMethodTypes4) ? HCSSTREAMPINVOKE.HTK_Shell_InterpretSwigExplicitHTK_Shell__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Shell_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The special string is marshalled to native code as passed. Overrides are detected against the
  /// exact signature (BStreamFileToolkit, long, string).
  /// </summary>
  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5) ? HCSSTREAMPINVOKE.HTK_Shell_Interpret_specialSwigExplicitHTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Shell_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns bool directly, with no status cast. The instance wrapper is converted with
  /// Recorded_Instance.getCPtr.
  /// </summary>
  public override bool Match_Instance(BStreamFileToolkit tk, Recorded_Instance instance) {
    bool ret = SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7) ? HCSSTREAMPINVOKE.HTK_Shell_Match_InstanceSwigExplicitHTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk), Recorded_Instance.getCPtr(instance)) : HCSSTREAMPINVOKE.HTK_Shell_Match_Instance(swigCPtr, BStreamFileToolkit.getCPtr(tk), Recorded_Instance.getCPtr(instance));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a fresh native object. The chained constructor sets swigCPtr before the body
  /// runs, which SwigDirectorConnect needs.
  /// </summary>
  public HTK_Shell() : this(HCSSTREAMPINVOKE.new_HTK_Shell(), true) {
    // Registers callbacks only for the methods this runtime type overrides. A plain HTK_Shell
    // registers none, because the declaring-type test rejects HTK_Shell itself.
    SwigDirectorConnect();
  }

  /// <summary>
  /// For each of the 43 hooks, creates an adapter delegate only when the matching method is
  /// overridden. Hooks left unset stay null, and all 43 are then handed to native code in one call.
  /// </summary>
  private void SwigDirectorConnect() {
    // For example, a subclass overriding Read(BStreamFileToolkit) gets swigDelegate0 set to
    // SwigDirectorMethodRead. A subclass that does not override Read leaves swigDelegate0 null.
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Shell_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Shell_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Shell_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Shell_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Shell_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Shell_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Shell_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Shell_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Shell_8(SwigDirectorMethodNeedsContext);
    if (SwigDerivedClassHasMethod("EnumerateEdges", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHTK_Shell_9(SwigDirectorMethodEnumerateEdges);
    if (SwigDerivedClassHasMethod("LabelFakeEdges", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHTK_Shell_10(SwigDirectorMethodLabelFakeEdges);
    if (SwigDerivedClassHasMethod("AllowInstancing", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHTK_Shell_11(SwigDirectorMethodAllowInstancing);
    if (SwigDerivedClassHasMethod("read_trivial_points", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHTK_Shell_12(SwigDirectorMethodread_trivial_points);
    if (SwigDerivedClassHasMethod("write_trivial_points", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHTK_Shell_13(SwigDirectorMethodwrite_trivial_points);
    if (SwigDerivedClassHasMethod("read_collection", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHTK_Shell_14(SwigDirectorMethodread_collection);
    if (SwigDerivedClassHasMethod("write_collection_3arg", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHTK_Shell_15(SwigDirectorMethodwrite_collection_3arg);
    if (SwigDerivedClassHasMethod("write_collection_2arg", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHTK_Shell_16(SwigDirectorMethodwrite_collection_2arg);
    if (SwigDerivedClassHasMethod("write_collection", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHTK_Shell_17(SwigDirectorMethodwrite_collection);
    if (SwigDerivedClassHasMethod("read_trivial_points_ascii", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHTK_Shell_18(SwigDirectorMethodread_trivial_points_ascii);
    if (SwigDerivedClassHasMethod("read_uncompressed_points", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHTK_Shell_19(SwigDirectorMethodread_uncompressed_points);
    if (SwigDerivedClassHasMethod("read_uncompressed_points_ascii", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHTK_Shell_20(SwigDirectorMethodread_uncompressed_points_ascii);
    if (SwigDerivedClassHasMethod("write_trivial_points_ascii", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHTK_Shell_21(SwigDirectorMethodwrite_trivial_points_ascii);
    if (SwigDerivedClassHasMethod("write_uncompressed_points", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHTK_Shell_22(SwigDirectorMethodwrite_uncompressed_points);
    if (SwigDerivedClassHasMethod("write_uncompressed_points_ascii", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHTK_Shell_23(SwigDirectorMethodwrite_uncompressed_points_ascii);
    if (SwigDerivedClassHasMethod("read_trivial_compressed_ints", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHTK_Shell_24(SwigDirectorMethodread_trivial_compressed_ints);
    if (SwigDerivedClassHasMethod("write_trivial_compressed_ints", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHTK_Shell_25(SwigDirectorMethodwrite_trivial_compressed_ints);
    if (SwigDerivedClassHasMethod("read_bounding", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateHTK_Shell_26(SwigDirectorMethodread_bounding);
    if (SwigDerivedClassHasMethod("read_bounding_ascii", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateHTK_Shell_27(SwigDirectorMethodread_bounding_ascii);
    if (SwigDerivedClassHasMethod("write_bounding", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateHTK_Shell_28(SwigDirectorMethodwrite_bounding);
    if (SwigDerivedClassHasMethod("write_bounding_ascii", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateHTK_Shell_29(SwigDirectorMethodwrite_bounding_ascii);
    if (SwigDerivedClassHasMethod("read_collection_ascii", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateHTK_Shell_30(SwigDirectorMethodread_collection_ascii);
    if (SwigDerivedClassHasMethod("write_vertex_marker_sizes_ascii", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateHTK_Shell_31(SwigDirectorMethodwrite_vertex_marker_sizes_ascii);
    if (SwigDerivedClassHasMethod("write_collection_ascii_3arg", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateHTK_Shell_32(SwigDirectorMethodwrite_collection_ascii_3arg);
    if (SwigDerivedClassHasMethod("write_collection_ascii_2arg", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateHTK_Shell_33(SwigDirectorMethodwrite_collection_ascii_2arg);
    if (SwigDerivedClassHasMethod("write_collection_ascii", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateHTK_Shell_34(SwigDirectorMethodwrite_collection_ascii);
    if (SwigDerivedClassHasMethod("read_advanced", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateHTK_Shell_35(SwigDirectorMethodread_advanced);
    if (SwigDerivedClassHasMethod("compute_advanced", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateHTK_Shell_36(SwigDirectorMethodcompute_advanced);
    if (SwigDerivedClassHasMethod("write_advanced", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateHTK_Shell_37(SwigDirectorMethodwrite_advanced);
    if (SwigDerivedClassHasMethod("read_advanced_ascii", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateHTK_Shell_38(SwigDirectorMethodread_advanced_ascii);
    if (SwigDerivedClassHasMethod("read_uncompressed_faces_ascii", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateHTK_Shell_39(SwigDirectorMethodread_uncompressed_faces_ascii);
    if (SwigDerivedClassHasMethod("write_advanced_ascii", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateHTK_Shell_40(SwigDirectorMethodwrite_advanced_ascii);
    if (SwigDerivedClassHasMethod("write_uncompressed_faces_ascii", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateHTK_Shell_41(SwigDirectorMethodwrite_uncompressed_faces_ascii);
    if (SwigDerivedClassHasMethod("Usefulness", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateHTK_Shell_42(SwigDirectorMethodUsefulness);
    // The argument order must match the delegate numbering exactly. A null delegate is passed for
    // every hook without an override, and native code receives all 43 slots.
    HCSSTREAMPINVOKE.HTK_Shell_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42);
  }

  /// <summary>
  /// Reports whether the runtime type overrides the named virtual method with exactly the given
  /// parameter types. Each dispatch choice and each hook registration rests on this test.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Without DeclaredOnly, inherited methods are listed too, so an override declared anywhere
    // between the runtime type and HTK_Shell is found. Private methods are listed as well but fail
    // the IsVirtual test below.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Skipping a missing declaring type keeps the IsSubclassOf call below from being reached on
      // null.
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // A parameter-count mismatch rules out the candidate early. This is how Reset's empty
      // signature is kept from matching an overload of the same name that takes arguments.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        // Exact type equality is used, not assignability. For example, an override taking a
        // derived toolkit type would not match, and the out float in Usefulness only matches
        // float&.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // Suppose MyShell overrides Execute. The declaring type is MyShell, a strict subclass of
      // HTK_Shell, and the base definition is declared higher up, so the result is true. A new
      // virtual method in MyShell has itself as base definition and yields false, and HTK_Shell's
      // own overrides fail IsSubclassOf.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Shell)) &&
        methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType) {
        return true;
      }
    }
    return false;
  }

  /// <summary>
  /// Callback adapters called from native code. Each wraps incoming raw pointers, calls the virtual
  /// managed method so that the override runs, and converts TK_Status to int for the native caller.
  /// </summary>
  private int SwigDirectorMethodRead(IntPtr tk) {
    // The toolkit wrapper is created with ownership false, so disposing or finalizing it never
    // deletes the native toolkit, which the caller still owns.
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

  /// <summary>
  /// Takes no arguments and returns nothing, so it forwards straight to the virtual Reset.
  /// </summary>
  private void SwigDirectorMethodReset() {
    Reset();
  }

  private bool SwigDirectorMethodMatch_Instance(IntPtr tk, IntPtr instance) {
    // A zero instance pointer becomes null rather than a wrapper around address zero, so overrides
    // can test for a missing instance with a null check.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodEnumerateEdges() {
    return (int)EnumerateEdges();
  }

  private int SwigDirectorMethodLabelFakeEdges() {
    return (int)LabelFakeEdges();
  }

  private bool SwigDirectorMethodAllowInstancing(IntPtr tk) {
    return AllowInstancing(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodread_trivial_points(IntPtr tk) {
    return (int)read_trivial_points(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_trivial_points(IntPtr tk) {
    return (int)write_trivial_points(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodread_collection(IntPtr tk) {
    return (int)read_collection(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// write_tag and variant pass through unchanged. This adapter serves the three-argument
  /// write_collection_3arg hook, which is separate from the two-argument and one-argument hooks
  /// that follow.
  /// </summary>
  private int SwigDirectorMethodwrite_collection_3arg(IntPtr tk, bool write_tag, int variant) {
    return (int)write_collection_3arg(new BStreamFileToolkit(tk, false), write_tag, variant);
  }

  private int SwigDirectorMethodwrite_collection_2arg(IntPtr tk, bool write_tag) {
    return (int)write_collection_2arg(new BStreamFileToolkit(tk, false), write_tag);
  }

  private int SwigDirectorMethodwrite_collection(IntPtr tk) {
    return (int)write_collection(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodread_trivial_points_ascii(IntPtr tk) {
    return (int)read_trivial_points_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodread_uncompressed_points(IntPtr tk) {
    return (int)read_uncompressed_points(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodread_uncompressed_points_ascii(IntPtr tk) {
    return (int)read_uncompressed_points_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_trivial_points_ascii(IntPtr tk) {
    return (int)write_trivial_points_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_uncompressed_points(IntPtr tk) {
    return (int)write_uncompressed_points(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_uncompressed_points_ascii(IntPtr tk) {
    return (int)write_uncompressed_points_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodread_trivial_compressed_ints(IntPtr tk) {
    return (int)read_trivial_compressed_ints(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// The list arrives already copied into a managed array of count elements by the marshalling
  /// rules on SwigDelegateHTK_Shell_25. For example, a count of 3 gives list.Length of 3.
  /// </summary>
  private int SwigDirectorMethodwrite_trivial_compressed_ints(IntPtr tk, int count, int[] list) {
    return (int)write_trivial_compressed_ints(new BStreamFileToolkit(tk, false), count, list);
  }

  private int SwigDirectorMethodread_bounding(IntPtr tk) {
    return (int)read_bounding(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodread_bounding_ascii(IntPtr tk) {
    return (int)read_bounding_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_bounding(IntPtr tk) {
    return (int)write_bounding(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_bounding_ascii(IntPtr tk) {
    return (int)write_bounding_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodread_collection_ascii(IntPtr tk) {
    return (int)read_collection_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_vertex_marker_sizes_ascii(IntPtr tk) {
    return (int)write_vertex_marker_sizes_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_collection_ascii_3arg(IntPtr tk, bool write_tag, int variant) {
    return (int)write_collection_ascii_3arg(new BStreamFileToolkit(tk, false), write_tag, variant);
  }

  private int SwigDirectorMethodwrite_collection_ascii_2arg(IntPtr tk, bool write_tag) {
    return (int)write_collection_ascii_2arg(new BStreamFileToolkit(tk, false), write_tag);
  }

  private int SwigDirectorMethodwrite_collection_ascii(IntPtr tk) {
    return (int)write_collection_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodread_advanced(IntPtr tk) {
    return (int)read_advanced(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodcompute_advanced(IntPtr tk) {
    return (int)compute_advanced(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_advanced(IntPtr tk) {
    return (int)write_advanced(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodread_advanced_ascii(IntPtr tk) {
    return (int)read_advanced_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodread_uncompressed_faces_ascii(IntPtr tk) {
    return (int)read_uncompressed_faces_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_advanced_ascii(IntPtr tk) {
    return (int)write_advanced_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_uncompressed_faces_ascii(IntPtr tk) {
    return (int)write_uncompressed_faces_ascii(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// The override's score is written straight into the out parameter, which the marshaller copies
  /// back to the native caller along with the int status.
  /// </summary>
  private int SwigDirectorMethodUsefulness(IntPtr tk, long key, int lod, out float score) {
    return (int)Usefulness(new BStreamFileToolkit(tk, false), key, lod, out score);
  }

  /// <summary>
  /// Callback signatures as native code sees them: toolkit and instance arguments are raw IntPtr
  /// values, and status results are int. Numbering matches the swigMethodTypes arrays and the
  /// director_connect argument order.
  /// </summary>
  public delegate int SwigDelegateHTK_Shell_0(IntPtr tk);
  public delegate int SwigDelegateHTK_Shell_1(IntPtr tk);
  public delegate int SwigDelegateHTK_Shell_2(IntPtr tk);
  public delegate int SwigDelegateHTK_Shell_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Shell_4(IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Shell_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Shell_6();
  public delegate bool SwigDelegateHTK_Shell_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateHTK_Shell_8(IntPtr tk);
  public delegate int SwigDelegateHTK_Shell_9();
  public delegate int SwigDelegateHTK_Shell_10();
  public delegate bool SwigDelegateHTK_Shell_11(IntPtr tk);
  public delegate int SwigDelegateHTK_Shell_12(IntPtr tk);
  public delegate int SwigDelegateHTK_Shell_13(IntPtr tk);
  public delegate int SwigDelegateHTK_Shell_14(IntPtr tk);
  public delegate int SwigDelegateHTK_Shell_15(IntPtr tk, bool write_tag, int variant);
  public delegate int SwigDelegateHTK_Shell_16(IntPtr tk, bool write_tag);
  public delegate int SwigDelegateHTK_Shell_17(IntPtr tk);
  public delegate int SwigDelegateHTK_Shell_18(IntPtr tk);
  public delegate int SwigDelegateHTK_Shell_19(IntPtr tk);
  public delegate int SwigDelegateHTK_Shell_20(IntPtr tk);
  public delegate int SwigDelegateHTK_Shell_21(IntPtr tk);
  public delegate int SwigDelegateHTK_Shell_22(IntPtr tk);
  public delegate int SwigDelegateHTK_Shell_23(IntPtr tk);
  public delegate int SwigDelegateHTK_Shell_24(IntPtr tk);
  /// <summary>
  /// The native side passes a pointer and a count. The In, LPArray, I4 and SizeParamIndex=1
  /// settings make the marshaller copy count 32-bit ints from that pointer into a new managed
  /// array. No changes made to that array are copied back to native code.
  /// </summary>
  public delegate int SwigDelegateHTK_Shell_25(IntPtr tk, int count, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType=global::System.Runtime.InteropServices.UnmanagedType.I4, SizeParamIndex=1)] int[] list);
  public delegate int SwigDelegateHTK_Shell_26(IntPtr tk);
  public delegate int SwigDelegateHTK_Shell_27(IntPtr tk);
  public delegate int SwigDelegateHTK_Shell_28(IntPtr tk);
  public delegate int SwigDelegateHTK_Shell_29(IntPtr tk);
  public delegate int SwigDelegateHTK_Shell_30(IntPtr tk);
  public delegate int SwigDelegateHTK_Shell_31(IntPtr tk);
  public delegate int SwigDelegateHTK_Shell_32(IntPtr tk, bool write_tag, int variant);
  public delegate int SwigDelegateHTK_Shell_33(IntPtr tk, bool write_tag);
  public delegate int SwigDelegateHTK_Shell_34(IntPtr tk);
  public delegate int SwigDelegateHTK_Shell_35(IntPtr tk);
  public delegate int SwigDelegateHTK_Shell_36(IntPtr tk);
  public delegate int SwigDelegateHTK_Shell_37(IntPtr tk);
  public delegate int SwigDelegateHTK_Shell_38(IntPtr tk);
  public delegate int SwigDelegateHTK_Shell_39(IntPtr tk);
  public delegate int SwigDelegateHTK_Shell_40(IntPtr tk);
  public delegate int SwigDelegateHTK_Shell_41(IntPtr tk);
  /// <summary>
  /// The out float lets the Usefulness override return its score through native memory alongside
  /// the int status.
  /// </summary>
  public delegate int SwigDelegateHTK_Shell_42(IntPtr tk, long key, int lod, out float score);

  /// <summary>
  /// These fields keep each registered delegate reachable for the wrapper's lifetime. A collected
  /// delegate would leave native code holding a dead function pointer.
  /// </summary>
  private SwigDelegateHTK_Shell_0 swigDelegate0;
  private SwigDelegateHTK_Shell_1 swigDelegate1;
  private SwigDelegateHTK_Shell_2 swigDelegate2;
  private SwigDelegateHTK_Shell_3 swigDelegate3;
  private SwigDelegateHTK_Shell_4 swigDelegate4;
  private SwigDelegateHTK_Shell_5 swigDelegate5;
  private SwigDelegateHTK_Shell_6 swigDelegate6;
  private SwigDelegateHTK_Shell_7 swigDelegate7;
  private SwigDelegateHTK_Shell_8 swigDelegate8;
  private SwigDelegateHTK_Shell_9 swigDelegate9;
  private SwigDelegateHTK_Shell_10 swigDelegate10;
  private SwigDelegateHTK_Shell_11 swigDelegate11;
  private SwigDelegateHTK_Shell_12 swigDelegate12;
  private SwigDelegateHTK_Shell_13 swigDelegate13;
  private SwigDelegateHTK_Shell_14 swigDelegate14;
  private SwigDelegateHTK_Shell_15 swigDelegate15;
  private SwigDelegateHTK_Shell_16 swigDelegate16;
  private SwigDelegateHTK_Shell_17 swigDelegate17;
  private SwigDelegateHTK_Shell_18 swigDelegate18;
  private SwigDelegateHTK_Shell_19 swigDelegate19;
  private SwigDelegateHTK_Shell_20 swigDelegate20;
  private SwigDelegateHTK_Shell_21 swigDelegate21;
  private SwigDelegateHTK_Shell_22 swigDelegate22;
  private SwigDelegateHTK_Shell_23 swigDelegate23;
  private SwigDelegateHTK_Shell_24 swigDelegate24;
  private SwigDelegateHTK_Shell_25 swigDelegate25;
  private SwigDelegateHTK_Shell_26 swigDelegate26;
  private SwigDelegateHTK_Shell_27 swigDelegate27;
  private SwigDelegateHTK_Shell_28 swigDelegate28;
  private SwigDelegateHTK_Shell_29 swigDelegate29;
  private SwigDelegateHTK_Shell_30 swigDelegate30;
  private SwigDelegateHTK_Shell_31 swigDelegate31;
  private SwigDelegateHTK_Shell_32 swigDelegate32;
  private SwigDelegateHTK_Shell_33 swigDelegate33;
  private SwigDelegateHTK_Shell_34 swigDelegate34;
  private SwigDelegateHTK_Shell_35 swigDelegate35;
  private SwigDelegateHTK_Shell_36 swigDelegate36;
  private SwigDelegateHTK_Shell_37 swigDelegate37;
  private SwigDelegateHTK_Shell_38 swigDelegate38;
  private SwigDelegateHTK_Shell_39 swigDelegate39;
  private SwigDelegateHTK_Shell_40 swigDelegate40;
  private SwigDelegateHTK_Shell_41 swigDelegate41;
  private SwigDelegateHTK_Shell_42 swigDelegate42;

  /// <summary>
  /// Static parameter signatures used by SwigDerivedClassHasMethod to recognize each overridable
  /// method, indexed like the delegates. The arrays are shared by all instances and read on every
  /// dispatch.
  /// </summary>
  static private Type[] swigMethodTypes0 = new Type[] { typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes1 = new Type[] { typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes2 = new Type[] { typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes3 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  static private Type[] swigMethodTypes4 = new Type[] { typeof(BStreamFileToolkit), typeof(long) };
  static private Type[] swigMethodTypes5 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// An empty array describes a method with no parameters. Reset, EnumerateEdges and LabelFakeEdges
  /// use this form in slots 6, 9 and 10.
  /// </summary>
  static private Type[] swigMethodTypes6 = new Type[] {  };
  static private Type[] swigMethodTypes7 = new Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  static private Type[] swigMethodTypes8 = new Type[] { typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes9 = new Type[] {  };
  static private Type[] swigMethodTypes10 = new Type[] {  };
  static private Type[] swigMethodTypes11 = new Type[] { typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes12 = new Type[] { typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes13 = new Type[] { typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes14 = new Type[] { typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes15 = new Type[] { typeof(BStreamFileToolkit), typeof(bool), typeof(int) };
  static private Type[] swigMethodTypes16 = new Type[] { typeof(BStreamFileToolkit), typeof(bool) };
  static private Type[] swigMethodTypes17 = new Type[] { typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes18 = new Type[] { typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes19 = new Type[] { typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes20 = new Type[] { typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes21 = new Type[] { typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes22 = new Type[] { typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes23 = new Type[] { typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes24 = new Type[] { typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes25 = new Type[] { typeof(BStreamFileToolkit), typeof(int), typeof(int[]) };
  static private Type[] swigMethodTypes26 = new Type[] { typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes27 = new Type[] { typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes28 = new Type[] { typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes29 = new Type[] { typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes30 = new Type[] { typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes31 = new Type[] { typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes32 = new Type[] { typeof(BStreamFileToolkit), typeof(bool), typeof(int) };
  static private Type[] swigMethodTypes33 = new Type[] { typeof(BStreamFileToolkit), typeof(bool) };
  static private Type[] swigMethodTypes34 = new Type[] { typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes35 = new Type[] { typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes36 = new Type[] { typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes37 = new Type[] { typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes38 = new Type[] { typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes39 = new Type[] { typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes40 = new Type[] { typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes41 = new Type[] { typeof(BStreamFileToolkit) };
  /// <summary>
  /// An out parameter's reflected type is the by-ref type float&amp;. MakeByRefType builds it so
  /// that the exact-equality check can match Usefulness overrides.
  /// </summary>
  static private Type[] swigMethodTypes42 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int), typeof(float).MakeByRefType() };
}
