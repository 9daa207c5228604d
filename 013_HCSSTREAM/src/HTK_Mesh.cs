/// <summary>
/// Wraps a native mesh object behind a pointer handle and lets .NET subclasses override its virtual
/// stream operations. The parameterless constructor creates a native object owned by this wrapper,
/// then uses reflection to find which overridable methods the runtime type really overrides, stores
/// a delegate for each in a field and registers them with native code in one call. Native code
/// calls back through the private bridge methods, which wrap raw pointers in non-owning wrappers
/// and forward to the virtual methods. The public overrides go the other way, choosing between two
/// native entry points depending on whether a subclass override exists and rethrowing any exception
/// recorded during the native call. Dispose deletes the native object only while this wrapper still
/// owns it.
/// </summary>
public class HTK_Mesh : TK_Mesh {
  /// <summary>
  /// Pointer to the native object as this class's type, paired with this wrapper so the wrapper
  /// stays reachable while an interop call using it is in progress. Dispose sets it to a zero
  /// handle, after which getCPtr returns that zero handle too.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. The pointer is converted to the
  /// base type's pointer before it reaches TK_Mesh, so the base wrapper keeps its own view of the
  /// same native object. Wrappers built through this constructor alone never register callbacks;
  /// only the parameterless constructor does.
  /// </summary>
  public HTK_Mesh(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Mesh_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls a zero pointer for a null wrapper instead of throwing, which is how
  /// optional arguments such as a null Recorded_Instance reach native code.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HTK_Mesh obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller: the wrapper stops owning it, is disposed
  /// so it stops using the pointer, and the returned handle is the only remaining reference. A null
  /// wrapper yields a zero handle; a wrapper that never owned its memory throws instead of giving
  /// up ownership it does not have.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(HTK_Mesh obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Ownership must be cleared before Dispose, otherwise Dispose would delete the native object
      // whose pointer is about to be returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// The lock keeps two Dispose calls on the same wrapper, such as an explicit call and a
  /// finalizer, from both reaching the native delete. The first call clears ownership and zeroes
  /// the pointer, so a second call finds a zero handle and skips the native work.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete, so the delete runs at most once for this wrapper.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Mesh(swigCPtr);
        }
        // Zeroed whether or not the memory was owned, so later calls through this wrapper pass a
        // zero pointer rather than one to an object another owner may free.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs on every path, so the base wrapper releases its own handle even when this one had
      // nothing to delete.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// When a subclass overrides Execute, the explicit entry point runs the native implementation
  /// directly; otherwise the ordinary entry point is used. This lets an override that calls
  /// base.Execute reach the native code rather than being dispatched back to itself through the
  /// registered callback.
  /// </summary>
  public override TK_Status Execute(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Execute", swigMethodTypes2) ? HCSSTREAMPINVOKE.HTK_Mesh_ExecuteSwigExplicitHTK_Mesh(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Mesh_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Native code cannot throw into managed code directly, so an exception raised during the call
    // is recorded and rethrown here after the call returns; the status value is then discarded.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch as Execute; swigMethodTypes3 (toolkit, long, int) tells this overload apart from
  /// the two-argument one below.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret", swigMethodTypes3) ? HCSSTREAMPINVOKE.HTK_Mesh_InterpretSwigExplicitHTK_Mesh__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Mesh_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checked against swigMethodTypes4 (toolkit, long), so overriding only the three-argument
  /// Interpret leaves this overload on the ordinary entry point.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret", swigMethodTypes4) ? HCSSTREAMPINVOKE.HTK_Mesh_InterpretSwigExplicitHTK_Mesh__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Mesh_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The special string is passed to the native entry point alongside the key, with the same
  /// override check and exception rethrow as the other overrides.
  /// </summary>
  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5) ? HCSSTREAMPINVOKE.HTK_Mesh_Interpret_specialSwigExplicitHTK_Mesh(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Mesh_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool unchanged instead of casting to TK_Status; a null instance reaches
  /// native code as a zero pointer through Recorded_Instance.getCPtr.
  /// </summary>
  public override bool Match_Instance(BStreamFileToolkit tk, Recorded_Instance instance) {
    bool ret =  SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7) ? HCSSTREAMPINVOKE.HTK_Mesh_Match_InstanceSwigExplicitHTK_Mesh(swigCPtr, BStreamFileToolkit.getCPtr(tk), Recorded_Instance.getCPtr(instance)) : HCSSTREAMPINVOKE.HTK_Mesh_Match_Instance(swigCPtr, BStreamFileToolkit.getCPtr(tk), Recorded_Instance.getCPtr(instance));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native object is created first and owned by this wrapper, so swigCPtr is set before
  /// SwigDirectorConnect passes it to native code.
  /// </summary>
  public HTK_Mesh() : this(HCSSTREAMPINVOKE.new_HTK_Mesh(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Builds a delegate only for methods the runtime type overrides; the rest stay null and are
  /// passed as null, which is how the native side learns which of the 35 methods have managed
  /// overrides. A plain HTK_Mesh therefore registers all nulls.
  /// </summary>
  private void SwigDirectorConnect() {
    // Read, Write, Reset and others are not overridden here but inherited from TK_Mesh; a subclass
    // that overrides them still gets a callback.
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Mesh_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Mesh_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Mesh_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Mesh_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Mesh_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Mesh_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Mesh_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Mesh_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Mesh_8(SwigDirectorMethodNeedsContext);
    if (SwigDerivedClassHasMethod("EnumerateEdges", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHTK_Mesh_9(SwigDirectorMethodEnumerateEdges);
    if (SwigDerivedClassHasMethod("LabelFakeEdges", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHTK_Mesh_10(SwigDirectorMethodLabelFakeEdges);
    if (SwigDerivedClassHasMethod("AllowInstancing", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHTK_Mesh_11(SwigDirectorMethodAllowInstancing);
    if (SwigDerivedClassHasMethod("read_trivial_points", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHTK_Mesh_12(SwigDirectorMethodread_trivial_points);
    if (SwigDerivedClassHasMethod("write_trivial_points", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHTK_Mesh_13(SwigDirectorMethodwrite_trivial_points);
    if (SwigDerivedClassHasMethod("read_collection", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHTK_Mesh_14(SwigDirectorMethodread_collection);
    if (SwigDerivedClassHasMethod("write_collection_3arg", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHTK_Mesh_15(SwigDirectorMethodwrite_collection_3arg);
    if (SwigDerivedClassHasMethod("write_collection_2arg", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHTK_Mesh_16(SwigDirectorMethodwrite_collection_2arg);
    if (SwigDerivedClassHasMethod("write_collection", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHTK_Mesh_17(SwigDirectorMethodwrite_collection);
    if (SwigDerivedClassHasMethod("read_trivial_points_ascii", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHTK_Mesh_18(SwigDirectorMethodread_trivial_points_ascii);
    if (SwigDerivedClassHasMethod("read_uncompressed_points", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHTK_Mesh_19(SwigDirectorMethodread_uncompressed_points);
    if (SwigDerivedClassHasMethod("read_uncompressed_points_ascii", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHTK_Mesh_20(SwigDirectorMethodread_uncompressed_points_ascii);
    if (SwigDerivedClassHasMethod("write_trivial_points_ascii", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHTK_Mesh_21(SwigDirectorMethodwrite_trivial_points_ascii);
    if (SwigDerivedClassHasMethod("write_uncompressed_points", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHTK_Mesh_22(SwigDirectorMethodwrite_uncompressed_points);
    if (SwigDerivedClassHasMethod("write_uncompressed_points_ascii", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHTK_Mesh_23(SwigDirectorMethodwrite_uncompressed_points_ascii);
    if (SwigDerivedClassHasMethod("read_trivial_compressed_ints", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHTK_Mesh_24(SwigDirectorMethodread_trivial_compressed_ints);
    if (SwigDerivedClassHasMethod("write_trivial_compressed_ints", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHTK_Mesh_25(SwigDirectorMethodwrite_trivial_compressed_ints);
    if (SwigDerivedClassHasMethod("read_bounding", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateHTK_Mesh_26(SwigDirectorMethodread_bounding);
    if (SwigDerivedClassHasMethod("read_bounding_ascii", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateHTK_Mesh_27(SwigDirectorMethodread_bounding_ascii);
    if (SwigDerivedClassHasMethod("write_bounding", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateHTK_Mesh_28(SwigDirectorMethodwrite_bounding);
    if (SwigDerivedClassHasMethod("write_bounding_ascii", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateHTK_Mesh_29(SwigDirectorMethodwrite_bounding_ascii);
    if (SwigDerivedClassHasMethod("read_collection_ascii", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateHTK_Mesh_30(SwigDirectorMethodread_collection_ascii);
    if (SwigDerivedClassHasMethod("write_vertex_marker_sizes_ascii", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateHTK_Mesh_31(SwigDirectorMethodwrite_vertex_marker_sizes_ascii);
    if (SwigDerivedClassHasMethod("write_collection_ascii_3arg", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateHTK_Mesh_32(SwigDirectorMethodwrite_collection_ascii_3arg);
    if (SwigDerivedClassHasMethod("write_collection_ascii_2arg", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateHTK_Mesh_33(SwigDirectorMethodwrite_collection_ascii_2arg);
    if (SwigDerivedClassHasMethod("write_collection_ascii", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateHTK_Mesh_34(SwigDirectorMethodwrite_collection_ascii);
    // Arguments are positional: delegate N must sit in slot N, matching swigMethodTypesN and the
    // native callback order, so reordering any of them misroutes calls.
    HCSSTREAMPINVOKE.HTK_Mesh_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34);
  }

  /// <summary>
  /// Decides whether the runtime type overrides a given virtual method with an exact parameter
  /// list. It runs on every call to the public overrides above, not only at construction, so each
  /// of those calls pays for a full reflection scan of the type's methods.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // NonPublic is included so protected overrides are found as well as public ones.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Skips entries without a declaring type so the IsSubclassOf check below never runs on null.
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // An overload with a different parameter count is not the method being looked for, such as
      // Interpret with two arguments when three are expected.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        // Types must match exactly; a method that only takes compatible types does not count as
        // the override.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // True only for a virtual method declared in a strict subclass of HTK_Mesh whose original
      // declaration is elsewhere. For MyMesh overriding Execute, DeclaringType is MyMesh, a
      // subclass, and the base definition lives in an ancestor, so true. For a plain HTK_Mesh,
      // IsSubclassOf(typeof(HTK_Mesh)) is false, and a "new virtual" method in a subclass is its
      // own base definition, so both give false.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Mesh)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Callback bridges like this one wrap the native toolkit pointer in a wrapper created with
  /// ownership false, so collecting that temporary wrapper never deletes a toolkit that native code
  /// still uses. Status results are cast to int for the native side.
  /// </summary>
  private int SwigDirectorMethodRead(global::System.IntPtr tk) {
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodWrite(global::System.IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodExecute(global::System.IntPtr tk) {
    // Reaches a subclass override of Execute; if that override calls base.Execute, the check in
    // Execute above sends it to the explicit native entry point instead of back here.
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Routed by its three-argument list to the Interpret overload taking key and variant.
  /// </summary>
  private int SwigDirectorMethodInterpret__SWIG_0(global::System.IntPtr tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorMethodInterpret__SWIG_1(global::System.IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  /// <summary>
  /// The string arrives already marshalled from native code and is forwarded unchanged with the
  /// key.
  /// </summary>
  private int SwigDirectorMethodInterpret_special(global::System.IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  /// <summary>
  /// Reset takes and returns nothing, so this bridge only forwards the call.
  /// </summary>
  private void SwigDirectorMethodReset() {
    Reset();
  }

  /// <summary>
  /// A zero instance pointer becomes null rather than a wrapper around a zero pointer, so overrides
  /// of Match_Instance must accept a null instance.
  /// </summary>
  private bool SwigDirectorMethodMatch_Instance(global::System.IntPtr tk, global::System.IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == global::System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  /// <summary>
  /// Returns the override's bool as is; there is no status value to cast.
  /// </summary>
  private bool SwigDirectorMethodNeedsContext(global::System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Takes no toolkit; the override's result is cast to int for native code.
  /// </summary>
  private int SwigDirectorMethodEnumerateEdges() {
    return (int)EnumerateEdges();
  }

  private int SwigDirectorMethodLabelFakeEdges() {
    return (int)LabelFakeEdges();
  }

  /// <summary>
  /// Like NeedsContext, returns the override's bool directly.
  /// </summary>
  private bool SwigDirectorMethodAllowInstancing(global::System.IntPtr tk) {
    return AllowInstancing(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodread_trivial_points(global::System.IntPtr tk) {
    return (int)read_trivial_points(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_trivial_points(global::System.IntPtr tk) {
    return (int)write_trivial_points(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodread_collection(global::System.IntPtr tk) {
    return (int)read_collection(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// write_tag and variant are passed through by value, matching swigMethodTypes15.
  /// </summary>
  private int SwigDirectorMethodwrite_collection_3arg(global::System.IntPtr tk, bool write_tag, int variant) {
    return (int)write_collection_3arg(new BStreamFileToolkit(tk, false), write_tag, variant);
  }

  /// <summary>
  /// Same as the three-argument bridge without variant, matching swigMethodTypes16.
  /// </summary>
  private int SwigDirectorMethodwrite_collection_2arg(global::System.IntPtr tk, bool write_tag) {
    return (int)write_collection_2arg(new BStreamFileToolkit(tk, false), write_tag);
  }

  private int SwigDirectorMethodwrite_collection(global::System.IntPtr tk) {
    return (int)write_collection(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodread_trivial_points_ascii(global::System.IntPtr tk) {
    return (int)read_trivial_points_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodread_uncompressed_points(global::System.IntPtr tk) {
    return (int)read_uncompressed_points(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodread_uncompressed_points_ascii(global::System.IntPtr tk) {
    return (int)read_uncompressed_points_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_trivial_points_ascii(global::System.IntPtr tk) {
    return (int)write_trivial_points_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_uncompressed_points(global::System.IntPtr tk) {
    return (int)write_uncompressed_points(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_uncompressed_points_ascii(global::System.IntPtr tk) {
    return (int)write_uncompressed_points_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodread_trivial_compressed_ints(global::System.IntPtr tk) {
    return (int)read_trivial_compressed_ints(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// count and list are forwarded to the override as received, with no check on how they relate.
  /// </summary>
  private int SwigDirectorMethodwrite_trivial_compressed_ints(global::System.IntPtr tk, int count, int[] list) {
    return (int)write_trivial_compressed_ints(new BStreamFileToolkit(tk, false), count, list);
  }

  private int SwigDirectorMethodread_bounding(global::System.IntPtr tk) {
    return (int)read_bounding(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodread_bounding_ascii(global::System.IntPtr tk) {
    return (int)read_bounding_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_bounding(global::System.IntPtr tk) {
    return (int)write_bounding(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_bounding_ascii(global::System.IntPtr tk) {
    return (int)write_bounding_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodread_collection_ascii(global::System.IntPtr tk) {
    return (int)read_collection_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_vertex_marker_sizes_ascii(global::System.IntPtr tk) {
    return (int)write_vertex_marker_sizes_ascii(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Mirrors the binary three-argument write bridge with the same write_tag and variant parameters,
  /// matching swigMethodTypes32.
  /// </summary>
  private int SwigDirectorMethodwrite_collection_ascii_3arg(global::System.IntPtr tk, bool write_tag, int variant) {
    return (int)write_collection_ascii_3arg(new BStreamFileToolkit(tk, false), write_tag, variant);
  }

  private int SwigDirectorMethodwrite_collection_ascii_2arg(global::System.IntPtr tk, bool write_tag) {
    return (int)write_collection_ascii_2arg(new BStreamFileToolkit(tk, false), write_tag);
  }

  private int SwigDirectorMethodwrite_collection_ascii(global::System.IntPtr tk) {
    return (int)write_collection_ascii(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Each array is the exact parameter list SwigDerivedClassHasMethod checks for the method with
  /// the same index in SwigDirectorConnect; "new" hides the same-named members inherited from
  /// TK_Mesh. Entries 6, 9 and 10 are empty because Reset, EnumerateEdges and LabelFakeEdges take
  /// no arguments.
  /// </summary>
  new private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(BStreamFileToolkit) };
  new private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(BStreamFileToolkit) };
  new private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(BStreamFileToolkit) };
  new private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  new private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long) };
  new private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  new private static System.Type[] swigMethodTypes6 = new System.Type[] {  };
  new private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  new private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(BStreamFileToolkit) };
  new private static System.Type[] swigMethodTypes9 = new System.Type[] {  };
  new private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  new private static System.Type[] swigMethodTypes11 = new System.Type[] { typeof(BStreamFileToolkit) };
  new private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(BStreamFileToolkit) };
  new private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(BStreamFileToolkit) };
  new private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(BStreamFileToolkit) };
  new private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(BStreamFileToolkit), typeof(bool), typeof(int) };
  new private static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(BStreamFileToolkit), typeof(bool) };
  new private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(BStreamFileToolkit) };
  new private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(BStreamFileToolkit) };
  new private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(BStreamFileToolkit) };
  new private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(BStreamFileToolkit) };
  new private static System.Type[] swigMethodTypes21 = new System.Type[] { typeof(BStreamFileToolkit) };
  new private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(BStreamFileToolkit) };
  new private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(BStreamFileToolkit) };
  new private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(BStreamFileToolkit) };
  new private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(BStreamFileToolkit), typeof(int), typeof(int[]) };
  new private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(BStreamFileToolkit) };
  new private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(BStreamFileToolkit) };
  new private static System.Type[] swigMethodTypes28 = new System.Type[] { typeof(BStreamFileToolkit) };
  new private static System.Type[] swigMethodTypes29 = new System.Type[] { typeof(BStreamFileToolkit) };
  new private static System.Type[] swigMethodTypes30 = new System.Type[] { typeof(BStreamFileToolkit) };
  new private static System.Type[] swigMethodTypes31 = new System.Type[] { typeof(BStreamFileToolkit) };
  new private static System.Type[] swigMethodTypes32 = new System.Type[] { typeof(BStreamFileToolkit), typeof(bool), typeof(int) };
  new private static System.Type[] swigMethodTypes33 = new System.Type[] { typeof(BStreamFileToolkit), typeof(bool) };
  new private static System.Type[] swigMethodTypes34 = new System.Type[] { typeof(BStreamFileToolkit) };

  /// <summary>
  /// Native-facing callback signatures use IntPtr where the managed methods take wrapper objects;
  /// the bridge methods do the wrapping. Declaration order is not significant, since each delegate
  /// type is matched by its number.
  /// </summary>
  new public delegate int SwigDelegateHTK_Mesh_0(global::System.IntPtr tk);
  new public delegate int SwigDelegateHTK_Mesh_1(global::System.IntPtr tk);
  new public delegate int SwigDelegateHTK_Mesh_10();
  new public delegate bool SwigDelegateHTK_Mesh_11(global::System.IntPtr tk);
  new public delegate int SwigDelegateHTK_Mesh_12(global::System.IntPtr tk);
  new public delegate int SwigDelegateHTK_Mesh_13(global::System.IntPtr tk);
  new public delegate int SwigDelegateHTK_Mesh_14(global::System.IntPtr tk);
  new public delegate int SwigDelegateHTK_Mesh_15(global::System.IntPtr tk, bool write_tag, int variant);
  new public delegate int SwigDelegateHTK_Mesh_16(global::System.IntPtr tk, bool write_tag);
  new public delegate int SwigDelegateHTK_Mesh_17(global::System.IntPtr tk);
  new public delegate int SwigDelegateHTK_Mesh_18(global::System.IntPtr tk);
  new public delegate int SwigDelegateHTK_Mesh_19(global::System.IntPtr tk);
  new public delegate int SwigDelegateHTK_Mesh_2(global::System.IntPtr tk);
  new public delegate int SwigDelegateHTK_Mesh_20(global::System.IntPtr tk);
  new public delegate int SwigDelegateHTK_Mesh_21(global::System.IntPtr tk);
  new public delegate int SwigDelegateHTK_Mesh_22(global::System.IntPtr tk);
  new public delegate int SwigDelegateHTK_Mesh_23(global::System.IntPtr tk);
  new public delegate int SwigDelegateHTK_Mesh_24(global::System.IntPtr tk);
  new public delegate int SwigDelegateHTK_Mesh_25(global::System.IntPtr tk, int count, int[] list);
  new public delegate int SwigDelegateHTK_Mesh_26(global::System.IntPtr tk);
  new public delegate int SwigDelegateHTK_Mesh_27(global::System.IntPtr tk);
  new public delegate int SwigDelegateHTK_Mesh_28(global::System.IntPtr tk);
  new public delegate int SwigDelegateHTK_Mesh_29(global::System.IntPtr tk);
  new public delegate int SwigDelegateHTK_Mesh_3(global::System.IntPtr tk, long key, int variant);
  new public delegate int SwigDelegateHTK_Mesh_30(global::System.IntPtr tk);
  new public delegate int SwigDelegateHTK_Mesh_31(global::System.IntPtr tk);
  new public delegate int SwigDelegateHTK_Mesh_32(global::System.IntPtr tk, bool write_tag, int variant);
  new public delegate int SwigDelegateHTK_Mesh_33(global::System.IntPtr tk, bool write_tag);
  new public delegate int SwigDelegateHTK_Mesh_34(global::System.IntPtr tk);
  new public delegate int SwigDelegateHTK_Mesh_4(global::System.IntPtr tk, long key);
  new public delegate int SwigDelegateHTK_Mesh_5(global::System.IntPtr tk, long key, string special);
  new public delegate void SwigDelegateHTK_Mesh_6();
  new public delegate bool SwigDelegateHTK_Mesh_7(global::System.IntPtr tk, global::System.IntPtr instance);
  new public delegate bool SwigDelegateHTK_Mesh_8(global::System.IntPtr tk);
  new public delegate int SwigDelegateHTK_Mesh_9();

  /// <summary>
  /// Holding the delegates in fields keeps them reachable for as long as this wrapper lives; a
  /// delegate kept only in a local could be collected while native code still holds a pointer to
  /// it.
  /// </summary>
  new private SwigDelegateHTK_Mesh_0 swigDelegate0;
  new private SwigDelegateHTK_Mesh_1 swigDelegate1;
  new private SwigDelegateHTK_Mesh_2 swigDelegate2;
  new private SwigDelegateHTK_Mesh_3 swigDelegate3;
  new private SwigDelegateHTK_Mesh_4 swigDelegate4;
  new private SwigDelegateHTK_Mesh_5 swigDelegate5;
  new private SwigDelegateHTK_Mesh_6 swigDelegate6;
  new private SwigDelegateHTK_Mesh_7 swigDelegate7;
  new private SwigDelegateHTK_Mesh_8 swigDelegate8;
  new private SwigDelegateHTK_Mesh_9 swigDelegate9;
  new private SwigDelegateHTK_Mesh_10 swigDelegate10;
  new private SwigDelegateHTK_Mesh_11 swigDelegate11;
  new private SwigDelegateHTK_Mesh_12 swigDelegate12;
  new private SwigDelegateHTK_Mesh_13 swigDelegate13;
  new private SwigDelegateHTK_Mesh_14 swigDelegate14;
  new private SwigDelegateHTK_Mesh_15 swigDelegate15;
  new private SwigDelegateHTK_Mesh_16 swigDelegate16;
  new private SwigDelegateHTK_Mesh_17 swigDelegate17;
  new private SwigDelegateHTK_Mesh_18 swigDelegate18;
  new private SwigDelegateHTK_Mesh_19 swigDelegate19;
  new private SwigDelegateHTK_Mesh_20 swigDelegate20;
  new private SwigDelegateHTK_Mesh_21 swigDelegate21;
  new private SwigDelegateHTK_Mesh_22 swigDelegate22;
  new private SwigDelegateHTK_Mesh_23 swigDelegate23;
  new private SwigDelegateHTK_Mesh_24 swigDelegate24;
  new private SwigDelegateHTK_Mesh_25 swigDelegate25;
  new private SwigDelegateHTK_Mesh_26 swigDelegate26;
  new private SwigDelegateHTK_Mesh_27 swigDelegate27;
  new private SwigDelegateHTK_Mesh_28 swigDelegate28;
  new private SwigDelegateHTK_Mesh_29 swigDelegate29;
  new private SwigDelegateHTK_Mesh_30 swigDelegate30;
  new private SwigDelegateHTK_Mesh_31 swigDelegate31;
  new private SwigDelegateHTK_Mesh_32 swigDelegate32;
  new private SwigDelegateHTK_Mesh_33 swigDelegate33;
  new private SwigDelegateHTK_Mesh_34 swigDelegate34;
}
