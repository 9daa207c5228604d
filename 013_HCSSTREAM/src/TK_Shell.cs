/// <summary>
/// Wraps a native shell object behind a managed handle, forwards binary and ASCII stream reads and
/// writes to HCSSTREAMPINVOKE, and lets C# subclasses override its virtual steps. The public
/// parameterless constructor creates and owns the native object. SwigDirectorConnect then uses
/// reflection to find which virtual methods a subclass really overrides, builds a delegate for each
/// one, and hands the whole set to the native side, which calls back through the private
/// SwigDirectorMethod adapters. In the other direction, each wrapper method repeats the override
/// check on every call: it calls the explicit native entry point when an override exists and the
/// plain one otherwise. Ownership of the native memory is tracked by the inherited swigCMemOwn
/// flag, which Dispose and swigRelease read before they delete the pointer or hand it off.
/// </summary>
public class TK_Shell : TK_Polyhedron {
  /// <summary>
  /// Pointer to the native object as this class sees it. It is kept apart from the base class's
  /// pointer because the base receives the upcast address. Wrapping it in a HandleRef with this
  /// object keeps the wrapper from being collected while a native call that uses it is running.
  /// Dispose resets it to a zero handle.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose later deletes it. The
  /// base class gets the address converted by TK_Shell_SWIGUpcast. This constructor does not call
  /// SwigDirectorConnect, so a wrapper built only through it registers no callbacks.
  /// </summary>
  public TK_Shell(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Shell_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the raw handle. A null wrapper maps to a zero handle, so null is passed on
  /// as a zero pointer instead of causing a NullReferenceException here.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(TK_Shell obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. Ownership is cleared before Dispose runs,
  /// so Dispose only zeroes this wrapper's pointer and skips delete_TK_Shell, and the returned
  /// handle still points at a live object. The wrapper is unusable afterwards. A null argument
  /// returns a zero handle. A wrapper that does not own its memory throws instead, because there is
  /// nothing to transfer.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(TK_Shell obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      // Copied first because Dispose overwrites swigCPtr with a zero handle.
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose is what stops the native object from being deleted.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // Same zero handle that getCPtr gives for null, so both paths treat a missing wrapper alike.
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Deletes the native object at most once. The lock serialises concurrent Dispose calls on one
  /// wrapper. After the first pass the handle is zero, so later calls go straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call. If the delete throws, a later Dispose
          // finds the handle still set but the flag false, so it does not delete again.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Shell(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the memory, so a non-owning wrapper also stops
        // referring to the native object once disposed.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Called on every path, including repeated calls, after this class's own pointer has been
      // handled.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Callback signatures given to the native side, one per overridable virtual method. Native code
  /// passes the toolkit as a raw pointer and expects status values as int, so TK_Status results are
  /// cast on the way back. Number n here lines up with swigDelegate n, with swigMethodTypes n and
  /// with the nth delegate argument of TK_Shell_director_connect.
  /// </summary>
  public delegate int SwigDelegateTK_Shell_0(System.IntPtr tk);
  public delegate int SwigDelegateTK_Shell_1(System.IntPtr tk);
  public delegate int SwigDelegateTK_Shell_2(System.IntPtr tk);
  public delegate int SwigDelegateTK_Shell_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Shell_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateTK_Shell_5(System.IntPtr tk, long key, string special);
  /// <summary>
  /// The only callback with no arguments and no return value, matching Reset.
  /// </summary>
  public delegate void SwigDelegateTK_Shell_6();
  /// <summary>
  /// Carries a second raw pointer, which the adapter turns into a Recorded_Instance or null.
  /// </summary>
  public delegate bool SwigDelegateTK_Shell_7(System.IntPtr tk, System.IntPtr instance);
  public delegate bool SwigDelegateTK_Shell_8(System.IntPtr tk);
  public delegate int SwigDelegateTK_Shell_9();
  public delegate int SwigDelegateTK_Shell_10();
  public delegate bool SwigDelegateTK_Shell_11(System.IntPtr tk);
  public delegate int SwigDelegateTK_Shell_12(System.IntPtr tk);
  public delegate int SwigDelegateTK_Shell_13(System.IntPtr tk);
  public delegate int SwigDelegateTK_Shell_14(System.IntPtr tk);
  public delegate int SwigDelegateTK_Shell_15(System.IntPtr tk, bool write_tag, int variant);
  public delegate int SwigDelegateTK_Shell_16(System.IntPtr tk, bool write_tag);
  public delegate int SwigDelegateTK_Shell_17(System.IntPtr tk);
  public delegate int SwigDelegateTK_Shell_18(System.IntPtr tk);
  public delegate int SwigDelegateTK_Shell_19(System.IntPtr tk);
  public delegate int SwigDelegateTK_Shell_20(System.IntPtr tk);
  public delegate int SwigDelegateTK_Shell_21(System.IntPtr tk);
  public delegate int SwigDelegateTK_Shell_22(System.IntPtr tk);
  public delegate int SwigDelegateTK_Shell_23(System.IntPtr tk);
  public delegate int SwigDelegateTK_Shell_24(System.IntPtr tk);
  /// <summary>
  /// The only callback that carries an array; count and list reach write_trivial_compressed_ints
  /// unchanged.
  /// </summary>
  public delegate int SwigDelegateTK_Shell_25(System.IntPtr tk, int count, int[] list);
  public delegate int SwigDelegateTK_Shell_26(System.IntPtr tk);
  public delegate int SwigDelegateTK_Shell_27(System.IntPtr tk);
  public delegate int SwigDelegateTK_Shell_28(System.IntPtr tk);
  public delegate int SwigDelegateTK_Shell_29(System.IntPtr tk);
  public delegate int SwigDelegateTK_Shell_30(System.IntPtr tk);
  public delegate int SwigDelegateTK_Shell_31(System.IntPtr tk);
  public delegate int SwigDelegateTK_Shell_32(System.IntPtr tk, bool write_tag, int variant);
  public delegate int SwigDelegateTK_Shell_33(System.IntPtr tk, bool write_tag);
  public delegate int SwigDelegateTK_Shell_34(System.IntPtr tk);
  public delegate int SwigDelegateTK_Shell_35(System.IntPtr tk);
  public delegate int SwigDelegateTK_Shell_36(System.IntPtr tk);
  public delegate int SwigDelegateTK_Shell_37(System.IntPtr tk);
  public delegate int SwigDelegateTK_Shell_38(System.IntPtr tk);
  public delegate int SwigDelegateTK_Shell_39(System.IntPtr tk);
  public delegate int SwigDelegateTK_Shell_40(System.IntPtr tk);
  public delegate int SwigDelegateTK_Shell_41(System.IntPtr tk);

  /// <summary>
  /// These fields stay null unless the matching method is overridden. Storing each delegate in a
  /// field keeps it reachable for as long as this wrapper lives. The garbage collector cannot see
  /// references held by native code, and a collected delegate would leave the native side calling
  /// into freed memory.
  /// </summary>
  private SwigDelegateTK_Shell_0 swigDelegate0;
  private SwigDelegateTK_Shell_1 swigDelegate1;
  private SwigDelegateTK_Shell_2 swigDelegate2;
  private SwigDelegateTK_Shell_3 swigDelegate3;
  private SwigDelegateTK_Shell_4 swigDelegate4;
  private SwigDelegateTK_Shell_5 swigDelegate5;
  private SwigDelegateTK_Shell_6 swigDelegate6;
  private SwigDelegateTK_Shell_7 swigDelegate7;
  private SwigDelegateTK_Shell_8 swigDelegate8;
  private SwigDelegateTK_Shell_9 swigDelegate9;
  private SwigDelegateTK_Shell_10 swigDelegate10;
  private SwigDelegateTK_Shell_11 swigDelegate11;
  private SwigDelegateTK_Shell_12 swigDelegate12;
  private SwigDelegateTK_Shell_13 swigDelegate13;
  private SwigDelegateTK_Shell_14 swigDelegate14;
  private SwigDelegateTK_Shell_15 swigDelegate15;
  private SwigDelegateTK_Shell_16 swigDelegate16;
  private SwigDelegateTK_Shell_17 swigDelegate17;
  private SwigDelegateTK_Shell_18 swigDelegate18;
  private SwigDelegateTK_Shell_19 swigDelegate19;
  private SwigDelegateTK_Shell_20 swigDelegate20;
  private SwigDelegateTK_Shell_21 swigDelegate21;
  private SwigDelegateTK_Shell_22 swigDelegate22;
  private SwigDelegateTK_Shell_23 swigDelegate23;
  private SwigDelegateTK_Shell_24 swigDelegate24;
  private SwigDelegateTK_Shell_25 swigDelegate25;
  private SwigDelegateTK_Shell_26 swigDelegate26;
  private SwigDelegateTK_Shell_27 swigDelegate27;
  private SwigDelegateTK_Shell_28 swigDelegate28;
  private SwigDelegateTK_Shell_29 swigDelegate29;
  private SwigDelegateTK_Shell_30 swigDelegate30;
  private SwigDelegateTK_Shell_31 swigDelegate31;
  private SwigDelegateTK_Shell_32 swigDelegate32;
  private SwigDelegateTK_Shell_33 swigDelegate33;
  private SwigDelegateTK_Shell_34 swigDelegate34;
  private SwigDelegateTK_Shell_35 swigDelegate35;
  private SwigDelegateTK_Shell_36 swigDelegate36;
  private SwigDelegateTK_Shell_37 swigDelegate37;
  private SwigDelegateTK_Shell_38 swigDelegate38;
  private SwigDelegateTK_Shell_39 swigDelegate39;
  private SwigDelegateTK_Shell_40 swigDelegate40;
  private SwigDelegateTK_Shell_41 swigDelegate41;

  /// <summary>
  /// Each protected virtual wrapper follows one pattern. If the runtime type overrides the method,
  /// the explicit native entry point is called; otherwise the plain one is. For a connected object
  /// the plain entry is routed back into the managed override. Without the explicit path, an
  /// override that calls base.read_advanced would therefore recurse into itself.
  /// </summary>
  protected virtual TK_Status read_advanced(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("read_advanced", swigMethodTypes35) ? HCSSTREAMPINVOKE.TK_Shell_read_advancedSwigExplicitTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Shell_read_advanced(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // An exception recorded while native code was running is rethrown here on the calling thread,
    // once the native call has returned and the status has been stored.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch as read_advanced, checked against "compute_advanced" with swigMethodTypes36.
  /// </summary>
  protected virtual TK_Status compute_advanced(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("compute_advanced", swigMethodTypes36) ? HCSSTREAMPINVOKE.TK_Shell_compute_advancedSwigExplicitTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Shell_compute_advanced(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch, checked with swigMethodTypes37; the index must agree with the one used for
  /// swigDelegate37.
  /// </summary>
  protected virtual TK_Status write_advanced(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("write_advanced", swigMethodTypes37) ? HCSSTREAMPINVOKE.TK_Shell_write_advancedSwigExplicitTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Shell_write_advanced(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ASCII wrappers use swigMethodTypes38 to 41 in the same order as the connect calls, so each
  /// name pairs with its own signature list.
  /// </summary>
  protected virtual TK_Status read_advanced_ascii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("read_advanced_ascii", swigMethodTypes38) ? HCSSTREAMPINVOKE.TK_Shell_read_advanced_asciiSwigExplicitTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Shell_read_advanced_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual TK_Status read_uncompressed_faces_ascii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("read_uncompressed_faces_ascii", swigMethodTypes39) ? HCSSTREAMPINVOKE.TK_Shell_read_uncompressed_faces_asciiSwigExplicitTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Shell_read_uncompressed_faces_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual TK_Status write_advanced_ascii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("write_advanced_ascii", swigMethodTypes40) ? HCSSTREAMPINVOKE.TK_Shell_write_advanced_asciiSwigExplicitTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Shell_write_advanced_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual TK_Status write_uncompressed_faces_ascii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("write_uncompressed_faces_ascii", swigMethodTypes41) ? HCSSTREAMPINVOKE.TK_Shell_write_uncompressed_faces_asciiSwigExplicitTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Shell_write_uncompressed_faces_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no toolkit, matching the empty swigMethodTypes9, so only a parameterless override is
  /// detected.
  /// </summary>
  protected virtual TK_Status EnumerateEdges() {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("EnumerateEdges", swigMethodTypes9) ? HCSSTREAMPINVOKE.TK_Shell_EnumerateEdgesSwigExplicitTK_Shell(swigCPtr) : HCSSTREAMPINVOKE.TK_Shell_EnumerateEdges(swigCPtr));
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper and then connects callbacks.
  /// SwigDirectorConnect passes swigCPtr to native code, so it must run after the chained
  /// constructor has set that field.
  /// </summary>
  public TK_Shell() : this(HCSSTREAMPINVOKE.new_TK_Shell(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Neither overload checks for overrides. This one forwards count together with the list array.
  /// </summary>
  public void set_flist(int count, int[] list) {
    HCSSTREAMPINVOKE.TK_Shell_set_flist__SWIG_0(swigCPtr, count, list);
  }

  /// <summary>
  /// Forwards only count, with no array.
  /// </summary>
  public void set_flist(int count) {
    HCSSTREAMPINVOKE.TK_Shell_set_flist__SWIG_1(swigCPtr, count);
  }

  /// <summary>
  /// Overrides the base Read but still checks the runtime type. A further subclass that overrides
  /// Read and calls base.Read lands here and takes the explicit path.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_Shell_ReadSwigExplicitTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Shell_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as Read, using the "Write" name and swigMethodTypes1.
  /// </summary>
  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_Shell_WriteSwigExplicitTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Shell_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not virtual, so there is no override check and the plain native entry point is always used.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Shell_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like ReadAscii, always the plain native call, followed by the pending-exception rethrow.
  /// </summary>
  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Shell_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override dispatch as the other virtual wrappers, but with no status to return and no
  /// pending-exception rethrow.
  /// </summary>
  public override void Reset() {
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_Shell_ResetSwigExplicitTK_Shell(swigCPtr); else HCSSTREAMPINVOKE.TK_Shell_Reset(swigCPtr);
  }

  /// <summary>
  /// Builds a delegate only for the methods the runtime type overrides, then passes all forty-two
  /// slots in one call, leaving null in every slot that was not built. The argument order must
  /// match the native connect function exactly; moving or inserting a slot would wire callbacks to
  /// the wrong methods.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Shell_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Shell_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Shell_2(SwigDirectorMethodExecute);
    // Interpret has two overloads. The different lists in swigMethodTypes3 and swigMethodTypes4
    // keep them apart, so overriding one does not connect the other.
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Shell_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Shell_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Shell_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Shell_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Shell_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Shell_8(SwigDirectorMethodNeedsContext);
    if (SwigDerivedClassHasMethod("EnumerateEdges", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_Shell_9(SwigDirectorMethodEnumerateEdges);
    if (SwigDerivedClassHasMethod("LabelFakeEdges", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateTK_Shell_10(SwigDirectorMethodLabelFakeEdges);
    if (SwigDerivedClassHasMethod("AllowInstancing", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateTK_Shell_11(SwigDirectorMethodAllowInstancing);
    if (SwigDerivedClassHasMethod("read_trivial_points", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateTK_Shell_12(SwigDirectorMethodread_trivial_points);
    if (SwigDerivedClassHasMethod("write_trivial_points", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateTK_Shell_13(SwigDirectorMethodwrite_trivial_points);
    if (SwigDerivedClassHasMethod("read_collection", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateTK_Shell_14(SwigDirectorMethodread_collection);
    if (SwigDerivedClassHasMethod("write_collection_3arg", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateTK_Shell_15(SwigDirectorMethodwrite_collection_3arg);
    if (SwigDerivedClassHasMethod("write_collection_2arg", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateTK_Shell_16(SwigDirectorMethodwrite_collection_2arg);
    if (SwigDerivedClassHasMethod("write_collection", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateTK_Shell_17(SwigDirectorMethodwrite_collection);
    if (SwigDerivedClassHasMethod("read_trivial_points_ascii", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateTK_Shell_18(SwigDirectorMethodread_trivial_points_ascii);
    if (SwigDerivedClassHasMethod("read_uncompressed_points", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateTK_Shell_19(SwigDirectorMethodread_uncompressed_points);
    if (SwigDerivedClassHasMethod("read_uncompressed_points_ascii", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateTK_Shell_20(SwigDirectorMethodread_uncompressed_points_ascii);
    if (SwigDerivedClassHasMethod("write_trivial_points_ascii", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateTK_Shell_21(SwigDirectorMethodwrite_trivial_points_ascii);
    if (SwigDerivedClassHasMethod("write_uncompressed_points", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateTK_Shell_22(SwigDirectorMethodwrite_uncompressed_points);
    if (SwigDerivedClassHasMethod("write_uncompressed_points_ascii", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateTK_Shell_23(SwigDirectorMethodwrite_uncompressed_points_ascii);
    if (SwigDerivedClassHasMethod("read_trivial_compressed_ints", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateTK_Shell_24(SwigDirectorMethodread_trivial_compressed_ints);
    if (SwigDerivedClassHasMethod("write_trivial_compressed_ints", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateTK_Shell_25(SwigDirectorMethodwrite_trivial_compressed_ints);
    if (SwigDerivedClassHasMethod("read_bounding", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateTK_Shell_26(SwigDirectorMethodread_bounding);
    if (SwigDerivedClassHasMethod("read_bounding_ascii", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateTK_Shell_27(SwigDirectorMethodread_bounding_ascii);
    if (SwigDerivedClassHasMethod("write_bounding", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateTK_Shell_28(SwigDirectorMethodwrite_bounding);
    if (SwigDerivedClassHasMethod("write_bounding_ascii", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateTK_Shell_29(SwigDirectorMethodwrite_bounding_ascii);
    if (SwigDerivedClassHasMethod("read_collection_ascii", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateTK_Shell_30(SwigDirectorMethodread_collection_ascii);
    if (SwigDerivedClassHasMethod("write_vertex_marker_sizes_ascii", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateTK_Shell_31(SwigDirectorMethodwrite_vertex_marker_sizes_ascii);
    if (SwigDerivedClassHasMethod("write_collection_ascii_3arg", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateTK_Shell_32(SwigDirectorMethodwrite_collection_ascii_3arg);
    if (SwigDerivedClassHasMethod("write_collection_ascii_2arg", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateTK_Shell_33(SwigDirectorMethodwrite_collection_ascii_2arg);
    if (SwigDerivedClassHasMethod("write_collection_ascii", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateTK_Shell_34(SwigDirectorMethodwrite_collection_ascii);
    if (SwigDerivedClassHasMethod("read_advanced", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateTK_Shell_35(SwigDirectorMethodread_advanced);
    if (SwigDerivedClassHasMethod("compute_advanced", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateTK_Shell_36(SwigDirectorMethodcompute_advanced);
    if (SwigDerivedClassHasMethod("write_advanced", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateTK_Shell_37(SwigDirectorMethodwrite_advanced);
    if (SwigDerivedClassHasMethod("read_advanced_ascii", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateTK_Shell_38(SwigDirectorMethodread_advanced_ascii);
    if (SwigDerivedClassHasMethod("read_uncompressed_faces_ascii", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateTK_Shell_39(SwigDirectorMethodread_uncompressed_faces_ascii);
    if (SwigDerivedClassHasMethod("write_advanced_ascii", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateTK_Shell_40(SwigDirectorMethodwrite_advanced_ascii);
    if (SwigDerivedClassHasMethod("write_uncompressed_faces_ascii", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateTK_Shell_41(SwigDirectorMethodwrite_uncompressed_faces_ascii);
    // For a plain TK_Shell every slot is null, because SwigDerivedClassHasMethod accepts only
    // methods declared in a subclass of TK_Shell.
    HCSSTREAMPINVOKE.TK_Shell_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41);
  }

  /// <summary>
  /// Reports whether the runtime type overrides a virtual method with exactly this name and
  /// parameter list. For example, for class MyShell : TK_Shell overriding Read(BStreamFileToolkit),
  /// GetMethods yields MyShell.Read. The name and its single parameter type match, it is virtual,
  /// MyShell is a subclass of TK_Shell, and its base definition is declared in an earlier class, so
  /// the result is true. A virtual method introduced with new yields false. The scan runs afresh on
  /// every call.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Non-public methods are searched too, because several of the overridable methods here are
    // protected.
    System.Reflection.MethodInfo[] methodInfo = GetType().GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);

    bool hasDerivedMethod = false;

    foreach (System.Reflection.MethodInfo mi in methodInfo)
      if ((mi.DeclaringType != null) && (mi.Name.Equals(methodName))) {
        System.Reflection.ParameterInfo[] methodParameters = mi.GetParameters();
        // A different parameter count skips the method without comparing types. Otherwise every
        // type must match exactly and in order.
        if (methodParameters.Length == methodTypes.Length) {
          bool parametersMatch = true;
          for (int j = 0; j < methodParameters.Length; ++j) {
            if (methodParameters[j].ParameterType != methodTypes[j]) {
              parametersMatch = false;
              break;
            }
          }
          if (parametersMatch) {
            // Comparing the declaring type with that of the first declaration separates a real
            // override from a newly introduced virtual method of the same name.
            if (mi.IsVirtual && mi.DeclaringType.IsSubclassOf(typeof(TK_Shell)) && (mi.DeclaringType != mi.GetBaseDefinition().DeclaringType)) {
              hasDerivedMethod = true;
            }
          }
        }
      }
    // The loop does not stop at the first match, so the result is true when any candidate
    // qualifies.
    return hasDerivedMethod;
  }

  /// <summary>
  /// Adapters that native code calls. Each wraps the raw toolkit pointer in a BStreamFileToolkit
  /// with false as the ownership flag, the same meaning cMemoryOwn has in this class's constructor,
  /// because the toolkit stays with the native caller. It then calls the virtual method, which
  /// reaches the subclass override, and casts the TK_Status result back to int.
  /// </summary>
  private int SwigDirectorMethodRead(System.IntPtr tk) {
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodWrite(System.IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodExecute(System.IntPtr tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Bound only when the three-argument Interpret is overridden; key and variant pass through
  /// unchanged.
  /// </summary>
  private int SwigDirectorMethodInterpret__SWIG_0(System.IntPtr tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorMethodInterpret__SWIG_1(System.IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  /// <summary>
  /// The special string arrives already marshalled by the delegate and is forwarded as is.
  /// </summary>
  private int SwigDirectorMethodInterpret_special(System.IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  /// <summary>
  /// Reset takes and returns nothing, so its adapter only forwards the call.
  /// </summary>
  private void SwigDirectorMethodReset() {
    Reset();
  }

  private bool SwigDirectorMethodMatch_Instance(System.IntPtr tk, System.IntPtr instance) {
    // A zero instance pointer becomes null rather than a wrapper around address zero. A non-zero
    // pointer is wrapped without ownership.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// EnumerateEdges and LabelFakeEdges receive no toolkit, matching their parameterless delegate
  /// types.
  /// </summary>
  private int SwigDirectorMethodEnumerateEdges() {
    return (int)EnumerateEdges();
  }

  private int SwigDirectorMethodLabelFakeEdges() {
    return (int)LabelFakeEdges();
  }

  private bool SwigDirectorMethodAllowInstancing(System.IntPtr tk) {
    return AllowInstancing(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodread_trivial_points(System.IntPtr tk) {
    return (int)read_trivial_points(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_trivial_points(System.IntPtr tk) {
    return (int)write_trivial_points(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodread_collection(System.IntPtr tk) {
    return (int)read_collection(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_collection_3arg(System.IntPtr tk, bool write_tag, int variant) {
    return (int)write_collection_3arg(new BStreamFileToolkit(tk, false), write_tag, variant);
  }

  private int SwigDirectorMethodwrite_collection_2arg(System.IntPtr tk, bool write_tag) {
    return (int)write_collection_2arg(new BStreamFileToolkit(tk, false), write_tag);
  }

  private int SwigDirectorMethodwrite_collection(System.IntPtr tk) {
    return (int)write_collection(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodread_trivial_points_ascii(System.IntPtr tk) {
    return (int)read_trivial_points_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodread_uncompressed_points(System.IntPtr tk) {
    return (int)read_uncompressed_points(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodread_uncompressed_points_ascii(System.IntPtr tk) {
    return (int)read_uncompressed_points_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_trivial_points_ascii(System.IntPtr tk) {
    return (int)write_trivial_points_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_uncompressed_points(System.IntPtr tk) {
    return (int)write_uncompressed_points(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_uncompressed_points_ascii(System.IntPtr tk) {
    return (int)write_uncompressed_points_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodread_trivial_compressed_ints(System.IntPtr tk) {
    return (int)read_trivial_compressed_ints(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// count and list are passed through exactly as the delegate received them.
  /// </summary>
  private int SwigDirectorMethodwrite_trivial_compressed_ints(System.IntPtr tk, int count, int[] list) {
    return (int)write_trivial_compressed_ints(new BStreamFileToolkit(tk, false), count, list);
  }

  private int SwigDirectorMethodread_bounding(System.IntPtr tk) {
    return (int)read_bounding(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodread_bounding_ascii(System.IntPtr tk) {
    return (int)read_bounding_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_bounding(System.IntPtr tk) {
    return (int)write_bounding(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_bounding_ascii(System.IntPtr tk) {
    return (int)write_bounding_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodread_collection_ascii(System.IntPtr tk) {
    return (int)read_collection_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_vertex_marker_sizes_ascii(System.IntPtr tk) {
    return (int)write_vertex_marker_sizes_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_collection_ascii_3arg(System.IntPtr tk, bool write_tag, int variant) {
    return (int)write_collection_ascii_3arg(new BStreamFileToolkit(tk, false), write_tag, variant);
  }

  private int SwigDirectorMethodwrite_collection_ascii_2arg(System.IntPtr tk, bool write_tag) {
    return (int)write_collection_ascii_2arg(new BStreamFileToolkit(tk, false), write_tag);
  }

  private int SwigDirectorMethodwrite_collection_ascii(System.IntPtr tk) {
    return (int)write_collection_ascii(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Bound only when read_advanced is overridden; otherwise swigDelegate35 stays null and this
  /// adapter is never referenced.
  /// </summary>
  private int SwigDirectorMethodread_advanced(System.IntPtr tk) {
    return (int)read_advanced(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodcompute_advanced(System.IntPtr tk) {
    return (int)compute_advanced(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_advanced(System.IntPtr tk) {
    return (int)write_advanced(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodread_advanced_ascii(System.IntPtr tk) {
    return (int)read_advanced_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodread_uncompressed_faces_ascii(System.IntPtr tk) {
    return (int)read_uncompressed_faces_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_advanced_ascii(System.IntPtr tk) {
    return (int)write_advanced_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_uncompressed_faces_ascii(System.IntPtr tk) {
    return (int)write_uncompressed_faces_ascii(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod requires of an override. Entry n pairs with the
  /// method name checked for swigDelegate n. They are static because they depend only on the
  /// signatures, not on any instance.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// An empty list matches only parameterless methods; here that means Reset, and EnumerateEdges
  /// and LabelFakeEdges below.
  /// </summary>
  private static System.Type[] swigMethodTypes6 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(BStreamFileToolkit), typeof(bool), typeof(int) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(BStreamFileToolkit), typeof(bool) };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes21 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(BStreamFileToolkit) };
  /// <summary>
  /// The array type itself must match. An override whose third parameter is some other collection
  /// type would not be detected.
  /// </summary>
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(BStreamFileToolkit), typeof(int), typeof(int[]) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes29 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes30 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes31 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes32 = new System.Type[] { typeof(BStreamFileToolkit), typeof(bool), typeof(int) };
  private static System.Type[] swigMethodTypes33 = new System.Type[] { typeof(BStreamFileToolkit), typeof(bool) };
  private static System.Type[] swigMethodTypes34 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes35 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes36 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes37 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes38 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes39 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes40 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes41 = new System.Type[] { typeof(BStreamFileToolkit) };
}
