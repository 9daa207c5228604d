/// <summary>
/// Wraps a native poly-cylinder object so managed code can set and read its points, radii, caps and
/// end normals, and run its reads and writes, with each call forwarded through HCSSTREAMPINVOKE on
/// the pointer in swigCPtr. The parameterless constructor creates the native object, takes
/// ownership of it, and then calls SwigDirectorConnect. SwigDirectorConnect uses reflection to find
/// which virtual methods a managed subclass overrides, and hands the native side one delegate for
/// each of those so native calls come back into the override. Read, Write and Reset use the same
/// check to choose between the native class's own implementation and the normal dispatching entry
/// point. Dispose deletes the native object only while this wrapper owns it, and swigRelease hands
/// that ownership to the caller.
/// </summary>
public class TK_PolyCylinder : TK_Polyhedron {
  /// <summary>
  /// Raw native pointer for the TK_PolyCylinder part, while the base class holds the upcast
  /// pointer. Wrapping it in a HandleRef keeps this wrapper from being collected while a native
  /// call that uses it is still running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Each director delegate is stored in a field so it stays reachable for as long as native code
  /// may call it. Each stays null unless SwigDirectorConnect finds a matching override, and the
  /// native side receives that null for every method a subclass leaves alone.
  /// </summary>
  private SwigDelegateTK_PolyCylinder_0 swigDelegate0;
  private SwigDelegateTK_PolyCylinder_1 swigDelegate1;
  private SwigDelegateTK_PolyCylinder_2 swigDelegate2;
  private SwigDelegateTK_PolyCylinder_3 swigDelegate3;
  private SwigDelegateTK_PolyCylinder_4 swigDelegate4;
  private SwigDelegateTK_PolyCylinder_5 swigDelegate5;
  private SwigDelegateTK_PolyCylinder_6 swigDelegate6;
  private SwigDelegateTK_PolyCylinder_7 swigDelegate7;
  private SwigDelegateTK_PolyCylinder_8 swigDelegate8;
  private SwigDelegateTK_PolyCylinder_9 swigDelegate9;
  private SwigDelegateTK_PolyCylinder_10 swigDelegate10;
  private SwigDelegateTK_PolyCylinder_11 swigDelegate11;
  private SwigDelegateTK_PolyCylinder_12 swigDelegate12;
  private SwigDelegateTK_PolyCylinder_13 swigDelegate13;
  private SwigDelegateTK_PolyCylinder_14 swigDelegate14;
  private SwigDelegateTK_PolyCylinder_15 swigDelegate15;
  private SwigDelegateTK_PolyCylinder_16 swigDelegate16;
  private SwigDelegateTK_PolyCylinder_17 swigDelegate17;
  private SwigDelegateTK_PolyCylinder_18 swigDelegate18;
  private SwigDelegateTK_PolyCylinder_19 swigDelegate19;
  private SwigDelegateTK_PolyCylinder_20 swigDelegate20;
  private SwigDelegateTK_PolyCylinder_21 swigDelegate21;
  private SwigDelegateTK_PolyCylinder_22 swigDelegate22;
  private SwigDelegateTK_PolyCylinder_23 swigDelegate23;
  private SwigDelegateTK_PolyCylinder_24 swigDelegate24;
  private SwigDelegateTK_PolyCylinder_25 swigDelegate25;
  private SwigDelegateTK_PolyCylinder_26 swigDelegate26;
  private SwigDelegateTK_PolyCylinder_27 swigDelegate27;
  private SwigDelegateTK_PolyCylinder_28 swigDelegate28;
  private SwigDelegateTK_PolyCylinder_29 swigDelegate29;
  private SwigDelegateTK_PolyCylinder_30 swigDelegate30;
  private SwigDelegateTK_PolyCylinder_31 swigDelegate31;
  private SwigDelegateTK_PolyCylinder_32 swigDelegate32;
  private SwigDelegateTK_PolyCylinder_33 swigDelegate33;
  private SwigDelegateTK_PolyCylinder_34 swigDelegate34;

  /// <summary>
  /// Hands the base class the pointer converted to the TK_Polyhedron part, and keeps the
  /// unconverted pointer here. cMemoryOwn decides whether Dispose later deletes the native object;
  /// director callbacks and other non-owning wrappers pass false.
  /// </summary>
  public TK_PolyCylinder(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_PolyCylinder_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// For a null wrapper this returns a zero handle, so the native call receives a null pointer
  /// instead of the call failing on the managed side.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TK_PolyCylinder obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes ownership of the native object to the caller and detaches this wrapper. The call throws
  /// when the wrapper does not own the memory, because the caller could not then take on
  /// responsibility for deleting it.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(TK_PolyCylinder obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose, because Dispose replaces swigCPtr with a zero handle.
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the following Dispose skip delete_TK_PolyCylinder, so the
      // native object survives and the returned pointer still refers to it.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // A null wrapper has nothing to release and yields a zero handle.
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Releases the native object under a lock on this wrapper, so two concurrent Dispose calls
  /// cannot both reach the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The delete happens only for owned memory, and the flag is cleared before it, so a second
        // Dispose, or one after swigRelease, cannot free the object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_PolyCylinder(swigCPtr);
        }
        // The handle is zeroed even when the memory was not owned, so later calls to Dispose skip
        // this block entirely.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base class runs its own cleanup for the TK_Polyhedron part after this class's part is
      // handled.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each value is a separate bit (4, 8 and 16), so they combine with bitwise OR without
  /// overlapping; the first and second normal flags together give 12.
  /// </summary>
  public enum Capping_Options {
    TKCYL_NORMAL_FIRST = 4,
    TKCYL_NORMAL_SECOND = 8,
    TKCYL_OPTIONALS = 16
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper, then connects the director. The connect
  /// step runs last because it needs swigCPtr and the object's runtime type, which can be a
  /// subclass.
  /// </summary>
  public TK_PolyCylinder() : this(HCSSTREAMPINVOKE.new_TK_PolyCylinder(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// When a subclass overrides Read, the native side is already wired to call that override. This
  /// method then calls the explicit native implementation, so the override's base.Read runs the
  /// native code instead of dispatching back into the override.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_PolyCylinder_ReadSwigExplicitTK_PolyCylinder(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_PolyCylinder_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Errors raised during the native call are held as a pending exception and rethrown here,
    // after the result is known.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    // Uses the same dispatch choice as Read, with the one-parameter toolkit signature in
    // swigMethodTypes1.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_PolyCylinder_WriteSwigExplicitTK_PolyCylinder(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_PolyCylinder_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not virtual and not wired to any director delegate, so this always calls the native ASCII
  /// reader directly, even when a subclass exists.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_PolyCylinder_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like ReadAscii, this always goes straight to the native ASCII writer, with no override check.
  /// </summary>
  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_PolyCylinder_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses the explicit native Reset when a subclass overrides Reset, using the empty parameter
  /// list in swigMethodTypes6 to match the override.
  /// </summary>
  public override void Reset() {
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_PolyCylinder_ResetSwigExplicitTK_PolyCylinder(swigCPtr); else HCSSTREAMPINVOKE.TK_PolyCylinder_Reset(swigCPtr);
  }

  /// <summary>
  /// Float-precision points are passed together with a count. SetDPoints is the double-precision
  /// counterpart that takes a double array.
  /// </summary>
  public void SetPoints(int count, float[] points) {
    HCSSTREAMPINVOKE.TK_PolyCylinder_SetPoints__SWIG_0(swigCPtr, count, points);
  }

  /// <summary>
  /// Sends only the count, so no point data comes from managed code in this overload.
  /// </summary>
  public void SetPoints(int count) {
    HCSSTREAMPINVOKE.TK_PolyCylinder_SetPoints__SWIG_1(swigCPtr, count);
  }

  /// <summary>
  /// Returns the float array produced by marshalling the native object's current points.
  /// </summary>
  public float[] GetPoints() {
    return HCSSTREAMPINVOKE.TK_PolyCylinder_GetPoints__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Sets one float radius per entry, as given by count.
  /// </summary>
  public void SetRadii(int count, float[] radii) {
    HCSSTREAMPINVOKE.TK_PolyCylinder_SetRadii__SWIG_0(swigCPtr, count, radii);
  }

  /// <summary>
  /// Sends only the radius count, with no radius values from managed code.
  /// </summary>
  public void SetRadii(int count) {
    HCSSTREAMPINVOKE.TK_PolyCylinder_SetRadii__SWIG_1(swigCPtr, count);
  }

  /// <summary>
  /// Takes a single float radius, unlike SetRadii, which takes a count and an array.
  /// </summary>
  public void SetRadius(float radius) {
    HCSSTREAMPINVOKE.TK_PolyCylinder_SetRadius(swigCPtr, radius);
  }

  public float[] GetRadii() {
    return HCSSTREAMPINVOKE.TK_PolyCylinder_GetRadii__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Double-precision version of SetPoints.
  /// </summary>
  public void SetDPoints(int count, double[] points) {
    HCSSTREAMPINVOKE.TK_PolyCylinder_SetDPoints__SWIG_0(swigCPtr, count, points);
  }

  /// <summary>
  /// Sends only the count for double-precision points, with no data.
  /// </summary>
  public void SetDPoints(int count) {
    HCSSTREAMPINVOKE.TK_PolyCylinder_SetDPoints__SWIG_1(swigCPtr, count);
  }

  /// <summary>
  /// Returns the native object's points as a double array.
  /// </summary>
  public double[] GetDPoints() {
    return HCSSTREAMPINVOKE.TK_PolyCylinder_GetDPoints__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Double-precision version of SetRadii, taking a count and a double array.
  /// </summary>
  public void SetDRadii(int count, double[] radii) {
    HCSSTREAMPINVOKE.TK_PolyCylinder_SetDRadii__SWIG_0(swigCPtr, count, radii);
  }

  /// <summary>
  /// Sends only the count for double-precision radii.
  /// </summary>
  public void SetDRadii(int count) {
    HCSSTREAMPINVOKE.TK_PolyCylinder_SetDRadii__SWIG_1(swigCPtr, count);
  }

  /// <summary>
  /// Single double-precision radius, the counterpart of SetRadius.
  /// </summary>
  public void SetDRadius(double radius) {
    HCSSTREAMPINVOKE.TK_PolyCylinder_SetDRadius(swigCPtr, radius);
  }

  /// <summary>
  /// Returns the native object's radii as a double array.
  /// </summary>
  public double[] GetDRadii() {
    return HCSSTREAMPINVOKE.TK_PolyCylinder_GetDRadii__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Point count as reported by the native object. It is queried separately from GetRadiusCount,
  /// and the two are read independently.
  /// </summary>
  public int GetCount() {
    int ret = HCSSTREAMPINVOKE.TK_PolyCylinder_GetCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Radius count as reported natively, which the native side keeps apart from the point count.
  /// </summary>
  public int GetRadiusCount() {
    int ret = HCSSTREAMPINVOKE.TK_PolyCylinder_GetRadiusCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The caps value is an int passed to the native side unchanged.
  /// </summary>
  public void SetCaps(int f) {
    HCSSTREAMPINVOKE.TK_PolyCylinder_SetCaps(swigCPtr, f);
  }

  /// <summary>
  /// Returns the native caps value as an int.
  /// </summary>
  public int GetCaps() {
    int ret = HCSSTREAMPINVOKE.TK_PolyCylinder_GetCaps(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sets the end normal at the given index from a float array.
  /// </summary>
  public void SetEndNormal(int index, float[] normal) {
    HCSSTREAMPINVOKE.TK_PolyCylinder_SetEndNormal__SWIG_0(swigCPtr, index, normal);
  }

  /// <summary>
  /// Index-only overload that sends no normal data from managed code.
  /// </summary>
  public void SetEndNormal(int index) {
    HCSSTREAMPINVOKE.TK_PolyCylinder_SetEndNormal__SWIG_1(swigCPtr, index);
  }

  /// <summary>
  /// Returns the float array marshalled from the native end normal at the given index.
  /// </summary>
  public float[] GetEndNormal(int index) {
    return HCSSTREAMPINVOKE.TK_PolyCylinder_GetEndNormal(swigCPtr, index);
  }

  /// <summary>
  /// Builds a delegate only for those of the 35 virtual methods (indices 0 to 34) that the runtime
  /// type overrides. The native side keeps the native behaviour wherever it receives null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_PolyCylinder_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_PolyCylinder_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_PolyCylinder_2(SwigDirectorMethodExecute);
    // Interpret has two overloads, told apart only by their parameter lists: swigMethodTypes3
    // matches three parameters and swigMethodTypes4 matches two.
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_PolyCylinder_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_PolyCylinder_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_PolyCylinder_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_PolyCylinder_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_PolyCylinder_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_PolyCylinder_8(SwigDirectorMethodNeedsContext);
    if (SwigDerivedClassHasMethod("EnumerateEdges", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_PolyCylinder_9(SwigDirectorMethodEnumerateEdges);
    if (SwigDerivedClassHasMethod("LabelFakeEdges", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateTK_PolyCylinder_10(SwigDirectorMethodLabelFakeEdges);
    if (SwigDerivedClassHasMethod("AllowInstancing", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateTK_PolyCylinder_11(SwigDirectorMethodAllowInstancing);
    if (SwigDerivedClassHasMethod("read_trivial_points", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateTK_PolyCylinder_12(SwigDirectorMethodread_trivial_points);
    if (SwigDerivedClassHasMethod("write_trivial_points", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateTK_PolyCylinder_13(SwigDirectorMethodwrite_trivial_points);
    if (SwigDerivedClassHasMethod("read_collection", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateTK_PolyCylinder_14(SwigDirectorMethodread_collection);
    // The write_collection variants with three, two and one arguments each get their own delegate,
    // because each has its own signature array.
    if (SwigDerivedClassHasMethod("write_collection_3arg", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateTK_PolyCylinder_15(SwigDirectorMethodwrite_collection_3arg);
    if (SwigDerivedClassHasMethod("write_collection_2arg", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateTK_PolyCylinder_16(SwigDirectorMethodwrite_collection_2arg);
    if (SwigDerivedClassHasMethod("write_collection", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateTK_PolyCylinder_17(SwigDirectorMethodwrite_collection);
    if (SwigDerivedClassHasMethod("read_trivial_points_ascii", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateTK_PolyCylinder_18(SwigDirectorMethodread_trivial_points_ascii);
    if (SwigDerivedClassHasMethod("read_uncompressed_points", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateTK_PolyCylinder_19(SwigDirectorMethodread_uncompressed_points);
    if (SwigDerivedClassHasMethod("read_uncompressed_points_ascii", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateTK_PolyCylinder_20(SwigDirectorMethodread_uncompressed_points_ascii);
    if (SwigDerivedClassHasMethod("write_trivial_points_ascii", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateTK_PolyCylinder_21(SwigDirectorMethodwrite_trivial_points_ascii);
    if (SwigDerivedClassHasMethod("write_uncompressed_points", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateTK_PolyCylinder_22(SwigDirectorMethodwrite_uncompressed_points);
    if (SwigDerivedClassHasMethod("write_uncompressed_points_ascii", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateTK_PolyCylinder_23(SwigDirectorMethodwrite_uncompressed_points_ascii);
    if (SwigDerivedClassHasMethod("read_trivial_compressed_ints", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateTK_PolyCylinder_24(SwigDirectorMethodread_trivial_compressed_ints);
    if (SwigDerivedClassHasMethod("write_trivial_compressed_ints", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateTK_PolyCylinder_25(SwigDirectorMethodwrite_trivial_compressed_ints);
    if (SwigDerivedClassHasMethod("read_bounding", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateTK_PolyCylinder_26(SwigDirectorMethodread_bounding);
    if (SwigDerivedClassHasMethod("read_bounding_ascii", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateTK_PolyCylinder_27(SwigDirectorMethodread_bounding_ascii);
    if (SwigDerivedClassHasMethod("write_bounding", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateTK_PolyCylinder_28(SwigDirectorMethodwrite_bounding);
    if (SwigDerivedClassHasMethod("write_bounding_ascii", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateTK_PolyCylinder_29(SwigDirectorMethodwrite_bounding_ascii);
    if (SwigDerivedClassHasMethod("read_collection_ascii", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateTK_PolyCylinder_30(SwigDirectorMethodread_collection_ascii);
    if (SwigDerivedClassHasMethod("write_vertex_marker_sizes_ascii", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateTK_PolyCylinder_31(SwigDirectorMethodwrite_vertex_marker_sizes_ascii);
    if (SwigDerivedClassHasMethod("write_collection_ascii_3arg", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateTK_PolyCylinder_32(SwigDirectorMethodwrite_collection_ascii_3arg);
    if (SwigDerivedClassHasMethod("write_collection_ascii_2arg", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateTK_PolyCylinder_33(SwigDirectorMethodwrite_collection_ascii_2arg);
    if (SwigDerivedClassHasMethod("write_collection_ascii", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateTK_PolyCylinder_34(SwigDirectorMethodwrite_collection_ascii);
    // Every delegate is passed in index order, with nulls included, so each position matches the
    // native slot for that method. Reordering or dropping an argument would route callbacks to the
    // wrong method.
    HCSSTREAMPINVOKE.TK_PolyCylinder_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34);
  }

  /// <summary>
  /// Reports whether the runtime type holds an override of the named method with exactly these
  /// parameter types. Every candidate is scanned, and candidates are skipped on name, then
  /// parameter count, then exact parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // NonPublic is included so that protected overrides are found as well as public ones.
    global::System.Reflection.MethodInfo[] methods = GetType().GetMethods(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public);
    foreach (global::System.Reflection.MethodInfo methodInfo in methods) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      global::System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // The count check filters overloads cheaply before types are compared; for Interpret with
      // swigMethodTypes4, the three-parameter overload drops out here.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int j = 0; j < parameters.Length; j++) {
        // Types must match exactly, so a method whose parameter is a derived or base type of the
        // expected one does not count.
        if (parameters[j].ParameterType != methodTypes[j]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // All three tests must hold. For a plain TK_PolyCylinder, Read is declared on
      // TK_PolyCylinder itself, IsSubclassOf returns false, and the result is false. For a
      // subclass overriding Read, the declaring type is the subclass while GetBaseDefinition
      // points higher up, so the result is true. A new virtual method in the subclass is its own
      // base definition and is excluded.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_PolyCylinder)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    // False is returned when no candidate passes, and SwigDirectorConnect then leaves that
    // delegate null.
    return false;
  }

  /// <summary>
  /// Native code calls in with a raw toolkit pointer. It is wrapped with ownership false so the
  /// temporary wrapper never deletes the toolkit, and the TK_Status result goes back as an int.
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

  /// <summary>
  /// Forwards the key and variant unchanged to the three-parameter Interpret, which is virtual, so
  /// a subclass override runs.
  /// </summary>
  private int SwigDirectorMethodInterpret__SWIG_0(global::System.IntPtr tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  /// <summary>
  /// Two-parameter form, matching the delegate connected through swigMethodTypes4.
  /// </summary>
  private int SwigDirectorMethodInterpret__SWIG_1(global::System.IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  /// <summary>
  /// The special string arrives already marshalled and is passed on as-is.
  /// </summary>
  private int SwigDirectorMethodInterpret_special(global::System.IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  /// <summary>
  /// Matches the parameterless void delegate at index 6.
  /// </summary>
  private void SwigDirectorMethodReset() {
    Reset();
  }

  private bool SwigDirectorMethodMatch_Instance(global::System.IntPtr tk, global::System.IntPtr instance) {
    // A zero instance pointer becomes null rather than a wrapper around a null pointer. A non-zero
    // pointer is wrapped without ownership.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == global::System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(global::System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Takes no toolkit, and the result is returned as an int.
  /// </summary>
  private int SwigDirectorMethodEnumerateEdges() {
    return (int)EnumerateEdges();
  }

  private int SwigDirectorMethodLabelFakeEdges() {
    return (int)LabelFakeEdges();
  }

  /// <summary>
  /// The bool result passes straight back to native code, with no conversion.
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
  /// write_tag and variant pass through unchanged to the three-argument overload.
  /// </summary>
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
  /// The count and list arrive from native marshalling and are handed on without change.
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
  /// ASCII counterpart of the three-argument collection writer.
  /// </summary>
  private int SwigDirectorMethodwrite_collection_ascii_3arg(global::System.IntPtr tk, bool write_tag, int variant) {
    return (int)write_collection_ascii_3arg(new BStreamFileToolkit(tk, false), write_tag, variant);
  }

  private int SwigDirectorMethodwrite_collection_ascii_2arg(global::System.IntPtr tk, bool write_tag) {
    return (int)write_collection_ascii_2arg(new BStreamFileToolkit(tk, false), write_tag);
  }

  /// <summary>
  /// Last director callback, index 34, paired with swigMethodTypes34 and
  /// SwigDelegateTK_PolyCylinder_34.
  /// </summary>
  private int SwigDirectorMethodwrite_collection_ascii(global::System.IntPtr tk) {
    return (int)write_collection_ascii(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Parameter signatures used by SwigDerivedClassHasMethod, where index n pairs with swigDelegate
  /// n. Because they are static, every instance shares them and they are built once per type.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  /// <summary>
  /// Three-parameter Interpret signature (toolkit, long key, int variant), which keeps it apart
  /// from swigMethodTypes4.
  /// </summary>
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// The empty array matches only methods with no parameters, here Reset.
  /// </summary>
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
  /// <summary>
  /// Match_Instance is matched with a Recorded_Instance parameter, while its delegate receives that
  /// value as a raw pointer.
  /// </summary>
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
  /// <summary>
  /// The third parameter must be exactly int[] for an override of write_trivial_compressed_ints to
  /// be detected.
  /// </summary>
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
  /// Native-facing signatures use IntPtr for the toolkit and int for TK_Status, so values cross the
  /// native boundary as plain pointers and integers.
  /// </summary>
  public delegate int SwigDelegateTK_PolyCylinder_0(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_1(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_2(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_3(global::System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_PolyCylinder_4(global::System.IntPtr tk, long key);
  public delegate int SwigDelegateTK_PolyCylinder_5(global::System.IntPtr tk, long key, string special);
  /// <summary>
  /// Reset is the only void director signature, and the native side expects no result from it.
  /// </summary>
  public delegate void SwigDelegateTK_PolyCylinder_6();
  /// <summary>
  /// Two pointers come in here; the second may be zero, which the director method turns into null.
  /// </summary>
  public delegate bool SwigDelegateTK_PolyCylinder_7(global::System.IntPtr tk, global::System.IntPtr instance);
  public delegate bool SwigDelegateTK_PolyCylinder_8(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_9();
  public delegate int SwigDelegateTK_PolyCylinder_10();
  public delegate bool SwigDelegateTK_PolyCylinder_11(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_12(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_13(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_14(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_15(global::System.IntPtr tk, bool write_tag, int variant);
  public delegate int SwigDelegateTK_PolyCylinder_16(global::System.IntPtr tk, bool write_tag);
  public delegate int SwigDelegateTK_PolyCylinder_17(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_18(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_19(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_20(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_21(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_22(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_23(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_24(global::System.IntPtr tk);
  /// <summary>
  /// Carries the count and int array from the native write_trivial_compressed_ints call.
  /// </summary>
  public delegate int SwigDelegateTK_PolyCylinder_25(global::System.IntPtr tk, int count, int[] list);
  public delegate int SwigDelegateTK_PolyCylinder_26(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_27(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_28(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_29(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_30(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_31(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_32(global::System.IntPtr tk, bool write_tag, int variant);
  public delegate int SwigDelegateTK_PolyCylinder_33(global::System.IntPtr tk, bool write_tag);
  /// <summary>
  /// Final slot, index 34, which must stay last to line up with the last argument of the
  /// director_connect call.
  /// </summary>
  public delegate int SwigDelegateTK_PolyCylinder_34(global::System.IntPtr tk);
}
