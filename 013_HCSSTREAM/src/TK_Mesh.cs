/*
 * Wraps a native mesh object reached through a pointer, and forwards reading, writing, resetting
 * and row/column setup to native entry points in HCSSTREAMPINVOKE. The parameterless constructor
 * creates and owns a new native object, then calls SwigDirectorConnect. That method uses
 * reflection to find which virtual methods the runtime subclass overrides, and registers a
 * delegate for each with native code so native calls reach the managed override. Read, Write,
 * Reset and EnumerateEdges use the same reflection test to choose between two native entry points.
 * Ownership of the native memory is tracked in the inherited swigCMemOwn flag, which Dispose and
 * swigRelease both consult and clear.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Mesh : TK_Polyhedron {
  /// <summary>
  /// Native pointer for the TK_Mesh view of the object. HandleRef keeps this wrapper reachable
  /// until each native call that receives it returns. Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per callback, numbered to match the delegate types and swigMethodTypes arrays. A
  /// field stays null unless the subclass overrides the matching method. Holding the delegates in
  /// fields keeps them reachable for as long as this wrapper is, after they have been handed to
  /// native code.
  /// </summary>
  private SwigDelegateTK_Mesh_0 swigDelegate0;
  private SwigDelegateTK_Mesh_1 swigDelegate1;
  private SwigDelegateTK_Mesh_2 swigDelegate2;
  private SwigDelegateTK_Mesh_3 swigDelegate3;
  private SwigDelegateTK_Mesh_4 swigDelegate4;
  private SwigDelegateTK_Mesh_5 swigDelegate5;
  private SwigDelegateTK_Mesh_6 swigDelegate6;
  private SwigDelegateTK_Mesh_7 swigDelegate7;
  private SwigDelegateTK_Mesh_8 swigDelegate8;
  private SwigDelegateTK_Mesh_9 swigDelegate9;
  private SwigDelegateTK_Mesh_10 swigDelegate10;
  private SwigDelegateTK_Mesh_11 swigDelegate11;
  private SwigDelegateTK_Mesh_12 swigDelegate12;
  private SwigDelegateTK_Mesh_13 swigDelegate13;
  private SwigDelegateTK_Mesh_14 swigDelegate14;
  private SwigDelegateTK_Mesh_15 swigDelegate15;
  private SwigDelegateTK_Mesh_16 swigDelegate16;
  private SwigDelegateTK_Mesh_17 swigDelegate17;
  private SwigDelegateTK_Mesh_18 swigDelegate18;
  private SwigDelegateTK_Mesh_19 swigDelegate19;
  private SwigDelegateTK_Mesh_20 swigDelegate20;
  private SwigDelegateTK_Mesh_21 swigDelegate21;
  private SwigDelegateTK_Mesh_22 swigDelegate22;
  private SwigDelegateTK_Mesh_23 swigDelegate23;
  private SwigDelegateTK_Mesh_24 swigDelegate24;
  private SwigDelegateTK_Mesh_25 swigDelegate25;
  private SwigDelegateTK_Mesh_26 swigDelegate26;
  private SwigDelegateTK_Mesh_27 swigDelegate27;
  private SwigDelegateTK_Mesh_28 swigDelegate28;
  private SwigDelegateTK_Mesh_29 swigDelegate29;
  private SwigDelegateTK_Mesh_30 swigDelegate30;
  private SwigDelegateTK_Mesh_31 swigDelegate31;
  private SwigDelegateTK_Mesh_32 swigDelegate32;
  private SwigDelegateTK_Mesh_33 swigDelegate33;
  private SwigDelegateTK_Mesh_34 swigDelegate34;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it. The base
  /// receives the pointer converted by TK_Mesh_SWIGUpcast, so base and derived handles may differ.
  /// This constructor never calls SwigDirectorConnect, so overrides on a wrapper built this way are
  /// not registered with native code.
  /// </summary>
  public TK_Mesh(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Mesh_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
  /// NullReferenceException being raised.
  /// </summary>
  public static HandleRef getCPtr(TK_Mesh obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native object to the caller and disposes this wrapper. It throws if
  /// this wrapper does not own the memory, so ownership can never be handed out twice.
  /// </summary>
  public static HandleRef swigRelease(TK_Mesh obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle must be captured before Dispose, because Dispose replaces swigCPtr with a zero
      // handle.
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose skip delete_TK_Mesh, so the returned
      // pointer stays valid.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The lock serializes concurrent disposal. The zero-handle check makes a repeated Dispose skip
  /// the native delete, while base.Dispose still runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a later call cannot delete the same native
          // object a second time.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Mesh(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native status cast to TK_Status. The SwigExplicitTK_Mesh entry point is used only
  /// when the runtime type overrides EnumerateEdges(); otherwise the plain entry point is called.
  /// </summary>
  protected virtual TK_Status EnumerateEdges() {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("EnumerateEdges", swigMethodTypes9)) ? HCSSTREAMPINVOKE.TK_Mesh_EnumerateEdgesSwigExplicitTK_Mesh(swigCPtr) : HCSSTREAMPINVOKE.TK_Mesh_EnumerateEdges(swigCPtr));
    return ret;
  }

  /// <summary>
  /// Creates a new native mesh owned by this wrapper. The chained constructor sets swigCPtr first,
  /// which SwigDirectorConnect needs before it passes that handle to native code.
  /// </summary>
  public TK_Mesh() : this(HCSSTREAMPINVOKE.new_TK_Mesh(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// ASCII read goes through a single native entry point; no override check is made here.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Mesh_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // Any exception recorded on the native side during the call is thrown here, so the status in
    // ret is discarded in that case.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
      throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors ReadAscii, using the ASCII write entry point and the same pending-exception check.
  /// </summary>
  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Mesh_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
      throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides Read(BStreamFileToolkit), the SwigExplicitTK_Mesh variant is called;
  /// otherwise TK_Mesh_Read is. The reflection scan behind this test runs on every call.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Read", swigMethodTypes0)) ? HCSSTREAMPINVOKE.TK_Mesh_ReadSwigExplicitTK_Mesh(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Mesh_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
      throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same selection as Read, keyed on an override of Write(BStreamFileToolkit) through
  /// swigMethodTypes1.
  /// </summary>
  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Write", swigMethodTypes1)) ? HCSSTREAMPINVOKE.TK_Mesh_WriteSwigExplicitTK_Mesh(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Mesh_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
      throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Selects the native reset entry point by the same override test; unlike Read and Write, no
  /// pending exception is checked afterwards.
  /// </summary>
  public override void Reset() {
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_Mesh_ResetSwigExplicitTK_Mesh(swigCPtr); else HCSSTREAMPINVOKE.TK_Mesh_Reset(swigCPtr);
  }

  /// <summary>
  /// The row count is passed through unchanged; no range check is made on the managed side.
  /// </summary>
  public void SetRows(int rows) {
    HCSSTREAMPINVOKE.TK_Mesh_SetRows(swigCPtr, rows);
  }

  /// <summary>
  /// Like SetRows, the column count reaches native code without validation.
  /// </summary>
  public void SetColumns(int columns) {
    HCSSTREAMPINVOKE.TK_Mesh_SetColumns(swigCPtr, columns);
  }

  /// <summary>
  /// Checks each of the 35 callback slots (0 to 34) and builds a delegate only for methods the
  /// runtime type overrides. All 35 fields, including the null ones, are then passed to
  /// TK_Mesh_director_connect in index order. That order must match the delegate numbering.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Mesh_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Mesh_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Mesh_2(SwigDirectorMethodExecute);
    // Two Interpret overloads share a name; the parameter lists in swigMethodTypes3 (three
    // arguments) and swigMethodTypes4 (two) tell them apart.
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Mesh_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Mesh_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Mesh_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Mesh_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Mesh_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Mesh_8(SwigDirectorMethodNeedsContext);
    if (SwigDerivedClassHasMethod("EnumerateEdges", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_Mesh_9(SwigDirectorMethodEnumerateEdges);
    if (SwigDerivedClassHasMethod("LabelFakeEdges", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateTK_Mesh_10(SwigDirectorMethodLabelFakeEdges);
    if (SwigDerivedClassHasMethod("AllowInstancing", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateTK_Mesh_11(SwigDirectorMethodAllowInstancing);
    if (SwigDerivedClassHasMethod("read_trivial_points", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateTK_Mesh_12(SwigDirectorMethodread_trivial_points);
    if (SwigDerivedClassHasMethod("write_trivial_points", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateTK_Mesh_13(SwigDirectorMethodwrite_trivial_points);
    if (SwigDerivedClassHasMethod("read_collection", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateTK_Mesh_14(SwigDirectorMethodread_collection);
    if (SwigDerivedClassHasMethod("write_collection_3arg", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateTK_Mesh_15(SwigDirectorMethodwrite_collection_3arg);
    if (SwigDerivedClassHasMethod("write_collection_2arg", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateTK_Mesh_16(SwigDirectorMethodwrite_collection_2arg);
    if (SwigDerivedClassHasMethod("write_collection", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateTK_Mesh_17(SwigDirectorMethodwrite_collection);
    if (SwigDerivedClassHasMethod("read_trivial_points_ascii", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateTK_Mesh_18(SwigDirectorMethodread_trivial_points_ascii);
    if (SwigDerivedClassHasMethod("read_uncompressed_points", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateTK_Mesh_19(SwigDirectorMethodread_uncompressed_points);
    if (SwigDerivedClassHasMethod("read_uncompressed_points_ascii", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateTK_Mesh_20(SwigDirectorMethodread_uncompressed_points_ascii);
    if (SwigDerivedClassHasMethod("write_trivial_points_ascii", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateTK_Mesh_21(SwigDirectorMethodwrite_trivial_points_ascii);
    if (SwigDerivedClassHasMethod("write_uncompressed_points", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateTK_Mesh_22(SwigDirectorMethodwrite_uncompressed_points);
    if (SwigDerivedClassHasMethod("write_uncompressed_points_ascii", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateTK_Mesh_23(SwigDirectorMethodwrite_uncompressed_points_ascii);
    if (SwigDerivedClassHasMethod("read_trivial_compressed_ints", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateTK_Mesh_24(SwigDirectorMethodread_trivial_compressed_ints);
    if (SwigDerivedClassHasMethod("write_trivial_compressed_ints", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateTK_Mesh_25(SwigDirectorMethodwrite_trivial_compressed_ints);
    if (SwigDerivedClassHasMethod("read_bounding", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateTK_Mesh_26(SwigDirectorMethodread_bounding);
    if (SwigDerivedClassHasMethod("read_bounding_ascii", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateTK_Mesh_27(SwigDirectorMethodread_bounding_ascii);
    if (SwigDerivedClassHasMethod("write_bounding", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateTK_Mesh_28(SwigDirectorMethodwrite_bounding);
    if (SwigDerivedClassHasMethod("write_bounding_ascii", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateTK_Mesh_29(SwigDirectorMethodwrite_bounding_ascii);
    if (SwigDerivedClassHasMethod("read_collection_ascii", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateTK_Mesh_30(SwigDirectorMethodread_collection_ascii);
    if (SwigDerivedClassHasMethod("write_vertex_marker_sizes_ascii", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateTK_Mesh_31(SwigDirectorMethodwrite_vertex_marker_sizes_ascii);
    if (SwigDerivedClassHasMethod("write_collection_ascii_3arg", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateTK_Mesh_32(SwigDirectorMethodwrite_collection_ascii_3arg);
    if (SwigDerivedClassHasMethod("write_collection_ascii_2arg", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateTK_Mesh_33(SwigDirectorMethodwrite_collection_ascii_2arg);
    if (SwigDerivedClassHasMethod("write_collection_ascii", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateTK_Mesh_34(SwigDirectorMethodwrite_collection_ascii);
    // The argument order here fixes which native callback slot each delegate fills.
    HCSSTREAMPINVOKE.TK_Mesh_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34);
  }

  /// <summary>
  /// Reports whether the runtime type overrides the named method with exactly these parameter
  /// types. It scans public and non-public instance methods, including inherited ones, and filters
  /// them by name, parameter count and exact type equality.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // A differing parameter count rules a candidate out before the per-parameter type comparison
      // runs.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        // Parameter types must match exactly; a subtype or a convertible type does not count as a
        // match.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // All three conditions must hold. Example: MyMesh : TK_Mesh overrides
      // Read(BStreamFileToolkit). The declaring type is MyMesh, which is a subclass of TK_Mesh,
      // and GetBaseDefinition points at the type that first declared Read, not MyMesh, so the
      // result is true. On a plain TK_Mesh the declaring type is TK_Mesh itself, which is not its
      // own subclass, so the result is false. A new virtual method is its own base definition, so
      // it also returns false.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Mesh)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Called from native code with a raw toolkit pointer. The pointer is wrapped with cMemoryOwn
  /// false, so this temporary wrapper never deletes the native toolkit. The virtual Read dispatches
  /// to the override, and its TK_Status is returned as an int.
  /// </summary>
  private int SwigDirectorMethodRead(IntPtr tk) {
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodWrite(IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Execute is not defined in this class; the call dispatches virtually, so a subclass override
  /// handles it.
  /// </summary>
  private int SwigDirectorMethodExecute(IntPtr tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Forwards key and variant to the three-argument Interpret overload; the two-argument form has
  /// its own callback below.
  /// </summary>
  private int SwigDirectorMethodInterpret__SWIG_0(IntPtr tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorMethodInterpret__SWIG_1(IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  /// <summary>
  /// The special string reaches the override as marshaled by the delegate signature.
  /// </summary>
  private int SwigDirectorMethodInterpret_special(IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  /// <summary>
  /// Reset has no arguments and no result, matching the void delegate type SwigDelegateTK_Mesh_6.
  /// </summary>
  private void SwigDirectorMethodReset() {
    Reset();
  }

  /// <summary>
  /// A zero instance pointer becomes null rather than a wrapper around a null pointer; otherwise a
  /// non-owning Recorded_Instance wraps it.
  /// </summary>
  private bool SwigDirectorMethodMatch_Instance(IntPtr tk, IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Reaches the virtual EnumerateEdges, so an override runs. The override test was already met
  /// when this delegate was created.
  /// </summary>
  private int SwigDirectorMethodEnumerateEdges() {
    return (int)EnumerateEdges();
  }

  private int SwigDirectorMethodLabelFakeEdges() {
    return (int)LabelFakeEdges();
  }

  /// <summary>
  /// The bool result from the override is returned directly, with no status cast.
  /// </summary>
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
  /// write_tag and variant are passed through unchanged to the three-argument collection writer.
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

  /// <summary>
  /// The ASCII point and bounding callbacks from here on follow the same pattern: wrap the pointer
  /// as non-owning, call the virtual, and cast the status to int.
  /// </summary>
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
  /// count and list reach the override unchanged; nothing here checks count against list.Length.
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

  /// <summary>
  /// The collection-read callback for the ASCII path; the binary counterpart is
  /// SwigDirectorMethodread_collection.
  /// </summary>
  private int SwigDirectorMethodread_collection_ascii(IntPtr tk) {
    return (int)read_collection_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_vertex_marker_sizes_ascii(IntPtr tk) {
    return (int)write_vertex_marker_sizes_ascii(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// The ASCII counterpart of the three-argument collection writer, with the same argument passing.
  /// </summary>
  private int SwigDirectorMethodwrite_collection_ascii_3arg(IntPtr tk, bool write_tag, int variant) {
    return (int)write_collection_ascii_3arg(new BStreamFileToolkit(tk, false), write_tag, variant);
  }

  private int SwigDirectorMethodwrite_collection_ascii_2arg(IntPtr tk, bool write_tag) {
    return (int)write_collection_ascii_2arg(new BStreamFileToolkit(tk, false), write_tag);
  }

  private int SwigDirectorMethodwrite_collection_ascii(IntPtr tk) {
    return (int)write_collection_ascii(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Delegate N describes the native-facing shape of callback slot N: raw IntPtr handles instead of
  /// wrappers, and int instead of TK_Status.
  /// </summary>
  public delegate int SwigDelegateTK_Mesh_0(IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_1(IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_2(IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Mesh_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Mesh_5(IntPtr tk, long key, string special);
  /// <summary>
  /// Slot 6 takes no arguments and returns nothing, so it can only forward to Reset().
  /// </summary>
  public delegate void SwigDelegateTK_Mesh_6();
  /// <summary>
  /// Slot 7 receives two raw pointers; the second may be zero, which is mapped to null.
  /// </summary>
  public delegate bool SwigDelegateTK_Mesh_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Mesh_8(IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_9();
  public delegate int SwigDelegateTK_Mesh_10();
  public delegate bool SwigDelegateTK_Mesh_11(IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_12(IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_13(IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_14(IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_15(IntPtr tk, bool write_tag, int variant);
  public delegate int SwigDelegateTK_Mesh_16(IntPtr tk, bool write_tag);
  public delegate int SwigDelegateTK_Mesh_17(IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_18(IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_19(IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_20(IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_21(IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_22(IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_23(IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_24(IntPtr tk);
  /// <summary>
  /// Slot 25 is the only callback that carries an array, passed alongside its count.
  /// </summary>
  public delegate int SwigDelegateTK_Mesh_25(IntPtr tk, int count, int[] list);
  public delegate int SwigDelegateTK_Mesh_26(IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_27(IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_28(IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_29(IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_30(IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_31(IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_32(IntPtr tk, bool write_tag, int variant);
  public delegate int SwigDelegateTK_Mesh_33(IntPtr tk, bool write_tag);
  public delegate int SwigDelegateTK_Mesh_34(IntPtr tk);

  /// <summary>
  /// Array N lists the exact managed parameter types that SwigDerivedClassHasMethod requires for
  /// the override matching slot N. These arrays are static and shared by all instances.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes1 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes3 = new Type[]{typeof(BStreamFileToolkit), typeof(long), typeof(int)};
  private static Type[] swigMethodTypes4 = new Type[]{typeof(BStreamFileToolkit), typeof(long)};
  private static Type[] swigMethodTypes5 = new Type[]{typeof(BStreamFileToolkit), typeof(long), typeof(string)};
  /// <summary>
  /// An empty array matches only a parameterless Reset().
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[]{};
  /// <summary>
  /// Uses the managed wrapper types, not IntPtr, because reflection inspects the override's
  /// declared signature.
  /// </summary>
  private static Type[] swigMethodTypes7 = new Type[]{typeof(BStreamFileToolkit), typeof(Recorded_Instance)};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes9 = new Type[]{};
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes12 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(BStreamFileToolkit), typeof(bool), typeof(int)};
  private static Type[] swigMethodTypes16 = new Type[]{typeof(BStreamFileToolkit), typeof(bool)};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes20 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes21 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes22 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(BStreamFileToolkit)};
  /// <summary>
  /// Must list int[] exactly, since parameter types are compared by equality.
  /// </summary>
  private static Type[] swigMethodTypes25 = new Type[]{typeof(BStreamFileToolkit), typeof(int), typeof(int[])};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes28 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes29 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes30 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes31 = new Type[]{typeof(BStreamFileToolkit)};
  /// <summary>
  /// Same types as swigMethodTypes15, but checked against write_collection_ascii_3arg instead.
  /// </summary>
  private static Type[] swigMethodTypes32 = new Type[]{typeof(BStreamFileToolkit), typeof(bool), typeof(int)};
  private static Type[] swigMethodTypes33 = new Type[]{typeof(BStreamFileToolkit), typeof(bool)};
  /// <summary>
  /// The last of the 35 arrays, paired with write_collection_ascii and slot 34.
  /// </summary>
  private static Type[] swigMethodTypes34 = new Type[]{typeof(BStreamFileToolkit)};
}
