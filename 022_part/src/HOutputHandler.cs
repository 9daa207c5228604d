/*
 * Wraps a native output-handler object in a managed class and forwards each call through
 * HCSMVOPINVOKE using the stored native handle. The parameterless constructor creates a native
 * object that this wrapper owns, then wires up callbacks. Reflection finds which of seven virtual
 * methods the runtime subclass overrides, and a delegate is handed to the native side only for
 * those, so native code can call the managed override. Two of those methods, plus
 * GetOutputDefaultHSRA, call the "SwigExplicitHOutputHandler" entry point when overridden. Dispose
 * or the finalizer deletes the native object only while this wrapper still owns it.
 */
using System;
using System.Runtime.InteropServices;

public class HOutputHandler : global::System.IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper cannot be collected while
  /// a native call that uses it is still running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Set to true only when this wrapper must delete the native object; swigRelease and Dispose
  /// clear it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// The delegates are kept in fields so they stay reachable while native code holds pointers to
  /// them. A delegate stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateHOutputHandler_0 swigDelegate0;
  private SwigDelegateHOutputHandler_1 swigDelegate1;
  private SwigDelegateHOutputHandler_2 swigDelegate2;
  private SwigDelegateHOutputHandler_3 swigDelegate3;
  private SwigDelegateHOutputHandler_4 swigDelegate4;
  private SwigDelegateHOutputHandler_5 swigDelegate5;
  private SwigDelegateHOutputHandler_6 swigDelegate6;

  /// <summary>
  /// Pass cMemoryOwn false for a view of a native object owned elsewhere, as the callback setters
  /// below do for what they return; disposing such a view never deletes the object.
  /// </summary>
  public HOutputHandler(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(HOutputHandler obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of the
    // managed code throwing.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. The flag is cleared before Dispose so
  /// Dispose only zeroes the handle and does not delete the object; the original handle is
  /// returned. Throws if this wrapper does not own the object, and returns a zero handle for null.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(HOutputHandler obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~HOutputHandler() {
    // Passes false because other managed objects may already be finalized; only the native pointer
    // is touched.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Safe to call more than once: after the first call the handle is zero, so later calls do
  /// nothing. Locking on this stops a Dispose on one thread and the finalizer from both deleting
  /// the native object.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOutputHandler(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native object must exist and swigCPtr must be set before SwigDirectorConnect runs, because
  /// the connect call passes that handle.
  /// </summary>
  public HOutputHandler() : this(HCSMVOPINVOKE.new_HOutputHandler(), true) {
    SwigDirectorConnect();
  }

  public virtual string GetOutputName() {
    string ret = HCSMVOPINVOKE.HOutputHandler_GetOutputName(swigCPtr);
    return ret;
  }

  public uint GetOutputOps() {
    uint ret = HCSMVOPINVOKE.HOutputHandler_GetOutputOps(swigCPtr);
    return ret;
  }

  public virtual void RegisterOutputHandlerTypes() {
    HCSMVOPINVOKE.HOutputHandler_RegisterOutputHandlerTypes(swigCPtr);
  }

  public virtual HFileIOResult FileOutputByKey(string filename, long key, HOutputHandlerOptions options) {
    // When a subclass overrides this method, the explicit entry point is used instead of the plain
    // one. A null options argument is sent as a zero handle, and the native int result is cast to
    // HFileIOResult.
    HFileIOResult ret = (HFileIOResult)(SwigDerivedClassHasMethod("FileOutputByKey", swigMethodTypes2) ? HCSMVOPINVOKE.HOutputHandler_FileOutputByKeySwigExplicitHOutputHandler(swigCPtr, filename, key, HOutputHandlerOptions.getCPtr(options)) : HCSMVOPINVOKE.HOutputHandler_FileOutputByKey(swigCPtr, filename, key, HOutputHandlerOptions.getCPtr(options)));
    return ret;
  }

  public virtual HFileIOResult FileOutputFromImageKey(string filename, long image_key, HOutputHandlerOptions options) {
    HFileIOResult ret = (HFileIOResult)(SwigDerivedClassHasMethod("FileOutputFromImageKey", swigMethodTypes3) ? HCSMVOPINVOKE.HOutputHandler_FileOutputFromImageKeySwigExplicitHOutputHandler(swigCPtr, filename, image_key, HOutputHandlerOptions.getCPtr(options)) : HCSMVOPINVOKE.HOutputHandler_FileOutputFromImageKey(swigCPtr, filename, image_key, HOutputHandlerOptions.getCPtr(options)));
    return ret;
  }

  public virtual string GetOutputTypesString() {
    string ret = HCSMVOPINVOKE.HOutputHandler_GetOutputTypesString(swigCPtr);
    return ret;
  }

  public virtual HOutputHandlerStyle GetOutputStyle() {
    HOutputHandlerStyle ret = (HOutputHandlerStyle)HCSMVOPINVOKE.HOutputHandler_GetOutputStyle(swigCPtr);
    return ret;
  }

  public virtual string GetOutputDefaultHSRA() {
    // Uses the same override test as FileOutputByKey to choose between the explicit and plain
    // native entry points.
    string ret = SwigDerivedClassHasMethod("GetOutputDefaultHSRA", swigMethodTypes6) ? HCSMVOPINVOKE.HOutputHandler_GetOutputDefaultHSRASwigExplicitHOutputHandler(swigCPtr) : HCSMVOPINVOKE.HOutputHandler_GetOutputDefaultHSRA(swigCPtr);
    return ret;
  }

  public string GetOutputProgress() {
    string ret = HCSMVOPINVOKE.HOutputHandler_GetOutputProgress(swigCPtr);
    return ret;
  }

  public float GetOutputPercentProgress() {
    float ret = HCSMVOPINVOKE.HOutputHandler_GetOutputPercentProgress(swigCPtr);
    return ret;
  }

  public string GetOutputInformation() {
    string ret = HCSMVOPINVOKE.HOutputHandler_GetOutputInformation(swigCPtr);
    return ret;
  }

  public HIONoticeCallback SetOutputProgressNoticeCallback(HIONoticeCallback notice_callback) {
    // A null callback is sent as a zero handle. A non-zero returned pointer is wrapped without
    // ownership, and a zero pointer gives null.
    IntPtr cPtr = HCSMVOPINVOKE.HOutputHandler_SetOutputProgressNoticeCallback(swigCPtr, HIONoticeCallback.getCPtr(notice_callback));
    HIONoticeCallback ret = (cPtr == IntPtr.Zero) ? null : new HIONoticeCallback(cPtr, false);
    return ret;
  }

  public HIOPercentNoticeCallback SetOutputPercentProgressNoticeCallback(HIOPercentNoticeCallback percent_notice_callback) {
    IntPtr cPtr = HCSMVOPINVOKE.HOutputHandler_SetOutputPercentProgressNoticeCallback(swigCPtr, HIOPercentNoticeCallback.getCPtr(percent_notice_callback));
    HIOPercentNoticeCallback ret = (cPtr == IntPtr.Zero) ? null : new HIOPercentNoticeCallback(cPtr, false);
    return ret;
  }

  public HIONoticeCallback SetOutputInformationNoticeCallback(HIONoticeCallback notice_callback) {
    IntPtr cPtr = HCSMVOPINVOKE.HOutputHandler_SetOutputInformationNoticeCallback(swigCPtr, HIONoticeCallback.getCPtr(notice_callback));
    HIONoticeCallback ret = (cPtr == IntPtr.Zero) ? null : new HIONoticeCallback(cPtr, false);
    return ret;
  }

  public void ReportOutputProgress(string progress) {
    HCSMVOPINVOKE.HOutputHandler_ReportOutputProgress(swigCPtr, progress);
  }

  public void ReportOutputPercentProgress(float percent_progress) {
    HCSMVOPINVOKE.HOutputHandler_ReportOutputPercentProgress(swigCPtr, percent_progress);
  }

  public void ReportOutputInformation(string information) {
    HCSMVOPINVOKE.HOutputHandler_ReportOutputInformation(swigCPtr, information);
  }

  public void SetModuleDirectory(string module_directory) {
    HCSMVOPINVOKE.HOutputHandler_SetModuleDirectory(swigCPtr, module_directory);
  }

  protected void SetStartingOutput() {
    HCSMVOPINVOKE.HOutputHandler_SetStartingOutput(swigCPtr);
  }

  protected void SetFinishedOutput() {
    HCSMVOPINVOKE.HOutputHandler_SetFinishedOutput(swigCPtr);
  }

  protected void SetOutputOps(uint ops) {
    HCSMVOPINVOKE.HOutputHandler_SetOutputOps(swigCPtr, ops);
  }

  /// <summary>
  /// Each get or set goes straight to the native field; no managed copy is cached, so values
  /// written by native code show up at once.
  /// </summary>
  protected uint m_OutputOps {
    set {
      HCSMVOPINVOKE.HOutputHandler_m_OutputOps_set(swigCPtr, value);
    } 
    get {
      uint ret = HCSMVOPINVOKE.HOutputHandler_m_OutputOps_get(swigCPtr);
      return ret;
    } 
  }

  protected System.Text.StringBuilder m_module_directory {
    set {
      HCSMVOPINVOKE.HOutputHandler_m_module_directory_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HOutputHandler_m_module_directory_get(swigCPtr);
    } 
  }

  /// <summary>
  /// All seven delegates are passed every time, in the numbering of the swigMethodTypes arrays,
  /// including null ones for methods that are not overridden.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("GetOutputName", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOutputHandler_0(SwigDirectorMethodGetOutputName);
    if (SwigDerivedClassHasMethod("RegisterOutputHandlerTypes", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOutputHandler_1(SwigDirectorMethodRegisterOutputHandlerTypes);
    if (SwigDerivedClassHasMethod("FileOutputByKey", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOutputHandler_2(SwigDirectorMethodFileOutputByKey);
    if (SwigDerivedClassHasMethod("FileOutputFromImageKey", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOutputHandler_3(SwigDirectorMethodFileOutputFromImageKey);
    if (SwigDerivedClassHasMethod("GetOutputTypesString", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOutputHandler_4(SwigDirectorMethodGetOutputTypesString);
    if (SwigDerivedClassHasMethod("GetOutputStyle", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOutputHandler_5(SwigDirectorMethodGetOutputStyle);
    if (SwigDerivedClassHasMethod("GetOutputDefaultHSRA", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOutputHandler_6(SwigDirectorMethodGetOutputDefaultHSRA);
    HCSMVOPINVOKE.HOutputHandler_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6);
  }

  /// <summary>
  /// Scans the runtime type's public and non-public instance methods. A method matches on name and
  /// exact parameter types, and counts only when it is virtual, declared in a subclass, and
  /// declared in a different type than its base definition. Example: a subclass with an override of
  /// FileOutputByKey(string, long, HOutputHandlerOptions) returns true. A plain HOutputHandler
  /// returns false, because the declaring type is not a subclass. A "new virtual" method also
  /// returns false, because it is its own base definition.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    foreach (global::System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      global::System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      if (parameterInfos.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameterInfos.Length; i++) {
        if (parameterInfos[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // A derived type overriding the method differs from the declaring type of the base
      // definition; this is how a true override is told apart from a hidden or inherited method.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HOutputHandler)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private string SwigDirectorMethodGetOutputName() {
    return GetOutputName();
  }

  private void SwigDirectorMethodRegisterOutputHandlerTypes() {
    RegisterOutputHandlerTypes();
  }

  private int SwigDirectorMethodFileOutputByKey([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string filename, long key, global::System.IntPtr options) {
    // Called from native code. A zero options pointer becomes null, otherwise a non-owning
    // wrapper, so the managed side never deletes the caller's options. The enum result goes back
    // as int.
    return (int)FileOutputByKey(filename, key, (options == global::System.IntPtr.Zero) ? null : new HOutputHandlerOptions(options, false));
  }

  private int SwigDirectorMethodFileOutputFromImageKey([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string filename, long image_key, global::System.IntPtr options) {
    return (int)FileOutputFromImageKey(filename, image_key, (options == global::System.IntPtr.Zero) ? null : new HOutputHandlerOptions(options, false));
  }

  private string SwigDirectorMethodGetOutputTypesString() {
    return GetOutputTypesString();
  }

  private int SwigDirectorMethodGetOutputStyle() {
    // The HOutputHandlerStyle result is returned to native code as its underlying int.
    return (int)GetOutputStyle();
  }

  private string SwigDirectorMethodGetOutputDefaultHSRA() {
    return GetOutputDefaultHSRA();
  }

  // Type declarations for managing the method polymorphism
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  /// <summary>
  /// These arrays must match the overriding signatures exactly. If a parameter type here differs
  /// from the override's, SwigDerivedClassHasMethod returns false and that callback is not
  /// connected.
  /// </summary>
  private static Type[] swigMethodTypes2 = new Type[] { typeof(string), typeof(long), typeof(HOutputHandlerOptions) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(string), typeof(long), typeof(HOutputHandlerOptions) };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] {  };

  public delegate string SwigDelegateHOutputHandler_0();
  public delegate void SwigDelegateHOutputHandler_1();
  /// <summary>
  /// The filename is marshalled as a wide (UTF-16) string pointer, matching the MarshalAs attribute
  /// on the SwigDirectorMethod that implements it.
  /// </summary>
  public delegate int SwigDelegateHOutputHandler_2([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string filename, long key, global::System.IntPtr options);
  public delegate int SwigDelegateHOutputHandler_3([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string filename, long image_key, global::System.IntPtr options);
  public delegate string SwigDelegateHOutputHandler_4();
  public delegate int SwigDelegateHOutputHandler_5();
  public delegate string SwigDelegateHOutputHandler_6();
}
