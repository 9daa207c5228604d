/*
 * Wraps native objects in managed classes. Each class holds a HandleRef to a native pointer and an
 * ownership flag, and forwards every property and method to a static HCSMVOPINVOKE entry point.
 * The ownership flag decides whether Dispose or the finalizer deletes the native object. Wrappers
 * returned from lookups are built non-owning, so disposing them leaves the native object alive.
 * Derived wrappers keep their own pointer, pass an upcast pointer to their base, and free their
 * own part before calling the base Dispose. The two notice callback classes let a managed subclass
 * override Notice and be called from native code through delegates connected during construction.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed view of a native record with two long fields, segment and text_key; nothing is cached on
/// the managed side.
/// </summary>
public class HGraphLabelNode : IDisposable {
	/// <summary>
	/// HandleRef ties the native pointer to this wrapper, so the wrapper cannot be collected while
	/// a native call is using it; it is reset to a zero handle once disposed.
	/// </summary>
	private HandleRef swigCPtr;
	/// <summary>
	/// When true, disposal deletes the native object; it is cleared before the delete, so a second
	/// Dispose cannot delete twice.
	/// </summary>
	protected bool swigCMemOwn;

	/// <summary>
	/// Adopts an existing native pointer; pass false for cMemoryOwn when native code still owns the
	/// object.
	/// </summary>
	public HGraphLabelNode(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	/// <summary>
	/// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
	/// throwing here.
	/// </summary>
	public static HandleRef getCPtr(HGraphLabelNode obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	/// <summary>
	/// Hands the native object over to a new owner: it returns the pointer and disposes the wrapper
	/// without deleting the object. It throws if this wrapper does not own the object, and returns
	/// a zero handle for null.
	/// </summary>
	public static HandleRef swigRelease(HGraphLabelNode obj) {
		if (obj != null) {
			if (!obj.swigCMemOwn)
				throw new ApplicationException("Cannot release ownership as memory is not owned");
			HandleRef ptr = obj.swigCPtr;
			// Clearing the flag first is what stops the Dispose below from deleting the native
			// object.
			obj.swigCMemOwn = false;
			obj.Dispose();
			return ptr;
		} else {
			return new HandleRef(null, IntPtr.Zero);
		}
	}

	/// <summary>
	/// Runs only when Dispose was never called, because Dispose suppresses finalization.
	/// </summary>
	~HGraphLabelNode() {
		Dispose(false);
	}

	public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	/// <summary>
	/// The lock stops an explicit Dispose and another caller from both deleting the object, and the
	/// zero-handle check turns repeated calls into no-ops; disposing is not consulted.
	/// </summary>
	protected virtual void Dispose(bool disposing)	{
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					HCSMVOPINVOKE.delete_HGraphLabelNode(swigCPtr);
				}
				// Zeroed even when not owning, so later property access passes a null pointer
				// rather than a stale one.
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
		}
	}

	/// <summary>
	/// Every get and set crosses into native code and reads or writes the field directly.
	/// </summary>
	public long segment {
		set {
			HCSMVOPINVOKE.HGraphLabelNode_segment_set(swigCPtr, value);
		} 
		get {
			long ret = HCSMVOPINVOKE.HGraphLabelNode_segment_get(swigCPtr);
			return ret;
		} 
	}

	public long text_key {
		set {
			HCSMVOPINVOKE.HGraphLabelNode_text_key_set(swigCPtr, value);
		} 
		get {
			long ret = HCSMVOPINVOKE.HGraphLabelNode_text_key_get(swigCPtr);
			return ret;
		} 
	}

	/// <summary>
	/// Creates a fresh native object, and this wrapper owns it.
	/// </summary>
	public HGraphLabelNode() : this(HCSMVOPINVOKE.new_HGraphLabelNode(), true) {
	}

}

/// <summary>
/// Same ownership pattern as HGraphLabelNode, exposing the native segment and title fields as
/// longs.
/// </summary>
public class HGraphLegend : IDisposable {
	private HandleRef swigCPtr;
	protected bool swigCMemOwn;

	public HGraphLegend(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	public static HandleRef getCPtr(HGraphLegend obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	public static HandleRef swigRelease(HGraphLegend obj) {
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

	~HGraphLegend() {
		Dispose(false);
	}

	public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	protected virtual void Dispose(bool disposing)	{
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					HCSMVOPINVOKE.delete_HGraphLegend(swigCPtr);
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
		}
	}

	/// <summary>
	/// New native legend, owned by this wrapper.
	/// </summary>
	public HGraphLegend() : this(HCSMVOPINVOKE.new_HGraphLegend(), true) {
	}

	public long segment {
		set {
			HCSMVOPINVOKE.HGraphLegend_segment_set(swigCPtr, value);
		} 
		get {
			long ret = HCSMVOPINVOKE.HGraphLegend_segment_get(swigCPtr);
			return ret;
		} 
	}

	public long title {
		set {
			HCSMVOPINVOKE.HGraphLegend_title_set(swigCPtr, value);
		} 
		get {
			long ret = HCSMVOPINVOKE.HGraphLegend_title_get(swigCPtr);
			return ret;
		} 
	}

}

/// <summary>
/// Same ownership pattern, with a double amount beside the segment and text_key longs.
/// </summary>
public class HGraphPieSlice : IDisposable {
	private HandleRef swigCPtr;
	protected bool swigCMemOwn;

	public HGraphPieSlice(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	public static HandleRef getCPtr(HGraphPieSlice obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	public static HandleRef swigRelease(HGraphPieSlice obj) {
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

	~HGraphPieSlice() {
		Dispose(false);
	}

	public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	protected virtual void Dispose(bool disposing)	{
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					HCSMVOPINVOKE.delete_HGraphPieSlice(swigCPtr);
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
		}
	}

	/// <summary>
	/// Passed through unchanged; no range check is made on the managed side.
	/// </summary>
	public double amount {
		set {
			HCSMVOPINVOKE.HGraphPieSlice_amount_set(swigCPtr, value);
		} 
		get {
			double ret = HCSMVOPINVOKE.HGraphPieSlice_amount_get(swigCPtr);
			return ret;
		} 
	}

	public long segment {
		set {
			HCSMVOPINVOKE.HGraphPieSlice_segment_set(swigCPtr, value);
		} 
		get {
			long ret = HCSMVOPINVOKE.HGraphPieSlice_segment_get(swigCPtr);
			return ret;
		} 
	}

	public long text_key {
		set {
			HCSMVOPINVOKE.HGraphPieSlice_text_key_set(swigCPtr, value);
		} 
		get {
			long ret = HCSMVOPINVOKE.HGraphPieSlice_text_key_get(swigCPtr);
			return ret;
		} 
	}

	public HGraphPieSlice() : this(HCSMVOPINVOKE.new_HGraphPieSlice(), true) {
	}

}

/// <summary>
/// Wrapper for a native object derived from the one HShadow wraps; both levels share the ownership
/// flag stored in the base.
/// </summary>
public class HHardShadow : HShadow {
	/// <summary>
	/// Pointer typed as the derived native object, kept apart from the upcast pointer the base
	/// holds.
	/// </summary>
	private HandleRef swigCPtr;

	/// <summary>
	/// The pointer is converted to the base type before it reaches the base constructor, so each
	/// level calls native code with a pointer of its own type.
	/// </summary>
	public HHardShadow(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HHardShadow_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new HandleRef(this, cPtr);
	}

	/// <summary>
	/// Hides the base getCPtr so that callers holding an HHardShadow get the derived pointer.
	/// </summary>
	public static new HandleRef getCPtr(HHardShadow obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	public static new HandleRef swigRelease(HHardShadow obj) {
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
	/// Deletes through the derived entry point and clears the shared flag before base.Dispose runs,
	/// so the base sees no ownership when its turn comes.
	/// </summary>
	protected override void Dispose(bool disposing)	{
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					HCSMVOPINVOKE.delete_HHardShadow(swigCPtr);
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			// Called on every pass, even when this level's handle is already zero.
			base.Dispose(disposing);
		}
	}

	/// <summary>
	/// Creates and owns a native shadow built from two segment keys.
	/// </summary>
	public HHardShadow(long ModelSegmentKey, long ShadowBaseSegmentKey) : this(HCSMVOPINVOKE.new_HHardShadow(ModelSegmentKey, ShadowBaseSegmentKey), true) {
	}

	public void Create(ShadowPlaneType ptype) {
		// The enum is passed to native code as its int value.
		HCSMVOPINVOKE.HHardShadow_Create__SWIG_0(swigCPtr, (int)ptype);
	}

	/// <summary>
	/// The overload without a plane type, left to native code.
	/// </summary>
	public virtual void Create() {
		HCSMVOPINVOKE.HHardShadow_Create__SWIG_1(swigCPtr);
	}

}

/// <summary>
/// Managed handle to a native registry that maps file type strings to input handlers, output
/// handlers and connectors.
/// </summary>
public class HIOManager : IDisposable {
	private HandleRef swigCPtr;
	protected bool swigCMemOwn;

	public HIOManager(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	public static HandleRef getCPtr(HIOManager obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	public static HandleRef swigRelease(HIOManager obj) {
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

	~HIOManager() {
		Dispose(false);
	}

	public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	protected virtual void Dispose(bool disposing)	{
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					HCSMVOPINVOKE.delete_HIOManager(swigCPtr);
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
		}
	}

	public HIOManager() : this(HCSMVOPINVOKE.new_HIOManager(), true) {
	}

	public virtual HInputHandler RegisterInputHandler(string file_type, HInputHandler handler) {
		// A zero pointer from native code becomes null; otherwise the wrapper is non-owning, so
		// disposing it does not delete the handler.
		IntPtr cPtr = HCSMVOPINVOKE.HIOManager_RegisterInputHandler(swigCPtr, file_type, HInputHandler.getCPtr(handler));
		HInputHandler ret = (cPtr == IntPtr.Zero) ? null : new HInputHandler(cPtr, false);
		return ret;
	}

	public virtual HOutputHandler RegisterOutputHandler(string file_type, HOutputHandler handler) {
		IntPtr cPtr = HCSMVOPINVOKE.HIOManager_RegisterOutputHandler(swigCPtr, file_type, HOutputHandler.getCPtr(handler));
		HOutputHandler ret = (cPtr == IntPtr.Zero) ? null : new HOutputHandler(cPtr, false);
		return ret;
	}

	public virtual HIOConnector RegisterConnector(string file_type, HCSMVO.HIO_CREATE_FREE_FUNCTION Create, HCSMVO.HIO_FREE_CONNECTOR_FUNCTION Free) {
		// The Create and Free delegates go straight to native code, and the result is wrapped
		// without ownership.
		IntPtr cPtr = HCSMVOPINVOKE.HIOManager_RegisterConnector(swigCPtr, file_type, Create, Free);
		HIOConnector ret = (cPtr == IntPtr.Zero) ? null : new HIOConnector(cPtr, false);
		return ret;
	}

	public HInputHandler GetInputHandler(string file_type) {
		// Builds a new non-owning wrapper on each call, so two calls give distinct objects for the
		// same native handler.
		IntPtr cPtr = HCSMVOPINVOKE.HIOManager_GetInputHandler(swigCPtr, file_type);
		HInputHandler ret = (cPtr == IntPtr.Zero) ? null : new HInputHandler(cPtr, false);
		return ret;
	}

	public virtual HOutputHandler GetOutputHandler(string file_type) {
		IntPtr cPtr = HCSMVOPINVOKE.HIOManager_GetOutputHandler(swigCPtr, file_type);
		HOutputHandler ret = (cPtr == IntPtr.Zero) ? null : new HOutputHandler(cPtr, false);
		return ret;
	}

	public virtual void RegisterHandlers() {
		HCSMVOPINVOKE.HIOManager_RegisterHandlers(swigCPtr);
	}

	public virtual string GetInputHandlerTypes() {
		string ret = HCSMVOPINVOKE.HIOManager_GetInputHandlerTypes(swigCPtr);
		return ret;
	}

	public virtual string GetOutputHandlerTypes() {
		string ret = HCSMVOPINVOKE.HIOManager_GetOutputHandlerTypes(swigCPtr);
		return ret;
	}

	public virtual HIOConnector CreateConnector(string file_type) {
		IntPtr cPtr = HCSMVOPINVOKE.HIOManager_CreateConnector(swigCPtr, file_type);
		HIOConnector ret = (cPtr == IntPtr.Zero) ? null : new HIOConnector(cPtr, false);
		return ret;
	}

	public virtual void FreeConnector(HIOConnector old_connector) {
		// A null connector reaches native code as a zero pointer through getCPtr.
		HCSMVOPINVOKE.HIOManager_FreeConnector(swigCPtr, HIOConnector.getCPtr(old_connector));
	}

	public static HIOManager GetCurrentHIOManager() {
		// Static lookup whose result is wrapped without ownership, so disposing it never deletes
		// the native manager.
		IntPtr cPtr = HCSMVOPINVOKE.HIOManager_GetCurrentHIOManager();
		HIOManager ret = (cPtr == IntPtr.Zero) ? null : new HIOManager(cPtr, false);
		return ret;
	}

	public static void GetFileOutputResultString(HFileIOResult result, System.Text.StringBuilder result_str) {
		// Writes into the caller's StringBuilder; the result enum is passed as its int value.
		HCSMVOPINVOKE.HIOManager_GetFileOutputResultString((int)result, result_str);
	}

	public void CleanCallbacks() {
		HCSMVOPINVOKE.HIOManager_CleanCallbacks(swigCPtr);
	}

	public void SetModuleDirectory(string module_directory) {
		HCSMVOPINVOKE.HIOManager_SetModuleDirectory(swigCPtr, module_directory);
	}

}

/// <summary>
/// Callback base class whose Notice can be overridden in managed code and then invoked from native
/// code.
/// </summary>
public class HIONoticeCallback : IDisposable {
	private HandleRef swigCPtr;
	protected bool swigCMemOwn;

	public HIONoticeCallback(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	public static HandleRef getCPtr(HIONoticeCallback obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	public static HandleRef swigRelease(HIONoticeCallback obj) {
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

	~HIONoticeCallback() {
		Dispose(false);
	}

	public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	protected virtual void Dispose(bool disposing)	{
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					HCSMVOPINVOKE.delete_HIONoticeCallback(swigCPtr);
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
		}
	}

	public virtual void Notice(string notice) {
		// The base implementation calls straight into native code.
		HCSMVOPINVOKE.HIONoticeCallback_Notice__SWIG_0(swigCPtr, notice);
	}

  public delegate void SwigDelegateHIONoticeCallback_0(string notice);
  /// <summary>
  /// Same signature as the first delegate, but the string is marshalled as a wide-character string.
  /// </summary>
  public delegate void SwigDelegateHIONoticeCallback_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string notice);

	public HIONoticeCallback() : this(HCSMVOPINVOKE.new_HIONoticeCallback(), true) {
		// Connection must follow creation of the native object, because it needs swigCPtr.
		SwigDirectorConnect();
	}

  /// <summary>
  /// Kept in fields so that the delegates handed to native code stay reachable as long as this
  /// wrapper does.
  /// </summary>
  private SwigDelegateHIONoticeCallback_0 swigDelegate0;
  private SwigDelegateHIONoticeCallback_1 swigDelegate1;

  /// <summary>
  /// Creates a delegate only for an overload a subclass overrides; any overload not overridden is
  /// passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Notice", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHIONoticeCallback_0(SwigDirectorMethodNotice__SWIG_0);
    if (SwigDerivedClassHasMethod("Notice", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHIONoticeCallback_1(SwigDirectorMethodNotice__SWIG_1);
    HCSMVOPINVOKE.HIONoticeCallback_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  /// <summary>
  /// Scans the runtime type's instance methods for one with this name and exactly these parameter
  /// types that is virtual and declared in a subclass as an override. For a subclass overriding
  /// Notice(string), DeclaringType is the subclass and the base definition's type is
  /// HIONoticeCallback, so it returns true. On a plain HIONoticeCallback the declaring type is not
  /// a subclass of itself, so it returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var methodInfo = GetType().GetMethods(global::System.Reflection.BindingFlags.Public |
                                                                                            global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    foreach (var info in methodInfo)
    {
        if (info.DeclaringType == null || info.Name != methodName) continue;
        var parameters = info.GetParameters();
        if (parameters.Length != methodTypes.Length) continue;

        var match = true;
        for (var i = 0; i < parameters.Length; ++i)
        {
            if (parameters[i].ParameterType != methodTypes[i])
            {
                match = false;
                break;
            }
        }

        if (match &&
            info.IsVirtual &&
            info.DeclaringType.IsSubclassOf(typeof(HIONoticeCallback)) &&
            info.DeclaringType != info.GetBaseDefinition().DeclaringType)
            return true;
    }

    return false;
  }


  private void SwigDirectorMethodNotice__SWIG_0(string notice) {
    // Virtual dispatch reaches the subclass override.
    Notice(notice);
  }


  private void SwigDirectorMethodNotice__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string notice) {
    Notice(notice);
  }


  /// <summary>
  /// Both arrays hold the same type, so a single Notice(string) override enables both delegates.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(string) };
}

/// <summary>
/// Same director pattern as HIONoticeCallback, with one Notice overload that takes a float.
/// </summary>
public class HIOPercentNoticeCallback : IDisposable {
	private HandleRef swigCPtr;
	protected bool swigCMemOwn;

	public HIOPercentNoticeCallback(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	public static HandleRef getCPtr(HIOPercentNoticeCallback obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	public static HandleRef swigRelease(HIOPercentNoticeCallback obj) {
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

	~HIOPercentNoticeCallback() {
		Dispose(false);
	}

	public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	protected virtual void Dispose(bool disposing)	{
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					HCSMVOPINVOKE.delete_HIOPercentNoticeCallback(swigCPtr);
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
		}
	}

	public virtual void Notice(float notice) {
		HCSMVOPINVOKE.HIOPercentNoticeCallback_Notice(swigCPtr, notice);
	}

  public delegate void SwigDelegateHIOPercentNoticeCallback_0(float notice);

	public HIOPercentNoticeCallback() : this(HCSMVOPINVOKE.new_HIOPercentNoticeCallback(), true) {
		SwigDirectorConnect();
	}

  private SwigDelegateHIOPercentNoticeCallback_0 swigDelegate0;

  private void SwigDirectorConnect() {
    // When Notice(float) is not overridden, null is passed to native code.
    if (SwigDerivedClassHasMethod("Notice", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHIOPercentNoticeCallback_0(SwigDirectorMethodNotice);
    HCSMVOPINVOKE.HIOPercentNoticeCallback_director_connect(swigCPtr, swigDelegate0);
  }

  /// <summary>
  /// Same reflection test as in HIONoticeCallback: an override of Notice with exactly these
  /// parameters, declared in a subclass.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var methodInfo = GetType().GetMethods(global::System.Reflection.BindingFlags.Public |
                                                                                            global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    foreach (var info in methodInfo)
    {
        if (info.DeclaringType == null || info.Name != methodName) continue;
        var parameters = info.GetParameters();
        if (parameters.Length != methodTypes.Length) continue;

        var match = true;
        for (var i = 0; i < parameters.Length; ++i)
        {
            if (parameters[i].ParameterType != methodTypes[i])
            {
                match = false;
                break;
            }
        }

        if (match &&
            info.IsVirtual &&
            info.DeclaringType.IsSubclassOf(typeof(HIOPercentNoticeCallback)) &&
            info.DeclaringType != info.GetBaseDefinition().DeclaringType)
            return true;
    }

    return false;
  }


  private void SwigDirectorMethodNotice(float notice) {
    Notice(notice);
  }


  /// <summary>
  /// One float parameter, so only Notice(float) overrides count.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(float) };
}

/// <summary>
/// Output handler wrapper whose overrides all call the native PDF handler directly.
/// </summary>
public class HIOUtilityPDF : HOutputHandler {
	private HandleRef swigCPtr;

	/// <summary>
	/// Upcast before the base constructor, as in HHardShadow.
	/// </summary>
	public HIOUtilityPDF(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HIOUtilityPDF_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new HandleRef(this, cPtr);
	}

	public static new HandleRef getCPtr(HIOUtilityPDF obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	public static new HandleRef swigRelease(HIOUtilityPDF obj) {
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

	protected override void Dispose(bool disposing)	{
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					HCSMVOPINVOKE.delete_HIOUtilityPDF(swigCPtr);
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			// Runs after this level has cleared the shared flag, so the base does not delete the
			// object again.
			base.Dispose(disposing);
		}
	}

	public HIOUtilityPDF() : this(HCSMVOPINVOKE.new_HIOUtilityPDF(), true) {
	}

	public override string GetOutputName() {
		string ret = HCSMVOPINVOKE.HIOUtilityPDF_GetOutputName(swigCPtr);
		return ret;
	}

	public override void RegisterOutputHandlerTypes() {
		HCSMVOPINVOKE.HIOUtilityPDF_RegisterOutputHandlerTypes(swigCPtr);
	}

	public override string GetOutputTypesString() {
		string ret = HCSMVOPINVOKE.HIOUtilityPDF_GetOutputTypesString(swigCPtr);
		return ret;
	}

	public override HOutputHandlerStyle GetOutputStyle() {
		HOutputHandlerStyle ret = (HOutputHandlerStyle)HCSMVOPINVOKE.HIOUtilityPDF_GetOutputStyle(swigCPtr);
		return ret;
	}

	public override string GetOutputDefaultHSRA() {
		string ret = HCSMVOPINVOKE.HIOUtilityPDF_GetOutputDefaultHSRA(swigCPtr);
		return ret;
	}

	public bool Has3dSupport() {
		// Not an override; it exists only on this class.
		bool ret = HCSMVOPINVOKE.HIOUtilityPDF_Has3dSupport(swigCPtr);
		return ret;
	}

	public override HFileIOResult FileOutputByKey(string filename, long key, HOutputHandlerOptions options) {
		// A null options object is passed as a zero pointer, and the native int result is cast to
		// HFileIOResult.
		HFileIOResult ret = (HFileIOResult)HCSMVOPINVOKE.HIOUtilityPDF_FileOutputByKey(swigCPtr, filename, key, HOutputHandlerOptions.getCPtr(options));
		return ret;
	}

}
