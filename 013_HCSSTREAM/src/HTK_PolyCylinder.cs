/// <summary>
/// Wraps a native poly-cylinder handler object in a managed class and lets C# subclasses stand in
/// for its virtual methods when native code calls them. There are two ways to construct it: adopt
/// an existing native pointer, or create a new native object and then connect callbacks. The handle
/// in swigCPtr and the inherited ownership flag swigCMemOwn together decide whether Dispose deletes
/// the native object. SwigDirectorConnect uses reflection, through SwigDerivedClassHasMethod and
/// the swigMethodTypes arrays, to find which of 35 method signatures the runtime type overrides,
/// builds a delegate for each one, and hands the whole set to native code. Native calls then arrive
/// at the SwigDirectorMethod bridges, which wrap raw pointers in managed objects created with a
/// false ownership flag and cast enum results to int, while outbound calls such as Execute rethrow
/// any pending exception after the native call returns.
/// </summary>
public class HTK_PolyCylinder : TK_PolyCylinder {
	/// <summary>
	/// Native address of this object, kept as this class's own pointer type. HandleRef ties it to
	/// this managed wrapper so the wrapper stays reachable while a P/Invoke call using it runs.
	/// Dispose replaces it with a zero handle, which is how a later Dispose call knows there is
	/// nothing left to delete at this level.
	/// </summary>
	private global::System.Runtime.InteropServices.HandleRef swigCPtr;
	/// <summary>
	/// Each of these fields holds the callback handed to native code for one overridden method, or
	/// stays null when the runtime type does not override it. Storing them in fields keeps every
	/// marshaled delegate reachable for as long as this object lives, because native code holding a
	/// function pointer does not keep the delegate alive.
	/// </summary>
	private SwigDelegateHTK_PolyCylinder_0 swigDelegate0;
	private SwigDelegateHTK_PolyCylinder_1 swigDelegate1;
	private SwigDelegateHTK_PolyCylinder_2 swigDelegate2;
	private SwigDelegateHTK_PolyCylinder_3 swigDelegate3;
	private SwigDelegateHTK_PolyCylinder_4 swigDelegate4;
	private SwigDelegateHTK_PolyCylinder_5 swigDelegate5;
	private SwigDelegateHTK_PolyCylinder_6 swigDelegate6;
	private SwigDelegateHTK_PolyCylinder_7 swigDelegate7;
	private SwigDelegateHTK_PolyCylinder_8 swigDelegate8;
	private SwigDelegateHTK_PolyCylinder_9 swigDelegate9;
	private SwigDelegateHTK_PolyCylinder_10 swigDelegate10;
	private SwigDelegateHTK_PolyCylinder_11 swigDelegate11;
	private SwigDelegateHTK_PolyCylinder_12 swigDelegate12;
	private SwigDelegateHTK_PolyCylinder_13 swigDelegate13;
	private SwigDelegateHTK_PolyCylinder_14 swigDelegate14;
	private SwigDelegateHTK_PolyCylinder_15 swigDelegate15;
	private SwigDelegateHTK_PolyCylinder_16 swigDelegate16;
	private SwigDelegateHTK_PolyCylinder_17 swigDelegate17;
	private SwigDelegateHTK_PolyCylinder_18 swigDelegate18;
	private SwigDelegateHTK_PolyCylinder_19 swigDelegate19;
	private SwigDelegateHTK_PolyCylinder_20 swigDelegate20;
	private SwigDelegateHTK_PolyCylinder_21 swigDelegate21;
	private SwigDelegateHTK_PolyCylinder_22 swigDelegate22;
	private SwigDelegateHTK_PolyCylinder_23 swigDelegate23;
	private SwigDelegateHTK_PolyCylinder_24 swigDelegate24;
	private SwigDelegateHTK_PolyCylinder_25 swigDelegate25;
	private SwigDelegateHTK_PolyCylinder_26 swigDelegate26;
	private SwigDelegateHTK_PolyCylinder_27 swigDelegate27;
	private SwigDelegateHTK_PolyCylinder_28 swigDelegate28;
	private SwigDelegateHTK_PolyCylinder_29 swigDelegate29;
	private SwigDelegateHTK_PolyCylinder_30 swigDelegate30;
	private SwigDelegateHTK_PolyCylinder_31 swigDelegate31;
	private SwigDelegateHTK_PolyCylinder_32 swigDelegate32;
	private SwigDelegateHTK_PolyCylinder_33 swigDelegate33;
	private SwigDelegateHTK_PolyCylinder_34 swigDelegate34;

	/// <summary>
	/// Adopts an existing native pointer. The base class receives the pointer converted by
	/// HTK_PolyCylinder_SWIGUpcast to its own type, while this class keeps the original. This path
	/// does not call SwigDirectorConnect, so no delegates are registered by it.
	/// </summary>
	public HTK_PolyCylinder(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_PolyCylinder_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	/// <summary>
	/// Maps null to a zero handle, so callers can pass a missing object straight to native code.
	/// </summary>
	public static global::System.Runtime.InteropServices.HandleRef getCPtr(HTK_PolyCylinder obj) {
		return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
	}

  /// <summary>
  /// Hands ownership of the native object to the caller and leaves this wrapper disposed. A null
  /// argument yields a zero handle instead of throwing.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(HTK_PolyCylinder obj) {
    if (obj != null) {
      // A wrapper that does not own its native object cannot give that ownership away, so the call
      // fails here before anything is changed.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is captured before Dispose runs, because Dispose overwrites swigCPtr with a
      // zero handle.
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the Dispose below skip delete_HTK_PolyCylinder, so the
      // native object survives and the returned handle still points at live memory.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

	/// <summary>
	/// Frees the native object at most once. The lock serializes concurrent Dispose calls on the
	/// same object. The zero-handle check turns every call after the first into a no-op at this
	/// level, while base.Dispose still runs on every call.
	/// </summary>
	protected override void Dispose(bool disposing) {
		lock(this) {
			if (swigCPtr.Handle != global::System.IntPtr.Zero) {
				if (swigCMemOwn) {
					// The flag is cleared before the delete, so no later call on this object can
					// reach the delete a second time.
					swigCMemOwn = false;
					HCSSTREAMPINVOKE.delete_HTK_PolyCylinder(swigCPtr);
				}
				// The handle is zeroed whether or not this wrapper owned the object, so a
				// non-owning wrapper also stops referring to the native memory once disposed.
				swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			}
			// Base disposal runs inside the same lock on every call, including when this level's
			// handle was already zero.
			base.Dispose(disposing);
		}
	}

	/// <summary>
	/// Creates a new native object owned by this wrapper (ownership flag true) and then connects
	/// callbacks. Connecting must come after the base constructor chain, because it needs swigCPtr
	/// set and relies on GetType, which already reports the most-derived subclass.
	/// </summary>
	public HTK_PolyCylinder() : this(HCSSTREAMPINVOKE.new_HTK_PolyCylinder(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Calls the native implementation directly with the toolkit's handle; getCPtr turns a null tk
  /// into a zero handle. The native int result is cast to TK_Status.
  /// </summary>
  public override TK_Status Execute(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.HTK_PolyCylinder_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // Any exception left pending during the native call is thrown here, after the call has
    // returned, rather than from inside native frames.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload, which carries a variant, maps to the native entry point ending in __SWIG_0 and
  /// to slot 3 in SwigDirectorConnect. Overriding it does not count as overriding the two-argument
  /// overload.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.HTK_PolyCylinder_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload without a variant maps to the entry point ending in __SWIG_1 and to slot 4, which
  /// is checked separately from slot 3.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.HTK_PolyCylinder_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The special string is marshaled with the default P/Invoke string conversion. Results and
  /// pending exceptions are handled the same way as in Execute.
  /// </summary>
  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.HTK_PolyCylinder_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for the methods the runtime type overrides. Index n must refer to the
  /// same method in the field swigDelegaten, the array swigMethodTypesn and the delegate type n,
  /// otherwise the wrong callback lands in a native slot. Example: a subclass overriding only Read
  /// and Reset gets swigDelegate0 and swigDelegate6 set, and the other 33 stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check scans every method of the runtime type through reflection, so constructing an
    // instance costs 35 scans.
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_PolyCylinder_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_PolyCylinder_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_PolyCylinder_2(SwigDirectorMethodExecute);
    // Interpret is checked twice with different type arrays. Because the match on parameter types
    // is exact, overriding only Interpret(tk, key) sets swigDelegate4 and leaves swigDelegate3
    // null.
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_PolyCylinder_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_PolyCylinder_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_PolyCylinder_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_PolyCylinder_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_PolyCylinder_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_PolyCylinder_8(SwigDirectorMethodNeedsContext);
    if (SwigDerivedClassHasMethod("EnumerateEdges", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHTK_PolyCylinder_9(SwigDirectorMethodEnumerateEdges);
    if (SwigDerivedClassHasMethod("LabelFakeEdges", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHTK_PolyCylinder_10(SwigDirectorMethodLabelFakeEdges);
    if (SwigDerivedClassHasMethod("AllowInstancing", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHTK_PolyCylinder_11(SwigDirectorMethodAllowInstancing);
    if (SwigDerivedClassHasMethod("read_trivial_points", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHTK_PolyCylinder_12(SwigDirectorMethodread_trivial_points);
    if (SwigDerivedClassHasMethod("write_trivial_points", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHTK_PolyCylinder_13(SwigDirectorMethodwrite_trivial_points);
    if (SwigDerivedClassHasMethod("read_collection", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHTK_PolyCylinder_14(SwigDirectorMethodread_collection);
    if (SwigDerivedClassHasMethod("write_collection_3arg", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHTK_PolyCylinder_15(SwigDirectorMethodwrite_collection_3arg);
    if (SwigDerivedClassHasMethod("write_collection_2arg", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHTK_PolyCylinder_16(SwigDirectorMethodwrite_collection_2arg);
    if (SwigDerivedClassHasMethod("write_collection", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHTK_PolyCylinder_17(SwigDirectorMethodwrite_collection);
    if (SwigDerivedClassHasMethod("read_trivial_points_ascii", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHTK_PolyCylinder_18(SwigDirectorMethodread_trivial_points_ascii);
    if (SwigDerivedClassHasMethod("read_uncompressed_points", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHTK_PolyCylinder_19(SwigDirectorMethodread_uncompressed_points);
    if (SwigDerivedClassHasMethod("read_uncompressed_points_ascii", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHTK_PolyCylinder_20(SwigDirectorMethodread_uncompressed_points_ascii);
    if (SwigDerivedClassHasMethod("write_trivial_points_ascii", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHTK_PolyCylinder_21(SwigDirectorMethodwrite_trivial_points_ascii);
    if (SwigDerivedClassHasMethod("write_uncompressed_points", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHTK_PolyCylinder_22(SwigDirectorMethodwrite_uncompressed_points);
    if (SwigDerivedClassHasMethod("write_uncompressed_points_ascii", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHTK_PolyCylinder_23(SwigDirectorMethodwrite_uncompressed_points_ascii);
    if (SwigDerivedClassHasMethod("read_trivial_compressed_ints", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHTK_PolyCylinder_24(SwigDirectorMethodread_trivial_compressed_ints);
    if (SwigDerivedClassHasMethod("write_trivial_compressed_ints", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHTK_PolyCylinder_25(SwigDirectorMethodwrite_trivial_compressed_ints);
    if (SwigDerivedClassHasMethod("read_bounding", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateHTK_PolyCylinder_26(SwigDirectorMethodread_bounding);
    if (SwigDerivedClassHasMethod("read_bounding_ascii", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateHTK_PolyCylinder_27(SwigDirectorMethodread_bounding_ascii);
    if (SwigDerivedClassHasMethod("write_bounding", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateHTK_PolyCylinder_28(SwigDirectorMethodwrite_bounding);
    if (SwigDerivedClassHasMethod("write_bounding_ascii", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateHTK_PolyCylinder_29(SwigDirectorMethodwrite_bounding_ascii);
    if (SwigDerivedClassHasMethod("read_collection_ascii", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateHTK_PolyCylinder_30(SwigDirectorMethodread_collection_ascii);
    if (SwigDerivedClassHasMethod("write_vertex_marker_sizes_ascii", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateHTK_PolyCylinder_31(SwigDirectorMethodwrite_vertex_marker_sizes_ascii);
    if (SwigDerivedClassHasMethod("write_collection_ascii_3arg", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateHTK_PolyCylinder_32(SwigDirectorMethodwrite_collection_ascii_3arg);
    if (SwigDerivedClassHasMethod("write_collection_ascii_2arg", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateHTK_PolyCylinder_33(SwigDirectorMethodwrite_collection_ascii_2arg);
    if (SwigDerivedClassHasMethod("write_collection_ascii", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateHTK_PolyCylinder_34(SwigDirectorMethodwrite_collection_ascii);
    // All 35 fields are passed by position, null ones included. This argument order is the only
    // link between a delegate and its native slot.
    HCSSTREAMPINVOKE.HTK_PolyCylinder_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34);
  }

  /// <summary>
  /// Reports whether the runtime type overrides the named method with exactly the given parameter
  /// types. Example: for a class Derived : HTK_PolyCylinder that overrides
  /// Execute(BStreamFileToolkit), the matching method is declared in Derived and its base
  /// definition is declared higher up, so the result is true. A plain HTK_PolyCylinder gives false,
  /// because IsSubclassOf excludes the type itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Instance methods of any visibility are included, inherited ones too, so an override declared
    // on an intermediate subclass is also found.
    global::System.Reflection.MethodInfo[] candidates = GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    foreach (global::System.Reflection.MethodInfo methodInfo in candidates) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      global::System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // Arity is checked first; each parameter type must then be equal, not merely assignable. A
      // parameter declared as a subclass of BStreamFileToolkit therefore does not match.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool sameParameters = true;
      for (int index = 0; index < parameters.Length; index++) {
        if (parameters[index].ParameterType != methodTypes[index]) {
          sameParameters = false;
          break;
        }
      }
      if (!sameParameters)
        continue;
      // Three conditions must all hold: the method is virtual, it is declared below
      // HTK_PolyCylinder, and its declaring type differs from where the method was first
      // introduced. The last condition rejects a method that starts a new virtual chain in the
      // subclass, since such a method is its own base definition.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_PolyCylinder)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Each bridge wraps the raw toolkit pointer in a new BStreamFileToolkit with a false ownership
  /// flag, the same flag this class's Dispose checks before deleting. It then calls the virtual
  /// method, which dispatches to the C# override, and casts the TK_Status result to int for the
  /// native caller.
  /// </summary>
  private int SwigDirectorMethodRead(global::System.IntPtr tk) {
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodWrite(global::System.IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodExecute(global::System.IntPtr tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodInterpret__SWIG_0(global::System.IntPtr tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorMethodInterpret__SWIG_1(global::System.IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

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
  /// A zero instance pointer becomes null instead of a wrapper around address zero. Any other
  /// pointer is wrapped with a false ownership flag, like the toolkit.
  /// </summary>
  private bool SwigDirectorMethodMatch_Instance(global::System.IntPtr tk, global::System.IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == global::System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(global::System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// This bridge takes no arguments and returns the enum result cast to int.
  /// </summary>
  private int SwigDirectorMethodEnumerateEdges() {
    return (int)EnumerateEdges();
  }

  private int SwigDirectorMethodLabelFakeEdges() {
    return (int)LabelFakeEdges();
  }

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

  private int SwigDirectorMethodwrite_collection_3arg(global::System.IntPtr tk, bool write_tag, int variant) {
    return (int)write_collection_3arg(new BStreamFileToolkit(tk, false), write_tag, variant);
  }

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
  /// count and list are forwarded unchanged and separately to the override. The array arrives
  /// already marshaled from the native call.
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
  /// The parameter signatures used by SwigDerivedClassHasMethod; array n belongs to slot n in
  /// SwigDirectorConnect. They are static, so every instance shares them.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  /// <summary>
  /// Slots 3 and 4 differ only by the trailing int, and that difference is what tells the two
  /// Interpret overloads apart.
  /// </summary>
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// An empty array makes the length check accept only parameterless methods, as for Reset,
  /// EnumerateEdges and LabelFakeEdges.
  /// </summary>
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(bool), typeof(int) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(bool) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(int), typeof(int[]) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes29 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes32 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(bool), typeof(int) };
  private static global::System.Type[] swigMethodTypes33 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(bool) };
  private static global::System.Type[] swigMethodTypes34 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  /// <summary>
  /// The delegate signatures mirror the managed methods, with IntPtr in place of object parameters
  /// and int in place of TK_Status. They are listed in text order of their names, so they match
  /// their slots by the number in the name, not by position in this list.
  /// </summary>
  public delegate int SwigDelegateHTK_PolyCylinder_0(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_1(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_10();
  public delegate bool SwigDelegateHTK_PolyCylinder_11(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_12(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_13(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_14(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_15(global::System.IntPtr tk, bool write_tag, int variant);
  public delegate int SwigDelegateHTK_PolyCylinder_16(global::System.IntPtr tk, bool write_tag);
  public delegate int SwigDelegateHTK_PolyCylinder_17(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_18(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_19(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_2(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_20(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_21(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_22(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_23(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_24(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_25(global::System.IntPtr tk, int count, int[] list);
  public delegate int SwigDelegateHTK_PolyCylinder_26(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_27(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_28(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_29(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_3(global::System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_PolyCylinder_30(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_31(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_32(global::System.IntPtr tk, bool write_tag, int variant);
  public delegate int SwigDelegateHTK_PolyCylinder_33(global::System.IntPtr tk, bool write_tag);
  public delegate int SwigDelegateHTK_PolyCylinder_34(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_4(global::System.IntPtr tk, long key);
  public delegate int SwigDelegateHTK_PolyCylinder_5(global::System.IntPtr tk, long key, string special);
  /// <summary>
  /// This is the only callback with no result, matching the void Reset.
  /// </summary>
  public delegate void SwigDelegateHTK_PolyCylinder_6();
  /// <summary>
  /// Both arguments are raw pointers, and the second may be zero, which the Match_Instance bridge
  /// turns into null.
  /// </summary>
  public delegate bool SwigDelegateHTK_PolyCylinder_7(global::System.IntPtr tk, global::System.IntPtr instance);
  public delegate bool SwigDelegateHTK_PolyCylinder_8(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_9();
}
