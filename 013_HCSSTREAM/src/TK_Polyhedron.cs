/// <summary>
/// Wraps a native polyhedron opcode handler so .NET code can fill, query, read and write its point,
/// face and edge data through HCSSTREAMPINVOKE. Every member forwards the stored native pointer.
/// Stream operations return TK_Status and rethrow any exception the native side left pending. A
/// subclass built through the protected constructor may override the virtual stream methods.
/// SwigDirectorConnect finds those overrides by reflection and hands the native object delegates
/// for them, so native code calls back into C#. The swigCMemOwn flag, inherited from the base
/// class, records whether this wrapper owns the native object, and it decides how Dispose and
/// swigRelease behave.
/// </summary>
public class TK_Polyhedron : BBaseOpcodeHandler {
  /// <summary>
  /// Native pointer as this class sees it. The base constructor receives the pointer after
  /// TK_Polyhedron_SWIGUpcast instead, so the two need not be the same address. Keeping it in a
  /// HandleRef keeps this wrapper reachable for the length of each native call that receives it.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates handed to the native object by SwigDirectorConnect. Field n pairs with
  /// swigMethodTypesn and SwigDelegateTK_Polyhedron_n. A field stays null unless the runtime type
  /// overrides the matching method. Holding the delegates in fields keeps them from being
  /// garbage-collected while native code may still call them.
  /// </summary>
  private SwigDelegateTK_Polyhedron_0 swigDelegate0;
  private SwigDelegateTK_Polyhedron_1 swigDelegate1;
  private SwigDelegateTK_Polyhedron_2 swigDelegate2;
  private SwigDelegateTK_Polyhedron_3 swigDelegate3;
  private SwigDelegateTK_Polyhedron_4 swigDelegate4;
  private SwigDelegateTK_Polyhedron_5 swigDelegate5;
  private SwigDelegateTK_Polyhedron_6 swigDelegate6;
  private SwigDelegateTK_Polyhedron_7 swigDelegate7;
  private SwigDelegateTK_Polyhedron_8 swigDelegate8;
  private SwigDelegateTK_Polyhedron_9 swigDelegate9;
  private SwigDelegateTK_Polyhedron_10 swigDelegate10;
  private SwigDelegateTK_Polyhedron_11 swigDelegate11;
  private SwigDelegateTK_Polyhedron_12 swigDelegate12;
  private SwigDelegateTK_Polyhedron_13 swigDelegate13;
  private SwigDelegateTK_Polyhedron_14 swigDelegate14;
  private SwigDelegateTK_Polyhedron_15 swigDelegate15;
  private SwigDelegateTK_Polyhedron_16 swigDelegate16;
  private SwigDelegateTK_Polyhedron_17 swigDelegate17;
  private SwigDelegateTK_Polyhedron_18 swigDelegate18;
  private SwigDelegateTK_Polyhedron_19 swigDelegate19;
  private SwigDelegateTK_Polyhedron_20 swigDelegate20;
  private SwigDelegateTK_Polyhedron_21 swigDelegate21;
  private SwigDelegateTK_Polyhedron_22 swigDelegate22;
  private SwigDelegateTK_Polyhedron_23 swigDelegate23;
  private SwigDelegateTK_Polyhedron_24 swigDelegate24;
  private SwigDelegateTK_Polyhedron_25 swigDelegate25;
  private SwigDelegateTK_Polyhedron_26 swigDelegate26;
  private SwigDelegateTK_Polyhedron_27 swigDelegate27;
  private SwigDelegateTK_Polyhedron_28 swigDelegate28;
  private SwigDelegateTK_Polyhedron_29 swigDelegate29;
  private SwigDelegateTK_Polyhedron_30 swigDelegate30;
  private SwigDelegateTK_Polyhedron_31 swigDelegate31;
  private SwigDelegateTK_Polyhedron_32 swigDelegate32;
  private SwigDelegateTK_Polyhedron_33 swigDelegate33;
  private SwigDelegateTK_Polyhedron_34 swigDelegate34;

  /// <summary>
  /// The base class gets the upcast pointer and this class keeps the raw cPtr, so calls resolved in
  /// either class reach the right native view. When cMemoryOwn is true, Dispose and swigRelease
  /// treat the native object as owned by this wrapper. PopObject-style wrappers pass false, so
  /// disposing them never claims the native object.
  /// </summary>
  public TK_Polyhedron(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Polyhedron_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers such as SetKey or AppendObject pass a null
  /// native pointer instead of dereferencing null in C#.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(TK_Polyhedron obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller and retires this wrapper. If the wrapper
  /// does not own the memory, it throws ApplicationException and nothing changes. A null argument
  /// yields a zero handle. On success the returned handle still carries the native pointer,
  /// although the wrapper itself is left holding a zero handle.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(TK_Polyhedron obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      // The copy is taken before Dispose replaces swigCPtr with a zero handle; otherwise the
      // caller would receive zero.
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first sends Dispose down its non-owning path, which only zeroes the
      // handle. With the flag still set, Dispose would throw.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Locks on this instance so concurrent Dispose calls do not interleave. The cases are: a zero
  /// handle goes straight to base.Dispose. A non-owned handle is zeroed and then base.Dispose runs.
  /// An owned handle clears the flag and throws MethodAccessException, leaving the handle nonzero
  /// and skipping base.Dispose on that call. A second call then finds the flag clear, zeroes the
  /// handle and reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The flag is cleared before the throw, so a retry does not throw again.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
        // From here on getCPtr returns a zero handle, and any later member call passes a null
        // pointer to the native side.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Runs on every call except the throwing one, so the base class can release its own handle
      // state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the point data as floats; GetDPoints returns it as doubles. The native call decides
  /// the array's length and layout. GetPointCount reports the point count separately, so do not
  /// read it from the array length.
  /// </summary>
  public float[] GetPoints() {
    return HCSSTREAMPINVOKE.TK_Polyhedron_GetPoints__SWIG_0(swigCPtr);
  }

  public double[] GetDPoints() {
    return HCSSTREAMPINVOKE.TK_Polyhedron_GetDPoints__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Point count as held by the native object, for example after SetPoints(count) or a Read.
  /// </summary>
  public int GetPointCount() {
    int ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetPointCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Per-vertex and per-face existence data come back as uint arrays from the native side.
  /// SetExists and SetFaceExists take the same element type.
  /// </summary>
  public uint[] GetExists() {
    return HCSSTREAMPINVOKE.TK_Polyhedron_GetExists__SWIG_0(swigCPtr);
  }

  public uint[] GetFaceExists() {
    return HCSSTREAMPINVOKE.TK_Polyhedron_GetFaceExists__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// The key is a long. SetKey also needs the toolkit and can surface a pending exception, but this
  /// getter does neither.
  /// </summary>
  public long GetKey() {
    return HCSSTREAMPINVOKE.TK_Polyhedron_GetKey(swigCPtr);
  }

  /// <summary>
  /// Subop is a byte and Subop2 a ushort. Every Suboptions value fits in a byte: OR-ing all of them
  /// gives 1+2+4+8+16+32+64+128 = 255.
  /// </summary>
  public byte GetSubop() {
    byte ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetSubop(swigCPtr);
    return ret;
  }

  public ushort GetSubop2() {
    ushort ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetSubop2(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Bounding data is a float array and travels unchanged to and from SetBounding.
  /// </summary>
  public float[] GetBounding() {
    return HCSSTREAMPINVOKE.TK_Polyhedron_GetBounding(swigCPtr);
  }

  /// <summary>
  /// Vertex attribute getters each call their own native function and return float arrays. Whether
  /// an attribute is present is a separate question, answered by the matching Has* method.
  /// </summary>
  public float[] GetVertexNormals() {
    return HCSSTREAMPINVOKE.TK_Polyhedron_GetVertexNormals__SWIG_0(swigCPtr);
  }

  public float[] GetVertexParameters() {
    return HCSSTREAMPINVOKE.TK_Polyhedron_GetVertexParameters__SWIG_0(swigCPtr);
  }

  public float[] GetVertexFaceColors() {
    return HCSSTREAMPINVOKE.TK_Polyhedron_GetVertexFaceColors__SWIG_0(swigCPtr);
  }

  public float[] GetVertexEdgeColors() {
    return HCSSTREAMPINVOKE.TK_Polyhedron_GetVertexEdgeColors__SWIG_0(swigCPtr);
  }

  public float[] GetVertexMarkerColors() {
    return HCSSTREAMPINVOKE.TK_Polyhedron_GetVertexMarkerColors__SWIG_0(swigCPtr);
  }

  public float[] GetVertexMarkerRGBAs() {
    return HCSSTREAMPINVOKE.TK_Polyhedron_GetVertexMarkerRGBAs__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// This method and GetVertexMarkerColorCount below differ only in capitalization. They call
  /// different native functions, and nothing here ties their results together.
  /// </summary>
  public int GetVertexMarkerColorcount() {
    int ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetVertexMarkerColorcount(swigCPtr);
    return ret;
  }

  public int GetVertexMarkerColorCount() {
    return HCSSTREAMPINVOKE.TK_Polyhedron_GetVertexMarkerColorCount(swigCPtr);
  }

  public float[] GetVertexColors() {
    return HCSSTREAMPINVOKE.TK_Polyhedron_GetVertexColors__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Index getters return float arrays, not int arrays. Only GetFaceRegions returns int[].
  /// </summary>
  public float[] GetVertexFaceIndices() {
    return HCSSTREAMPINVOKE.TK_Polyhedron_GetVertexFaceIndices__SWIG_0(swigCPtr);
  }

  public float[] GetVertexEdgeIndices() {
    return HCSSTREAMPINVOKE.TK_Polyhedron_GetVertexEdgeIndices__SWIG_0(swigCPtr);
  }

  public float[] GetVertexMarkerIndices() {
    return HCSSTREAMPINVOKE.TK_Polyhedron_GetVertexMarkerIndices__SWIG_0(swigCPtr);
  }

  public float[] GetVertexIndices() {
    return HCSSTREAMPINVOKE.TK_Polyhedron_GetVertexIndices__SWIG_0(swigCPtr);
  }

  public float[] GetFaceColors() {
    return HCSSTREAMPINVOKE.TK_Polyhedron_GetFaceColors__SWIG_0(swigCPtr);
  }

  public float[] GetFaceIndices() {
    return HCSSTREAMPINVOKE.TK_Polyhedron_GetFaceIndices__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Face regions are the one face attribute exchanged as int[], matching SetFaceRegions.
  /// </summary>
  public int[] GetFaceRegions() {
    return HCSSTREAMPINVOKE.TK_Polyhedron_GetFaceRegions__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Priority get and set are plain forwards with no status value and no pending-exception check.
  /// </summary>
  public int GetPriority() {
    int ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetPriority(swigCPtr);
    return ret;
  }

  public void SetPriority(int priority) {
    HCSSTREAMPINVOKE.TK_Polyhedron_SetPriority(swigCPtr, priority);
  }

  /// <summary>
  /// Returns a TK_Status instead of throwing for ordinary outcomes. An exception raised in C# code
  /// that the native call reached is rethrown after the call returns.
  /// </summary>
  public TK_Status SetKey(BStreamFileToolkit tk, long key) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetKey(swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    // An exception thrown inside a C# callback cannot cross the native frame, so it is stored and
    // rethrown here once control is back in managed code. Without this check it would be lost and
    // only ret would be seen.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The subop setters pass the raw byte or ushort. Bit values for them are in Suboptions and
  /// Suboptions2, and the native side decides the resulting status.
  /// </summary>
  public TK_Status SetSubop(byte subop) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetSubop(swigCPtr, subop);
    return ret;
  }

  public TK_Status SetSubop2(ushort subop2) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetSubop2(swigCPtr, subop2);
    return ret;
  }

  /// <summary>
  /// lodlevel and is_firstpass go straight to native code along with the toolkit. As with SetKey,
  /// any exception left pending by a callback is rethrown here.
  /// </summary>
  public TK_Status InitSubop(BStreamFileToolkit tk, int lodlevel, bool is_firstpass) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_InitSubop(swigCPtr, BStreamFileToolkit.getCPtr(tk), lodlevel, is_firstpass);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status SetBounding(float[] bbox) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetBounding(swigCPtr, bbox);
    return ret;
  }

  /// <summary>
  /// Two overloads reach separate native functions. This one sends count with the point array. The
  /// one below sends only a count and no point data.
  /// </summary>
  public TK_Status SetPoints(int count, float[] points) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetPoints__SWIG_0(swigCPtr, count, points);
    return ret;
  }

  public TK_Status SetPoints(int count) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetPoints__SWIG_1(swigCPtr, count);
    return ret;
  }

  /// <summary>
  /// Double-precision counterpart of SetPoints, with the same split between a form that sends data
  /// and a form that sends only the count.
  /// </summary>
  public TK_Status SetDPoints(int count, double[] points) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetDPoints__SWIG_0(swigCPtr, count, points);
    return ret;
  }

  public TK_Status SetDPoints(int count) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetDPoints__SWIG_1(swigCPtr, count);
    return ret;
  }

  /// <summary>
  /// Each attribute setter in this run comes as a pair: one overload carries an array and one
  /// carries nothing beyond the handle. Each overload calls its own native entry point, so the two
  /// forms are not interchangeable shortcuts on the C# side.
  /// </summary>
  public TK_Status SetVertexNormals(float[] normals) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexNormals__SWIG_0(swigCPtr, normals);
    return ret;
  }

  public TK_Status SetVertexNormals() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexNormals__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Three overloads: parameters with width, parameters alone, and none. Each one is a separate
  /// native function.
  /// </summary>
  public TK_Status SetVertexParameters(float[] parameters, int width) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexParameters__SWIG_0(swigCPtr, parameters, width);
    return ret;
  }

  public TK_Status SetVertexParameters(float[] parameters) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexParameters__SWIG_1(swigCPtr, parameters);
    return ret;
  }

  public TK_Status SetVertexParameters() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexParameters__SWIG_2(swigCPtr);
    return ret;
  }

  public TK_Status SetVertexFaceColors(float[] colors) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexFaceColors__SWIG_0(swigCPtr, colors);
    return ret;
  }

  public TK_Status SetVertexFaceColors() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexFaceColors__SWIG_1(swigCPtr);
    return ret;
  }

  public TK_Status SetVertexEdgeColors(float[] colors) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexEdgeColors__SWIG_0(swigCPtr, colors);
    return ret;
  }

  public TK_Status SetVertexEdgeColors() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexEdgeColors__SWIG_1(swigCPtr);
    return ret;
  }

  public TK_Status SetVertexMarkerColors(float[] colors) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexMarkerColors__SWIG_0(swigCPtr, colors);
    return ret;
  }

  public TK_Status SetVertexMarkerColors() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexMarkerColors__SWIG_1(swigCPtr);
    return ret;
  }

  public TK_Status SetVertexMarkerRGBAs(float[] colors) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexMarkerRGBAs__SWIG_0(swigCPtr, colors);
    return ret;
  }

  public TK_Status SetVertexMarkerRGBAs() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexMarkerRGBAs__SWIG_1(swigCPtr);
    return ret;
  }

  public TK_Status SetVertexColors(float[] colors) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexColors__SWIG_0(swigCPtr, colors);
    return ret;
  }

  public TK_Status SetVertexColors() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexColors__SWIG_1(swigCPtr);
    return ret;
  }

  public TK_Status SetVertexFaceIndices(float[] indices) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexFaceIndices__SWIG_0(swigCPtr, indices);
    return ret;
  }

  public TK_Status SetVertexFaceIndices() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexFaceIndices__SWIG_1(swigCPtr);
    return ret;
  }

  public TK_Status SetVertexEdgeIndices(float[] indices) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexEdgeIndices__SWIG_0(swigCPtr, indices);
    return ret;
  }

  public TK_Status SetVertexEdgeIndices() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexEdgeIndices__SWIG_1(swigCPtr);
    return ret;
  }

  public TK_Status SetVertexMarkerIndices(float[] indices) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexMarkerIndices__SWIG_0(swigCPtr, indices);
    return ret;
  }

  public TK_Status SetVertexMarkerIndices() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexMarkerIndices__SWIG_1(swigCPtr);
    return ret;
  }

  public TK_Status SetVertexIndices(float[] indices) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexIndices__SWIG_0(swigCPtr, indices);
    return ret;
  }

  public TK_Status SetVertexIndices() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexIndices__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Visibilities are passed as a string and marshalled as-is. The native side interprets its
  /// contents.
  /// </summary>
  public TK_Status SetVertexMarkerVisibilities(string visibilities) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexMarkerVisibilities__SWIG_0(swigCPtr, visibilities);
    return ret;
  }

  public TK_Status SetVertexMarkerVisibilities() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexMarkerVisibilities__SWIG_1(swigCPtr);
    return ret;
  }

  public TK_Status SetVertexMarkerSizes(float[] sizes) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexMarkerSizes__SWIG_0(swigCPtr, sizes);
    return ret;
  }

  public TK_Status SetVertexMarkerSizes() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexMarkerSizes__SWIG_1(swigCPtr);
    return ret;
  }

  public TK_Status SetVertexMarkerSymbols(string symbols) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexMarkerSymbols__SWIG_0(swigCPtr, symbols);
    return ret;
  }

  public TK_Status SetVertexMarkerSymbols() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexMarkerSymbols__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Only a parameterless form exists, unlike the marker setters above.
  /// </summary>
  public TK_Status SetVertexMarkerSymbolStrings() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexMarkerSymbolStrings(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Face setters follow the same pairing: one form sends data and a parameterless form calls a
  /// separate native function.
  /// </summary>
  public TK_Status SetFaceColors(float[] colors) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetFaceColors__SWIG_0(swigCPtr, colors);
    return ret;
  }

  public TK_Status SetFaceColors() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetFaceColors__SWIG_1(swigCPtr);
    return ret;
  }

  public TK_Status SetFaceNormals(float[] normals) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetFaceNormals__SWIG_0(swigCPtr, normals);
    return ret;
  }

  public TK_Status SetFaceNormals() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetFaceNormals__SWIG_1(swigCPtr);
    return ret;
  }

  public TK_Status SetFaceVisibilities(string visibilities) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetFaceVisibilities__SWIG_0(swigCPtr, visibilities);
    return ret;
  }

  public TK_Status SetFaceVisibilities() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetFaceVisibilities__SWIG_1(swigCPtr);
    return ret;
  }

  public TK_Status SetFacePatterns(string patterns) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetFacePatterns__SWIG_0(swigCPtr, patterns);
    return ret;
  }

  public TK_Status SetFacePatterns() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetFacePatterns__SWIG_1(swigCPtr);
    return ret;
  }

  public TK_Status SetFaceIndices(float[] indices) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetFaceIndices__SWIG_0(swigCPtr, indices);
    return ret;
  }

  public TK_Status SetFaceIndices() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetFaceIndices__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Regions are int[] here, unlike the float-array index setters.
  /// </summary>
  public TK_Status SetFaceRegions(int[] regions) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetFaceRegions__SWIG_0(swigCPtr, regions);
    return ret;
  }

  public TK_Status SetFaceRegions() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetFaceRegions__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Edge setters mirror the face setters; each pair reaches two distinct native functions.
  /// </summary>
  public TK_Status SetEdgeColors(float[] colors) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetEdgeColors__SWIG_0(swigCPtr, colors);
    return ret;
  }

  public TK_Status SetEdgeColors() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetEdgeColors__SWIG_1(swigCPtr);
    return ret;
  }

  public TK_Status SetEdgeIndices(float[] indices) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetEdgeIndices__SWIG_0(swigCPtr, indices);
    return ret;
  }

  public TK_Status SetEdgeIndices() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetEdgeIndices__SWIG_1(swigCPtr);
    return ret;
  }

  public TK_Status SetEdgeNormals(float[] normals) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetEdgeNormals__SWIG_0(swigCPtr, normals);
    return ret;
  }

  public TK_Status SetEdgeNormals() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetEdgeNormals__SWIG_1(swigCPtr);
    return ret;
  }

  public TK_Status SetEdgeVisibilities(string visibilities) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetEdgeVisibilities__SWIG_0(swigCPtr, visibilities);
    return ret;
  }

  public TK_Status SetEdgeVisibilities() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetEdgeVisibilities__SWIG_1(swigCPtr);
    return ret;
  }

  public TK_Status SetEdgePatterns(string patterns) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetEdgePatterns__SWIG_0(swigCPtr, patterns);
    return ret;
  }

  public TK_Status SetEdgePatterns() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetEdgePatterns__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Parameterless only, like SetVertexMarkerSymbolStrings.
  /// </summary>
  public TK_Status SetEdgePatternStrings() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetEdgePatternStrings(swigCPtr);
    return ret;
  }

  public TK_Status SetEdgeWeights(float[] weights) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetEdgeWeights__SWIG_0(swigCPtr, weights);
    return ret;
  }

  public TK_Status SetEdgeWeights() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetEdgeWeights__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Existence arrays for vertices, faces and edges are uint[]. Edges have a setter here but no
  /// GetEdgeExists.
  /// </summary>
  public TK_Status SetExists(uint[] vals) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetExists__SWIG_0(swigCPtr, vals);
    return ret;
  }

  public TK_Status SetExists() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetExists__SWIG_1(swigCPtr);
    return ret;
  }

  public TK_Status SetFaceExists(uint[] vals) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetFaceExists__SWIG_0(swigCPtr, vals);
    return ret;
  }

  public TK_Status SetFaceExists() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetFaceExists__SWIG_1(swigCPtr);
    return ret;
  }

  public TK_Status SetEdgeExists(uint[] vals) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetEdgeExists__SWIG_0(swigCPtr, vals);
    return ret;
  }

  public TK_Status SetEdgeExists() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetEdgeExists__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// SetLodLevel reports a TK_Status, while SetCellCount returns nothing. Each getter reads the
  /// value back from native state.
  /// </summary>
  public TK_Status SetLodLevel(int level) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetLodLevel(swigCPtr, level);
    return ret;
  }

  public int GetLodLevel() {
    int ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetLodLevel(swigCPtr);
    return ret;
  }

  public void SetCellCount(int count) {
    HCSSTREAMPINVOKE.TK_Polyhedron_SetCellCount(swigCPtr, count);
  }

  public int GetCellCount() {
    int ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetCellCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both handles come from getCPtr, so a null tk or obj reaches native code as a zero pointer.
  /// Exceptions from callbacks are rethrown after the call.
  /// </summary>
  public TK_Status AppendObject(BStreamFileToolkit tk, BBaseOpcodeHandler obj) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_AppendObject(swigCPtr, BStreamFileToolkit.getCPtr(tk), BBaseOpcodeHandler.getCPtr(obj));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer becomes null. Otherwise the result is a new non-owning BBaseOpcodeHandler
  /// wrapper, so disposing it does not claim the native object. Its C# type is always
  /// BBaseOpcodeHandler, whatever the native object is.
  /// </summary>
  public BBaseOpcodeHandler PopObject() {
    System.IntPtr cPtr = HCSSTREAMPINVOKE.TK_Polyhedron_PopObject(swigCPtr);
    BBaseOpcodeHandler ret = (cPtr == System.IntPtr.Zero) ? null : new BBaseOpcodeHandler(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Has* queries read native state on every call; nothing is cached in C#, so the answer reflects
  /// the latest setter or Read.
  /// </summary>
  public bool HasOptionals() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasOptionals(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A separate native function from HasOptionals; the two are not combined here.
  /// </summary>
  public bool HasOptionalsCommunicator() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasOptionalsCommunicator(swigCPtr);
    return ret;
  }

  public bool HasVertexNormals() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasVertexNormals(swigCPtr);
    return ret;
  }

  public bool HasVertexParameters() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasVertexParameters(swigCPtr);
    return ret;
  }

  public bool HasVertexFaceColors() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasVertexFaceColors(swigCPtr);
    return ret;
  }

  public bool HasVertexEdgeColors() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasVertexEdgeColors(swigCPtr);
    return ret;
  }

  public bool HasVertexMarkerColors() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasVertexMarkerColors(swigCPtr);
    return ret;
  }

  public bool HasVertexMarkerRGBAs() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasVertexMarkerRGBAs(swigCPtr);
    return ret;
  }

  public bool HasVertexColors() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasVertexColors(swigCPtr);
    return ret;
  }

  public bool HasVertexFaceIndices() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasVertexFaceIndices(swigCPtr);
    return ret;
  }

  public bool HasVertexEdgeIndices() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasVertexEdgeIndices(swigCPtr);
    return ret;
  }

  public bool HasVertexMarkerIndices() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasVertexMarkerIndices(swigCPtr);
    return ret;
  }

  public bool HasVertexIndices() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasVertexIndices(swigCPtr);
    return ret;
  }

  public bool HasVertexMarkerVisibilities() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasVertexMarkerVisibilities(swigCPtr);
    return ret;
  }

  public bool HasVertexMarkerSymbols() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasVertexMarkerSymbols(swigCPtr);
    return ret;
  }

  public bool HasVertexMarkerSizes() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasVertexMarkerSizes(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Aggregate query with its own native function. The C# side does not derive it from the finer
  /// vertex queries above.
  /// </summary>
  public bool HasVertexAttributes() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasVertexAttributes(swigCPtr);
    return ret;
  }

  public bool HasFaceColors() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasFaceColors(swigCPtr);
    return ret;
  }

  public bool HasFaceIndices() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasFaceIndices(swigCPtr);
    return ret;
  }

  public bool HasFaceNormals() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasFaceNormals(swigCPtr);
    return ret;
  }

  public bool HasFaceVisibilities() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasFaceVisibilities(swigCPtr);
    return ret;
  }

  public bool HasFacePatterns() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasFacePatterns(swigCPtr);
    return ret;
  }

  public bool HasFaceRegions() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasFaceRegions(swigCPtr);
    return ret;
  }

  public bool HasFaceAttributes() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasFaceAttributes(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Another separate native query, not computed from HasFaceAttributes.
  /// </summary>
  public bool HasFaceAttributesCommunicator() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasFaceAttributesCommunicator(swigCPtr);
    return ret;
  }

  public bool HasEdgeColors() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasEdgeColors(swigCPtr);
    return ret;
  }

  public bool HasEdgeIndices() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasEdgeIndices(swigCPtr);
    return ret;
  }

  public bool HasEdgeNormals() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasEdgeNormals(swigCPtr);
    return ret;
  }

  public bool HasEdgeVisibilities() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasEdgeVisibilities(swigCPtr);
    return ret;
  }

  public bool HasEdgePatterns() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasEdgePatterns(swigCPtr);
    return ret;
  }

  public bool HasEdgeWeights() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasEdgeWeights(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Aggregate edge query, answered natively like the vertex and face aggregates.
  /// </summary>
  public bool HasEdgeAttributes() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasEdgeAttributes(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Shared dispatch for overridable methods. If the runtime type overrides EnumerateEdges, this
  /// body calls the explicit native function, which runs the native implementation without routing
  /// back through the director. A base.EnumerateEdges() call from an override therefore does not
  /// recurse. Otherwise the ordinary native function is called. That may still end in the override,
  /// through the delegate SwigDirectorConnect registered.
  /// </summary>
  protected virtual TK_Status EnumerateEdges() {
    // Example: in class P : TK_Polyhedron overriding EnumerateEdges, a call to
    // base.EnumerateEdges() reaches this line. SwigDerivedClassHasMethod returns true, so
    // TK_Polyhedron_EnumerateEdgesSwigExplicitTK_Polyhedron runs. Each call repeats that
    // reflection scan.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("EnumerateEdges", swigMethodTypes9) ? HCSSTREAMPINVOKE.TK_Polyhedron_EnumerateEdgesSwigExplicitTK_Polyhedron(swigCPtr) : HCSSTREAMPINVOKE.TK_Polyhedron_EnumerateEdges(swigCPtr));
    return ret;
  }

  protected virtual TK_Status LabelFakeEdges() {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("LabelFakeEdges", swigMethodTypes10) ? HCSSTREAMPINVOKE.TK_Polyhedron_LabelFakeEdgesSwigExplicitTK_Polyhedron(swigCPtr) : HCSSTREAMPINVOKE.TK_Polyhedron_LabelFakeEdges(swigCPtr));
    return ret;
  }

  /// <summary>
  /// Same dispatch as EnumerateEdges, returning bool, plus a pending-exception check because the
  /// toolkit call can reach C# callbacks.
  /// </summary>
  protected virtual bool AllowInstancing(BStreamFileToolkit tk) {
    bool ret = (SwigDerivedClassHasMethod("AllowInstancing", swigMethodTypes11) ? HCSSTREAMPINVOKE.TK_Polyhedron_AllowInstancingSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_AllowInstancing(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object for op and owns it. SwigDirectorConnect must run after the
  /// this(...) call has set swigCPtr, because it passes that handle to the native connect.
  /// GetType() already reports the subclass inside a constructor, so overrides are found here.
  /// </summary>
  protected TK_Polyhedron(byte op) : this(HCSSTREAMPINVOKE.new_TK_Polyhedron(op), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Read follows the override-aware dispatch described at EnumerateEdges. The toolkit is passed by
  /// handle, and exceptions left pending by callbacks are rethrown.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_Polyhedron_ReadSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Write uses the same dispatch and exception handling as Read.
  /// </summary>
  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_Polyhedron_WriteSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reset returns nothing and has no pending-exception check, but it still picks the explicit
  /// native function when a subclass overrides it.
  /// </summary>
  public override void Reset() {
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_Polyhedron_ResetSwigExplicitTK_Polyhedron(swigCPtr); else HCSSTREAMPINVOKE.TK_Polyhedron_Reset(swigCPtr);
  }

  /// <summary>
  /// Single-bit flags, so values combine with OR; Vertex_None (0) means no bits set.
  /// </summary>
  public enum Exists {
    Vertex_None = 0,
    Vertex_Normal = 1,
    Vertex_Parameter = 2,
    Vertex_Face_Color = 4,
    Vertex_Edge_Color = 8,
    Vertex_Marker_Color = 16,
    Vertex_Face_Index = 32,
    Vertex_Edge_Index = 64,
    Vertex_Marker_Index = 128,
    Vertex_Marker_Visibility = 256,
    Vertex_Marker_Size = 512,
    Vertex_Marker_Symbol = 1024,
    Vertex_Marker_RGBA = 2048,
    /// <summary>
    /// The combined mask 2300 is 4+8+16+32+64+128+2048: face, edge and marker colors, the three
    /// index flags, and marker RGBA. Normal, Parameter, visibility, size and symbol bits are not in
    /// it.
    /// </summary>
    Vertex_Any_Color = 2300
  };

  public enum Face_Exists {
    Face_None = 0,
    Face_Color = 1,
    Face_Index = 2,
    Face_Any_Color = 3, // 1 (#define Face_Color) | 2 (#define Face_Index)
    Face_Normal = 4,
    Face_Visibility = 8,
    Face_Pattern = 16
  } ;

  /// <summary>
  /// Edge flags combine by OR like the vertex and face sets.
  /// </summary>
  public enum Edge_Exists {
    Edge_None = 0,
    Edge_Color = 1,
    Edge_Index = 2,
    Edge_Any_Color = 3, // 1 (#define Edge_Color) | 2 (#define Edge_Index)
    Edge_Normal = 4,
    Edge_Visibility = 8,
    Edge_Pattern = 16,
    Edge_Weight = 32,
    /// <summary>
    /// 0x8000 is 32768, a bit well above Edge_Weight (32). The bits 64 through 16384 are not used
    /// by this enum.
    /// </summary>
    Fake_Edge = 0x8000,
  } ;

  /// <summary>
  /// Bit flags for the byte-wide subop. For example, TKSH_COMPRESSED_POINTS | TKSH_HAS_OPTIONALS is
  /// 1 | 8 = 9. TKSH_STANDARD is 0, meaning no flag set.
  /// </summary>
  public enum Suboptions {
    TKSH_STANDARD = 0,
    TKSH_COMPRESSED_POINTS = 1,
    TKSH_COMPRESSED_FACES = 2,
    TKSH_TRISTRIPS = 4,
    TKSH_HAS_OPTIONALS = 8,
    TKSH_FIRSTPASS = 16,
    TKSH_BOUNDING_ONLY = 32,
    TKSH_CONNECTIVITY_COMPRESSION = 64,
    TKSH_EXPANDED = 128
  } ;

  /// <summary>
  /// Plain codes, not bit flags; each value is distinct and must not be OR-ed. Most attributes come
  /// as an adjacent pair: an ALL_ code followed by its non-ALL code.
  /// </summary>
  public enum Opt_Opcode {
    OPT_TERMINATE =0,
    OPT_ALL_NORMALS_COMPRESSED=1,
    OPT_NORMALS_COMPRESSED=2,
    OPT_ALL_PARAMETERS_COMPRESSED=3,
    OPT_PARAMETERS_COMPRESSED=4,
    OPT_ALL_VFCOLORS=5,
    OPT_VERTEX_FCOLORS=6,
    OPT_ALL_VECOLORS=7,
    OPT_VERTEX_ECOLORS=8,
    OPT_ALL_VMCOLORS=9,
    OPT_VERTEX_MCOLORS=10,
    OPT_ALL_VFINDICES=11,
    OPT_VERTEX_FINDICES=12,
    OPT_ALL_VEINDICES=13,
    OPT_VERTEX_EINDICES=14,
    OPT_ALL_VMINDICES=15,
    OPT_VERTEX_MINDICES=16,
    OPT_ALL_NORMALS=17,
    OPT_NORMALS=18,
    OPT_ALL_NORMALS_POLAR=19,
    OPT_NORMALS_POLAR=20,
    OPT_ALL_VMVISIBILITIES=21,
    OPT_VERTEX_MARKER_VISIBILITIES=22,
    OPT_ALL_VMSYMBOLS=23,
    OPT_VERTEX_MARKER_SYMBOLS=24,
    OPT_ALL_VMSIZES=25,
    OPT_VERTEX_MARKER_SIZES=26,
    OPT_PARAMETERS=27,
    OPT_ALL_PARAMETERS=28,
    OPT_ALL_VMRGBAS=29,
    OPT_VERTEX_MRGBAS=30,
    /// <summary>
    /// The numbering jumps from 30 to 33. Later gaps separate the face, region and edge groups, so
    /// an arbitrary integer cast to this enum may have no named member.
    /// </summary>
    OPT_ALL_FACE_COLORS=33,
    OPT_FACE_COLORS=34,
    OPT_ALL_FACE_INDICES=35,
    OPT_FACE_INDICES=36,
    OPT_ALL_FACE_NORMALS_POLAR=37,
    OPT_FACE_NORMALS_POLAR=38,
    OPT_ALL_FACE_VISIBILITIES=39,
    OPT_FACE_VISIBILITIES=40,
    OPT_ALL_FACE_PATTERNS=41,
    OPT_FACE_PATTERNS=42,
    /// <summary>
    /// The only region code, with no ALL_ partner.
    /// </summary>
    OPT_FACE_REGIONS=51,
    OPT_ALL_EDGE_COLORS=71,
    OPT_EDGE_COLORS=72,
    OPT_ALL_EDGE_INDICES=73,
    OPT_EDGE_INDICES=74,
    OPT_ALL_EDGE_NORMALS_POLAR=75,
    OPT_EDGE_NORMALS_POLAR=76,
    OPT_ALL_EDGE_VISIBILITIES=77,
    OPT_EDGE_VISIBILITIES=78,
    OPT_ALL_EDGE_PATTERNS=79,
    OPT_EDGE_PATTERNS=80,
    OPT_ALL_EDGE_WEIGHTS=81,
    OPT_EDGE_WEIGHTS=82,
    OPT_RESERVED_SPATIAL=90,
    OPT_ENTITY_ATTRIBUTES=99,
    /// <summary>
    /// Uncompressed codes form their own block, 101 to 118. They do not follow from the compressed
    /// code by a fixed offset: OPT_ALL_VFCOLORS 5 maps to 101, but OPT_ALL_VMRGBAS 29 maps to 107.
    /// </summary>
    OPT_ALL_VFCOLORS_UNCOMPRESSED=101,
    OPT_VERTEX_FCOLORS_UNCOMPRESSED=102,
    OPT_ALL_VECOLORS_UNCOMPRESSED=103,
    OPT_VERTEX_ECOLORS_UNCOMPRESSED=104,
    OPT_ALL_VMCOLORS_UNCOMPRESSED=105,
    OPT_VERTEX_MCOLORS_UNCOMPRESSED=106,
    OPT_ALL_VMRGBAS_UNCOMPRESSED=107,
    OPT_VERTEX_MRGBAS_UNCOMPRESSED=108,
    OPT_ALL_VFINDICES_UNCOMPRESSED=109,
    OPT_VERTEX_FINDICES_UNCOMPRESSED=110,
    OPT_ALL_VEINDICES_UNCOMPRESSED=111,
    OPT_VERTEX_EINDICES_UNCOMPRESSED=112,
    OPT_ALL_VMINDICES_UNCOMPRESSED=113,
    OPT_VERTEX_MINDICES_UNCOMPRESSED=114,
    OPT_ALL_FACE_COLORS_UNCOMPRESSED=115,
    OPT_FACE_COLORS_UNCOMPRESSED=116,
    OPT_ALL_FACE_INDICES_UNCOMPRESSED=117,
    OPT_FACE_INDICES_UNCOMPRESSED=118
  } ;

  /// <summary>
  /// Bit flags for the ushort subop2. All four together give 1+2+4+8 = 15.
  /// </summary>
  public enum Suboptions2 {
    TKSH2_COLLECTION = 1,
    TKSH2_NULL = 2,
    TKSH2_HAS_NEGATIVE_VALUES = 4,
    TKSH2_GLOBAL_QUANTIZATION = 8
  } ;

  /// <summary>
  /// Point and collection helpers from here down share one pattern. Each picks the explicit native
  /// function when a subclass overrides it, or the ordinary one otherwise, and then rethrows any
  /// pending exception.
  /// </summary>
  protected virtual TK_Status read_trivial_points(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("read_trivial_points", swigMethodTypes12) ? HCSSTREAMPINVOKE.TK_Polyhedron_read_trivial_pointsSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_read_trivial_points(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual TK_Status write_trivial_points(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("write_trivial_points", swigMethodTypes13) ? HCSSTREAMPINVOKE.TK_Polyhedron_write_trivial_pointsSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_write_trivial_points(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual TK_Status read_collection(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("read_collection", swigMethodTypes14) ? HCSSTREAMPINVOKE.TK_Polyhedron_read_collectionSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_read_collection(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument count is part of the name, so SwigDerivedClassHasMethod, which matches by name
  /// and exact parameter types, finds each write_collection variant on its own.
  /// </summary>
  protected virtual TK_Status write_collection_3arg(BStreamFileToolkit tk, bool write_tag, int variant) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("write_collection_3arg", swigMethodTypes15) ? HCSSTREAMPINVOKE.TK_Polyhedron_write_collection_3argSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk), write_tag, variant) : HCSSTREAMPINVOKE.TK_Polyhedron_write_collection_3arg(swigCPtr, BStreamFileToolkit.getCPtr(tk), write_tag, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual TK_Status write_collection_2arg(BStreamFileToolkit tk, bool write_tag) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("write_collection_2arg", swigMethodTypes16) ? HCSSTREAMPINVOKE.TK_Polyhedron_write_collection_2argSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk), write_tag) : HCSSTREAMPINVOKE.TK_Polyhedron_write_collection_2arg(swigCPtr, BStreamFileToolkit.getCPtr(tk), write_tag));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual TK_Status write_collection(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("write_collection", swigMethodTypes17) ? HCSSTREAMPINVOKE.TK_Polyhedron_write_collectionSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_write_collection(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ASCII counterpart of read_trivial_points. It gets its own delegate slot, so it can be
  /// overridden independently of the binary form.
  /// </summary>
  protected virtual TK_Status read_trivial_points_ascii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("read_trivial_points_ascii", swigMethodTypes18) ? HCSSTREAMPINVOKE.TK_Polyhedron_read_trivial_points_asciiSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_read_trivial_points_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual TK_Status read_uncompressed_points(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("read_uncompressed_points", swigMethodTypes19) ? HCSSTREAMPINVOKE.TK_Polyhedron_read_uncompressed_pointsSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_read_uncompressed_points(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual TK_Status read_uncompressed_points_ascii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("read_uncompressed_points_ascii", swigMethodTypes20) ? HCSSTREAMPINVOKE.TK_Polyhedron_read_uncompressed_points_asciiSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_read_uncompressed_points_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual TK_Status write_trivial_points_ascii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("write_trivial_points_ascii", swigMethodTypes21) ? HCSSTREAMPINVOKE.TK_Polyhedron_write_trivial_points_asciiSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_write_trivial_points_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual TK_Status write_uncompressed_points(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("write_uncompressed_points", swigMethodTypes22) ? HCSSTREAMPINVOKE.TK_Polyhedron_write_uncompressed_pointsSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_write_uncompressed_points(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual TK_Status write_uncompressed_points_ascii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("write_uncompressed_points_ascii", swigMethodTypes23) ? HCSSTREAMPINVOKE.TK_Polyhedron_write_uncompressed_points_asciiSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_write_uncompressed_points_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual TK_Status read_trivial_compressed_ints(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("read_trivial_compressed_ints", swigMethodTypes24) ? HCSSTREAMPINVOKE.TK_Polyhedron_read_trivial_compressed_intsSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_read_trivial_compressed_ints(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The only helper here that takes caller data beyond the toolkit. count and list go to whichever
  /// native function is chosen.
  /// </summary>
  protected virtual TK_Status write_trivial_compressed_ints(BStreamFileToolkit tk, int count, int[] list) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("write_trivial_compressed_ints", swigMethodTypes25) ? HCSSTREAMPINVOKE.TK_Polyhedron_write_trivial_compressed_intsSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk), count, list) : HCSSTREAMPINVOKE.TK_Polyhedron_write_trivial_compressed_ints(swigCPtr, BStreamFileToolkit.getCPtr(tk), count, list));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bounding read and write come in binary and ASCII forms, each with its own dispatch and
  /// delegate slot.
  /// </summary>
  protected virtual TK_Status read_bounding(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("read_bounding", swigMethodTypes26) ? HCSSTREAMPINVOKE.TK_Polyhedron_read_boundingSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_read_bounding(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual TK_Status read_bounding_ascii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("read_bounding_ascii", swigMethodTypes27) ? HCSSTREAMPINVOKE.TK_Polyhedron_read_bounding_asciiSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_read_bounding_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual TK_Status write_bounding(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("write_bounding", swigMethodTypes28) ? HCSSTREAMPINVOKE.TK_Polyhedron_write_boundingSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_write_bounding(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual TK_Status write_bounding_ascii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("write_bounding_ascii", swigMethodTypes29) ? HCSSTREAMPINVOKE.TK_Polyhedron_write_bounding_asciiSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_write_bounding_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual TK_Status read_collection_ascii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("read_collection_ascii", swigMethodTypes30) ? HCSSTREAMPINVOKE.TK_Polyhedron_read_collection_asciiSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_read_collection_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual TK_Status write_vertex_marker_sizes_ascii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("write_vertex_marker_sizes_ascii", swigMethodTypes31) ? HCSSTREAMPINVOKE.TK_Polyhedron_write_vertex_marker_sizes_asciiSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_write_vertex_marker_sizes_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual TK_Status write_collection_ascii_3arg(BStreamFileToolkit tk, bool write_tag, int variant) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("write_collection_ascii_3arg", swigMethodTypes32) ? HCSSTREAMPINVOKE.TK_Polyhedron_write_collection_ascii_3argSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk), write_tag, variant) : HCSSTREAMPINVOKE.TK_Polyhedron_write_collection_ascii_3arg(swigCPtr, BStreamFileToolkit.getCPtr(tk), write_tag, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual TK_Status write_collection_ascii_2arg(BStreamFileToolkit tk, bool write_tag) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("write_collection_ascii_2arg", swigMethodTypes33) ? HCSSTREAMPINVOKE.TK_Polyhedron_write_collection_ascii_2argSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk), write_tag) : HCSSTREAMPINVOKE.TK_Polyhedron_write_collection_ascii_2arg(swigCPtr, BStreamFileToolkit.getCPtr(tk), write_tag));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Last overridable helper. Its override check uses swigMethodTypes34, the final slot.
  /// </summary>
  protected virtual TK_Status write_collection_ascii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("write_collection_ascii", swigMethodTypes34) ? HCSSTREAMPINVOKE.TK_Polyhedron_write_collection_asciiSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_write_collection_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers one delegate per overridden method, 35 slots in all. Methods that are not overridden
  /// leave their slot null. The native object then receives the full set once, through
  /// TK_Polyhedron_director_connect.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Polyhedron_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Polyhedron_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Polyhedron_2(SwigDirectorMethodExecute);
    // Interpret appears twice with different parameter lists. swigMethodTypes3 and
    // swigMethodTypes4 tell them apart, so each overload is detected and registered separately.
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Polyhedron_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Polyhedron_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Polyhedron_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Polyhedron_6(SwigDirectorMethodReset);
    // Match_Instance and NeedsContext are checked by name and parameter types like the rest. Their
    // C# bodies are inherited, since neither is declared in this class.
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Polyhedron_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Polyhedron_8(SwigDirectorMethodNeedsContext);
    if (SwigDerivedClassHasMethod("EnumerateEdges", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_Polyhedron_9(SwigDirectorMethodEnumerateEdges);
    if (SwigDerivedClassHasMethod("LabelFakeEdges", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateTK_Polyhedron_10(SwigDirectorMethodLabelFakeEdges);
    if (SwigDerivedClassHasMethod("AllowInstancing", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateTK_Polyhedron_11(SwigDirectorMethodAllowInstancing);
    if (SwigDerivedClassHasMethod("read_trivial_points", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateTK_Polyhedron_12(SwigDirectorMethodread_trivial_points);
    if (SwigDerivedClassHasMethod("write_trivial_points", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateTK_Polyhedron_13(SwigDirectorMethodwrite_trivial_points);
    if (SwigDerivedClassHasMethod("read_collection", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateTK_Polyhedron_14(SwigDirectorMethodread_collection);
    if (SwigDerivedClassHasMethod("write_collection_3arg", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateTK_Polyhedron_15(SwigDirectorMethodwrite_collection_3arg);
    if (SwigDerivedClassHasMethod("write_collection_2arg", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateTK_Polyhedron_16(SwigDirectorMethodwrite_collection_2arg);
    if (SwigDerivedClassHasMethod("write_collection", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateTK_Polyhedron_17(SwigDirectorMethodwrite_collection);
    if (SwigDerivedClassHasMethod("read_trivial_points_ascii", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateTK_Polyhedron_18(SwigDirectorMethodread_trivial_points_ascii);
    if (SwigDerivedClassHasMethod("read_uncompressed_points", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateTK_Polyhedron_19(SwigDirectorMethodread_uncompressed_points);
    if (SwigDerivedClassHasMethod("read_uncompressed_points_ascii", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateTK_Polyhedron_20(SwigDirectorMethodread_uncompressed_points_ascii);
    if (SwigDerivedClassHasMethod("write_trivial_points_ascii", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateTK_Polyhedron_21(SwigDirectorMethodwrite_trivial_points_ascii);
    if (SwigDerivedClassHasMethod("write_uncompressed_points", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateTK_Polyhedron_22(SwigDirectorMethodwrite_uncompressed_points);
    if (SwigDerivedClassHasMethod("write_uncompressed_points_ascii", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateTK_Polyhedron_23(SwigDirectorMethodwrite_uncompressed_points_ascii);
    if (SwigDerivedClassHasMethod("read_trivial_compressed_ints", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateTK_Polyhedron_24(SwigDirectorMethodread_trivial_compressed_ints);
    if (SwigDerivedClassHasMethod("write_trivial_compressed_ints", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateTK_Polyhedron_25(SwigDirectorMethodwrite_trivial_compressed_ints);
    if (SwigDerivedClassHasMethod("read_bounding", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateTK_Polyhedron_26(SwigDirectorMethodread_bounding);
    if (SwigDerivedClassHasMethod("read_bounding_ascii", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateTK_Polyhedron_27(SwigDirectorMethodread_bounding_ascii);
    if (SwigDerivedClassHasMethod("write_bounding", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateTK_Polyhedron_28(SwigDirectorMethodwrite_bounding);
    if (SwigDerivedClassHasMethod("write_bounding_ascii", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateTK_Polyhedron_29(SwigDirectorMethodwrite_bounding_ascii);
    if (SwigDerivedClassHasMethod("read_collection_ascii", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateTK_Polyhedron_30(SwigDirectorMethodread_collection_ascii);
    if (SwigDerivedClassHasMethod("write_vertex_marker_sizes_ascii", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateTK_Polyhedron_31(SwigDirectorMethodwrite_vertex_marker_sizes_ascii);
    if (SwigDerivedClassHasMethod("write_collection_ascii_3arg", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateTK_Polyhedron_32(SwigDirectorMethodwrite_collection_ascii_3arg);
    if (SwigDerivedClassHasMethod("write_collection_ascii_2arg", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateTK_Polyhedron_33(SwigDirectorMethodwrite_collection_ascii_2arg);
    if (SwigDerivedClassHasMethod("write_collection_ascii", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateTK_Polyhedron_34(SwigDirectorMethodwrite_collection_ascii);
    // All 35 fields go in a fixed order that must match the delegate numbering. A null entry marks
    // a method the subclass does not override.
    HCSSTREAMPINVOKE.TK_Polyhedron_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34);
  }

  /// <summary>
  /// Reports whether the runtime type overrides a method. It scans public and non-public instance
  /// methods for the given name and exact parameter types. A match counts only if it is virtual,
  /// declared in a strict subclass of TK_Polyhedron, and declared in a different type than the one
  /// that first declared it. On a plain TK_Polyhedron every match is declared in TK_Polyhedron
  /// itself, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Skips members without a declaring type, because the final test dereferences DeclaringType.
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // Arity check before the per-parameter loop. Example: Interpret(tk, key) has two parameters
      // and is rejected against swigMethodTypes3, which lists three types.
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
      // In class P : TK_Polyhedron with an override of Read, DeclaringType is P, a subclass, and
      // the first declaration lies elsewhere, so the result is true. A new virtual Read in P is
      // its own base definition, so it fails the last test.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Polyhedron)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Callbacks invoked by native code. Each wraps the raw toolkit pointer in a non-owning
  /// BStreamFileToolkit, so the native toolkit is not claimed when the wrapper is collected. It
  /// then calls the virtual method, which reaches the override, and casts TK_Status to int for the
  /// native side.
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
  /// The two Interpret callbacks differ only in whether variant is forwarded. Each one resolves to
  /// the C# overload with the same parameter list.
  /// </summary>
  private int SwigDirectorMethodInterpret__SWIG_0(System.IntPtr tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorMethodInterpret__SWIG_1(System.IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  /// <summary>
  /// The special string arrives already marshalled and is passed on unchanged.
  /// </summary>
  private int SwigDirectorMethodInterpret_special(System.IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  /// <summary>
  /// The no-argument callback has nothing to wrap or convert.
  /// </summary>
  private void SwigDirectorMethodReset() {
    Reset();
  }

  /// <summary>
  /// A zero instance pointer becomes null. Otherwise the Recorded_Instance wrapper is non-owning,
  /// like the toolkit wrapper.
  /// </summary>
  private bool SwigDirectorMethodMatch_Instance(System.IntPtr tk, System.IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  /// <summary>
  /// Returns bool directly, with no status cast, matching delegate type 8.
  /// </summary>
  private bool SwigDirectorMethodNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Edge callbacks take no arguments and only convert the status to int.
  /// </summary>
  private int SwigDirectorMethodEnumerateEdges() {
    return (int)EnumerateEdges();
  }

  private int SwigDirectorMethodLabelFakeEdges() {
    return (int)LabelFakeEdges();
  }

  /// <summary>
  /// AllowInstancing returns bool, so no cast is needed.
  /// </summary>
  private bool SwigDirectorMethodAllowInstancing(System.IntPtr tk) {
    return AllowInstancing(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// From here on, each helper callback has the same shape: wrap the toolkit without ownership,
  /// call the virtual method, and cast the status to int.
  /// </summary>
  private int SwigDirectorMethodread_trivial_points(System.IntPtr tk) {
    return (int)read_trivial_points(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodwrite_trivial_points(System.IntPtr tk) {
    return (int)write_trivial_points(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodread_collection(System.IntPtr tk) {
    return (int)read_collection(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// write_tag and variant pass through unchanged.
  /// </summary>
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
  /// The int[] list arrives already marshalled from the native call and is handed on with its
  /// count.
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

  /// <summary>
  /// Last callback. It pairs with swigDelegate34 and swigMethodTypes34.
  /// </summary>
  private int SwigDirectorMethodwrite_collection_ascii(System.IntPtr tk) {
    return (int)write_collection_ascii(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Parameter-type signatures used by SwigDerivedClassHasMethod. Index n must list exactly the
  /// parameter types of the C# method behind delegate n, or that override is never detected.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// An empty array matches only parameterless methods such as Reset, because the arity check
  /// requires zero parameters.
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
  /// Signature for write_trivial_compressed_ints; int[] must match the override's parameter type
  /// exactly.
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

  /// <summary>
  /// Native-facing signatures for the callbacks. Toolkit and instance objects travel as IntPtr, and
  /// status results as int.
  /// </summary>
  public delegate int SwigDelegateTK_Polyhedron_0(System.IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_1(System.IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_2(System.IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Polyhedron_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateTK_Polyhedron_5(System.IntPtr tk, long key, string special);
  /// <summary>
  /// Reset is the only callback with no arguments and no result.
  /// </summary>
  public delegate void SwigDelegateTK_Polyhedron_6();
  /// <summary>
  /// Match_Instance, NeedsContext and AllowInstancing return bool instead of a status int.
  /// </summary>
  public delegate bool SwigDelegateTK_Polyhedron_7(System.IntPtr tk, System.IntPtr instance);
  public delegate bool SwigDelegateTK_Polyhedron_8(System.IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_9();
  public delegate int SwigDelegateTK_Polyhedron_10();
  public delegate bool SwigDelegateTK_Polyhedron_11(System.IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_12(System.IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_13(System.IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_14(System.IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_15(System.IntPtr tk, bool write_tag, int variant);
  public delegate int SwigDelegateTK_Polyhedron_16(System.IntPtr tk, bool write_tag);
  public delegate int SwigDelegateTK_Polyhedron_17(System.IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_18(System.IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_19(System.IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_20(System.IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_21(System.IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_22(System.IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_23(System.IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_24(System.IntPtr tk);
  /// <summary>
  /// The only callback carrying an array, passed along with its count.
  /// </summary>
  public delegate int SwigDelegateTK_Polyhedron_25(System.IntPtr tk, int count, int[] list);
  public delegate int SwigDelegateTK_Polyhedron_26(System.IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_27(System.IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_28(System.IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_29(System.IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_30(System.IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_31(System.IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_32(System.IntPtr tk, bool write_tag, int variant);
  public delegate int SwigDelegateTK_Polyhedron_33(System.IntPtr tk, bool write_tag);
  public delegate int SwigDelegateTK_Polyhedron_34(System.IntPtr tk);
}
