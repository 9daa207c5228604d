/*
 * Wraps a native input-handler object in a disposable managed class and lets managed subclasses
 * override selected virtual methods so that native code can call back into them. Each instance
 * holds a native handle and an ownership flag. The parameterless constructor creates an owned
 * native object and then connects callback delegates, while the pointer constructor adopts an
 * existing object. At connect time, reflection decides which of six virtual methods the runtime
 * type overrides, and only those get delegates. Disposal deletes the native object only when this
 * wrapper owns it, and swigRelease hands that ownership to a caller instead.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

public class HInputHandler : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable for the length of
  /// each interop call; it becomes a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposal must delete the native object; it is false for borrowed pointers, such as
  /// the options wrapped inside the callbacks below.
  /// </summary>
  protected bool swigCMemOwn;

  public HInputHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HInputHandler obj) {
    // A null wrapper maps to a zero handle, so native entries receive a null pointer rather than
    // this line throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. The flag is cleared before Dispose, so the native object
  /// survives while this wrapper's handle is zeroed, and the original handle is returned. A
  /// borrowed wrapper throws because it has no ownership to give away.
  /// </summary>
  public static HandleRef swigRelease(HInputHandler obj) {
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

  ~HInputHandler() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock on the instance keeps concurrent Dispose and finalizer calls from both deleting. The
  /// flag is cleared before the delete and the handle is zeroed afterwards, so any later call does
  /// nothing. A non-owning wrapper only drops its handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HInputHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native object must exist before SwigDirectorConnect runs, because the connect call passes
  /// swigCPtr along with the delegates.
  /// </summary>
  public HInputHandler() : this(HCSMVOPINVOKE.new_HInputHandler(), true) {
    SwigDirectorConnect();
  }

  public uint GetInputOps() {
    uint ret = HCSMVOPINVOKE.HInputHandler_GetInputOps(swigCPtr);
    return ret;
  }

  public virtual string GetInputName() {
    string ret = HCSMVOPINVOKE.HInputHandler_GetInputName(swigCPtr);
    return ret;
  }

  public virtual void RegisterInputHandlerTypes() {
    HCSMVOPINVOKE.HInputHandler_RegisterInputHandlerTypes(swigCPtr);
  }

  public virtual HInputHandlerStyle GetInputStyle() {
    // The native int is cast to the enum without a range check, so a value outside
    // HInputHandlerStyle's members comes through unchanged.
    HInputHandlerStyle ret = (HInputHandlerStyle)HCSMVOPINVOKE.HInputHandler_GetInputStyle(swigCPtr);
    return ret;
  }

  public virtual HFileIOResult FileInputByKey(string filename, long key, HInputHandlerOptions options) {
    // Uses the explicit native entry when the runtime type overrides this method and the ordinary
    // entry otherwise. The reflection check runs on every call, and a null options argument is
    // passed as a zero pointer.
    HFileIOResult ret = (HFileIOResult)((SwigDerivedClassHasMethod("FileInputByKey", swigMethodTypes3)) ? HCSMVOPINVOKE.HInputHandler_FileInputByKeySwigExplicitHInputHandler(swigCPtr, filename, key, HInputHandlerOptions.getCPtr(options)) : HCSMVOPINVOKE.HInputHandler_FileInputByKey(swigCPtr, filename, key, HInputHandlerOptions.getCPtr(options)));
    return ret;
  }

  public virtual HFileIOResult FileInputToImageKey(string filename, long[] image_key, long segment_key, HInputHandlerOptions options) {
    // Makes the same dispatch choice as FileInputByKey, tested against the four-parameter list in
    // swigMethodTypes4.
    HFileIOResult ret = (HFileIOResult)((SwigDerivedClassHasMethod("FileInputToImageKey", swigMethodTypes4)) ? HCSMVOPINVOKE.HInputHandler_FileInputToImageKeySwigExplicitHInputHandler(swigCPtr, filename, image_key, segment_key, HInputHandlerOptions.getCPtr(options)) : HCSMVOPINVOKE.HInputHandler_FileInputToImageKey(swigCPtr, filename, image_key, segment_key, HInputHandlerOptions.getCPtr(options)));
    return ret;
  }

  public virtual string GetInputTypesString() {
    string ret = HCSMVOPINVOKE.HInputHandler_GetInputTypesString(swigCPtr);
    return ret;
  }

  public string GetInputProgress() {
    string ret = HCSMVOPINVOKE.HInputHandler_GetInputProgress(swigCPtr);
    return ret;
  }

  public float GetInputPercentProgress() {
    float ret = HCSMVOPINVOKE.HInputHandler_GetInputPercentProgress(swigCPtr);
    return ret;
  }

  public string GetInputInformation() {
    string ret = HCSMVOPINVOKE.HInputHandler_GetInputInformation(swigCPtr);
    return ret;
  }

  public HIONoticeCallback SetInputProgressNoticeCallback(HIONoticeCallback notice_callback) {
    // The returned pointer is wrapped with an ownership flag of false, and a zero pointer yields
    // null. The two setters below work the same way.
    IntPtr cPtr = HCSMVOPINVOKE.HInputHandler_SetInputProgressNoticeCallback(swigCPtr, HIONoticeCallback.getCPtr(notice_callback));
    HIONoticeCallback ret = (cPtr == IntPtr.Zero) ? null : new HIONoticeCallback(cPtr, false);
    return ret;
  }

  public HIOPercentNoticeCallback SetInputPercentProgressNoticeCallback(HIOPercentNoticeCallback percent_notice_callback) {
    IntPtr cPtr = HCSMVOPINVOKE.HInputHandler_SetInputPercentProgressNoticeCallback(swigCPtr, HIOPercentNoticeCallback.getCPtr(percent_notice_callback));
    HIOPercentNoticeCallback ret = (cPtr == IntPtr.Zero) ? null : new HIOPercentNoticeCallback(cPtr, false);
    return ret;
  }

  public HIONoticeCallback SetInputInformationNoticeCallback(HIONoticeCallback notice_callback) {
    IntPtr cPtr = HCSMVOPINVOKE.HInputHandler_SetInputInformationNoticeCallback(swigCPtr, HIONoticeCallback.getCPtr(notice_callback));
    HIONoticeCallback ret = (cPtr == IntPtr.Zero) ? null : new HIONoticeCallback(cPtr, false);
    return ret;
  }

  public void ReportInputProgress(string progress) {
    HCSMVOPINVOKE.HInputHandler_ReportInputProgress(swigCPtr, progress);
  }

  public void ReportInputPercentProgress(float percent_progress) {
    HCSMVOPINVOKE.HInputHandler_ReportInputPercentProgress(swigCPtr, percent_progress);
  }

  public void ReportInputInformation(string information) {
    HCSMVOPINVOKE.HInputHandler_ReportInputInformation(swigCPtr, information);
  }

  public void SetModuleDirectory(string module_directory) {
    HCSMVOPINVOKE.HInputHandler_SetModuleDirectory(swigCPtr, module_directory);
  }

  protected void SetStartingInput(string filename) {
    HCSMVOPINVOKE.HInputHandler_SetStartingInput__SWIG_0(swigCPtr, filename);
  }

  protected void SetStartingInput() {
    HCSMVOPINVOKE.HInputHandler_SetStartingInput__SWIG_1(swigCPtr);
  }

  protected void SetFinishedInput() {
    HCSMVOPINVOKE.HInputHandler_SetFinishedInput(swigCPtr);
  }

  protected void SetInputOps(uint ops) {
    HCSMVOPINVOKE.HInputHandler_SetInputOps(swigCPtr, ops);
  }

  /// <summary>
  /// Every get and set goes straight to the native member, and nothing is cached in the wrapper.
  /// </summary>
  protected uint m_InputOps {
    set {
      HCSMVOPINVOKE.HInputHandler_m_InputOps_set(swigCPtr, value);
    } 
    get {
      uint ret = HCSMVOPINVOKE.HInputHandler_m_InputOps_get(swigCPtr);
      return ret;
    } 
  }

  protected string m_module_directory {
    set {
      HCSMVOPINVOKE.HInputHandler_m_module_directory_set(swigCPtr, value);
    } 
    get {
      string ret = HCSMVOPINVOKE.HInputHandler_m_module_directory_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// These delegate shapes follow the six overridable methods in order. Enum results travel as int
  /// and the options object as a raw pointer.
  /// </summary>
  public delegate string SwigDelegateHInputHandler_0();
  public delegate void SwigDelegateHInputHandler_1();
  public delegate int SwigDelegateHInputHandler_2();
  public delegate int SwigDelegateHInputHandler_3([MarshalAs(UnmanagedType.LPWStr)] string filename, long key, IntPtr options);
  public delegate int SwigDelegateHInputHandler_4([MarshalAs(UnmanagedType.LPWStr)] string filename, long[] image_key, long segment_key, IntPtr options);
  public delegate string SwigDelegateHInputHandler_5();

  /// <summary>
  /// These fields keep the delegates handed to native code reachable for as long as this wrapper
  /// is. Without them the garbage collector could reclaim a delegate that native code still calls.
  /// Fields left unset stay null.
  /// </summary>
  private SwigDelegateHInputHandler_0 swigDelegate0;
  private SwigDelegateHInputHandler_1 swigDelegate1;
  private SwigDelegateHInputHandler_2 swigDelegate2;
  private SwigDelegateHInputHandler_3 swigDelegate3;
  private SwigDelegateHInputHandler_4 swigDelegate4;
  private SwigDelegateHInputHandler_5 swigDelegate5;

  /// <summary>
  /// A delegate is created only when the runtime type overrides the matching method, so a plain
  /// HInputHandler passes six nulls to the connect call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("GetInputName", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHInputHandler_0(SwigDirectorMethodGetInputName);
    if (SwigDerivedClassHasMethod("RegisterInputHandlerTypes", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHInputHandler_1(SwigDirectorMethodRegisterInputHandlerTypes);
    if (SwigDerivedClassHasMethod("GetInputStyle", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHInputHandler_2(SwigDirectorMethodGetInputStyle);
    if (SwigDerivedClassHasMethod("FileInputByKey", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHInputHandler_3(SwigDirectorMethodFileInputByKey);
    if (SwigDerivedClassHasMethod("FileInputToImageKey", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHInputHandler_4(SwigDirectorMethodFileInputToImageKey);
    if (SwigDerivedClassHasMethod("GetInputTypesString", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHInputHandler_5(SwigDirectorMethodGetInputTypesString);
    HCSMVOPINVOKE.HInputHandler_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  /// <summary>
  /// Scans the runtime type's public and non-public instance methods for an exact name and
  /// parameter-type match, then requires an override. For example, a subclass overriding
  /// FileInputByKey(string, long, HInputHandlerOptions) has the subclass as DeclaringType and
  /// HInputHandler as its base definition's type, so the result is true. On a plain HInputHandler,
  /// IsSubclassOf(typeof(HInputHandler)) is false for the type itself, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo[] methods = this.GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
    foreach (MethodInfo method in methods) {
      if (method.DeclaringType == null)
        continue;
      if (method.Name != methodName)
        continue;
      ParameterInfo[] parameters = method.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // A method redeclared with new virtual is its own base definition, so it fails the last test
      // and does not count as an override.
      if (method.IsVirtual && method.DeclaringType.IsSubclassOf(typeof(HInputHandler)) && method.DeclaringType != method.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private string SwigDirectorMethodGetInputName() {
    return GetInputName();
  }

  private void SwigDirectorMethodRegisterInputHandlerTypes() {
    RegisterInputHandlerTypes();
  }

  private int SwigDirectorMethodGetInputStyle() {
    return (int)GetInputStyle();
  }

  private int SwigDirectorMethodFileInputByKey([MarshalAs(UnmanagedType.LPWStr)] string filename, long key, IntPtr options) {
    // The options pointer comes from the native caller, so it is wrapped without ownership, and a
    // zero pointer becomes null. The enum result is returned as its int value.
    return (int)FileInputByKey(filename, key, (options == IntPtr.Zero) ? null : new HInputHandlerOptions(options, false));
  }

  private int SwigDirectorMethodFileInputToImageKey([MarshalAs(UnmanagedType.LPWStr)] string filename, long[] image_key, long segment_key, IntPtr options) {
    // Wraps options the same way as the FileInputByKey callback; image_key arrives as a marshalled
    // long array.
    return (int)FileInputToImageKey(filename, image_key, segment_key, (options == IntPtr.Zero) ? null : new HInputHandlerOptions(options, false));
  }

  private string SwigDirectorMethodGetInputTypesString() {
    return GetInputTypesString();
  }

  /// <summary>
  /// These are the parameter-type lists that SwigDerivedClassHasMethod compares against. Each
  /// array's index matches its delegate's number, and an empty array matches a parameterless
  /// method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(string), typeof(long), typeof(HInputHandlerOptions) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(string), typeof(long[]), typeof(long), typeof(HInputHandlerOptions) };
  private static Type[] swigMethodTypes5 = new Type[] {  };
}
