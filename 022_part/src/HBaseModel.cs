/*
 * Wraps a native model object behind a managed handle and forwards nearly every call to static
 * HCSMVOPINVOKE entry points, passing the stored pointer along. The two public constructors create
 * a native object that the wrapper owns and then register callbacks. Dispose and the finalizer
 * delete that native object only while the wrapper still owns it. For each virtual method,
 * reflection checks whether a derived C# class overrides it; overrides get a delegate handed to
 * the native side so native calls can reach them. Getters that return other native objects wrap
 * the pointer in a non-owning wrapper, or return null for a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed face of a native model. Non-virtual members are plain pass-throughs; virtual members
/// take part in the override routing described per method below.
/// </summary>
public class HBaseModel : IDisposable {
  /// <summary>
  /// Pointer to the native object, paired with this wrapper. HandleRef keeps the wrapper from being
  /// collected while a P/Invoke call that uses it is still running. It becomes a zero handle after
  /// Dispose or swigRelease.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on dispose. Dispose and swigRelease clear
  /// it before anything else, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer and takes ownership only if cMemoryOwn is true. Unlike the
  /// public constructors, it does not call SwigDirectorConnect, so a derived object built only
  /// through this path has no overrides registered with native code.
  /// </summary>
  public HBaseModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null wrapper becomes a zero handle, so
  /// native code receives a null pointer instead of the call throwing.
  /// </summary>
  public static HandleRef getCPtr(HBaseModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller and returns its handle. It throws when the
  /// wrapper does not own the memory. The flag is cleared before Dispose, so Dispose only zeroes
  /// the handle and does not delete. After this the wrapper holds a zero handle and must not be
  /// used. A null argument returns a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HBaseModel obj) {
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
  /// Finalizer path: frees the native object if it is still owned and the wrapper was never
  /// disposed.
  /// </summary>
  ~HBaseModel() {
    Dispose(false);
  }

  /// <summary>
  /// The finalizer is suppressed because Dispose(true) has already released or detached the native
  /// object.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Idempotent: the lock serializes concurrent calls, and a second call sees the zero handle and
  /// does nothing. The ownership flag is cleared before delete_HBaseModel so a re-entrant dispose
  /// cannot delete twice. The handle is zeroed even when the object was not owned.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HBaseModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates and owns a new native model from the string. The chained constructor sets swigCPtr
  /// first, which must happen before SwigDirectorConnect because that call passes the handle to the
  /// native side.
  /// </summary>
  public HBaseModel(string model) : this(HCSMVOPINVOKE.new_HBaseModel__SWIG_0(model), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Same as the string constructor, using the native default constructor.
  /// </summary>
  public HBaseModel() : this(HCSMVOPINVOKE.new_HBaseModel__SWIG_1(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// When a derived class overrides Init, a call arriving here (typically a base.Init() from that
  /// override) goes to the explicit base entry point. Otherwise it goes to the ordinary entry
  /// point. This keeps a base call from being dispatched back into the override. Every virtual
  /// member below uses the same check.
  /// </summary>
  public virtual void Init() {
    if (SwigDerivedClassHasMethod("Init", swigMethodTypes0))
      HCSMVOPINVOKE.HBaseModel_InitSwigExplicitHBaseModel(swigCPtr);
    else
      HCSMVOPINVOKE.HBaseModel_Init(swigCPtr);
  }

  /// <summary>
  /// Same override routing as Init.
  /// </summary>
  public virtual void Flush() {
    if (SwigDerivedClassHasMethod("Flush", swigMethodTypes1))
      HCSMVOPINVOKE.HBaseModel_FlushSwigExplicitHBaseModel(swigCPtr);
    else
      HCSMVOPINVOKE.HBaseModel_Flush(swigCPtr);
  }

  /// <summary>
  /// Non-virtual, so a derived class cannot intercept it and native code never calls back into C#
  /// for it.
  /// </summary>
  public bool GetFileLoadComplete() {
    bool ret = HCSMVOPINVOKE.HBaseModel_GetFileLoadComplete(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A null view is sent as a zero pointer through HBaseView.getCPtr.
  /// </summary>
  public void SetFileLoadComplete(bool value, HBaseView pHView) {
    HCSMVOPINVOKE.HBaseModel_SetFileLoadComplete__SWIG_0(swigCPtr, value, HBaseView.getCPtr(pHView));
  }

  /// <summary>
  /// Overload without a view; it uses its own native entry point rather than passing a null view.
  /// </summary>
  public void SetFileLoadComplete(bool value) {
    HCSMVOPINVOKE.HBaseModel_SetFileLoadComplete__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// Reads a native flag directly; there is no managed copy of it.
  /// </summary>
  public bool GetObjectCheck() {
    bool ret = HCSMVOPINVOKE.HBaseModel_GetObjectCheck(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Writes the native flag directly; the matching protected property m_bObjectCheck reads the same
  /// storage through its own accessor.
  /// </summary>
  public void SetObjectCheck(bool value) {
    HCSMVOPINVOKE.HBaseModel_SetObjectCheck(swigCPtr, value);
  }

  /// <summary>
  /// Non-virtual setter; GetStaticModel and GetStaticModelOn are separate native queries, and
  /// nothing here ties one to the other.
  /// </summary>
  public void SetStaticModel(bool value) {
    HCSMVOPINVOKE.HBaseModel_SetStaticModel(swigCPtr, value);
  }

  public bool GetStaticModel() {
    bool ret = HCSMVOPINVOKE.HBaseModel_GetStaticModel(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A separate native query from GetStaticModel; do not assume it returns the same value.
  /// </summary>
  public bool GetStaticModelOn() {
    bool ret = HCSMVOPINVOKE.HBaseModel_GetStaticModelOn(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Pass-through to native; no validation on the managed side.
  /// </summary>
  public void SetLMVModel(bool value) {
    HCSMVOPINVOKE.HBaseModel_SetLMVModel(swigCPtr, value);
  }

  public bool GetLMVModel() {
    bool ret = HCSMVOPINVOKE.HBaseModel_GetLMVModel(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Pass-through flag getter; it pairs with SetFirstFitComplete and the protected
  /// m_bFirstFitComplete property.
  /// </summary>
  public bool GetFirstFitComplete() {
    bool ret = HCSMVOPINVOKE.HBaseModel_GetFirstFitComplete(swigCPtr);
    return ret;
  }

  public void SetFirstFitComplete(bool value) {
    HCSMVOPINVOKE.HBaseModel_SetFirstFitComplete(swigCPtr, value);
  }

  /// <summary>
  /// Pass-through flag getter; it pairs with SetContainsDouble and the m_containsDouble property.
  /// </summary>
  public bool GetContainsDouble() {
    bool ret = HCSMVOPINVOKE.HBaseModel_GetContainsDouble(swigCPtr);
    return ret;
  }

  public void SetContainsDouble(bool value) {
    HCSMVOPINVOKE.HBaseModel_SetContainsDouble(swigCPtr, value);
  }

  /// <summary>
  /// The native integer result is cast to HFileIOResult; a value with no named member still casts
  /// without error. Null view or options become zero pointers. Each Read overload has its own type
  /// table, so a derived class that overrides only one overload is detected for that overload
  /// alone.
  /// </summary>
  public virtual HFileIOResult Read(string FileName, HBaseView pHView, bool clean_include, HInputHandlerOptions options) {
    HFileIOResult ret = (SwigDerivedClassHasMethod("Read", swigMethodTypes2)) ? ((HFileIOResult)(HCSMVOPINVOKE.HBaseModel_ReadSwigExplicitHBaseModel__SWIG_0(swigCPtr, FileName, HBaseView.getCPtr(pHView), clean_include, HInputHandlerOptions.getCPtr(options)))) : ((HFileIOResult)(HCSMVOPINVOKE.HBaseModel_Read__SWIG_0(swigCPtr, FileName, HBaseView.getCPtr(pHView), clean_include, HInputHandlerOptions.getCPtr(options))));
    return ret;
  }

  /// <summary>
  /// Three-argument Read. Override detection uses swigMethodTypes3 (string, HBaseView, bool).
  /// </summary>
  public virtual HFileIOResult Read(string FileName, HBaseView pHView, bool clean_include) {
    HFileIOResult ret = (SwigDerivedClassHasMethod("Read", swigMethodTypes3)) ? ((HFileIOResult)(HCSMVOPINVOKE.HBaseModel_ReadSwigExplicitHBaseModel__SWIG_1(swigCPtr, FileName, HBaseView.getCPtr(pHView), clean_include))) : ((HFileIOResult)(HCSMVOPINVOKE.HBaseModel_Read__SWIG_1(swigCPtr, FileName, HBaseView.getCPtr(pHView), clean_include)));
    return ret;
  }

  /// <summary>
  /// Two-argument Read. Override detection uses swigMethodTypes4.
  /// </summary>
  public virtual HFileIOResult Read(string FileName, HBaseView pHView) {
    HFileIOResult ret = (SwigDerivedClassHasMethod("Read", swigMethodTypes4)) ? ((HFileIOResult)(HCSMVOPINVOKE.HBaseModel_ReadSwigExplicitHBaseModel__SWIG_2(swigCPtr, FileName, HBaseView.getCPtr(pHView)))) : ((HFileIOResult)(HCSMVOPINVOKE.HBaseModel_Read__SWIG_2(swigCPtr, FileName, HBaseView.getCPtr(pHView))));
    return ret;
  }

  /// <summary>
  /// Filename-only Read. Override detection uses swigMethodTypes5.
  /// </summary>
  public virtual HFileIOResult Read(string FileName) {
    HFileIOResult ret = (SwigDerivedClassHasMethod("Read", swigMethodTypes5)) ? ((HFileIOResult)(HCSMVOPINVOKE.HBaseModel_ReadSwigExplicitHBaseModel__SWIG_3(swigCPtr, FileName))) : ((HFileIOResult)(HCSMVOPINVOKE.HBaseModel_Read__SWIG_3(swigCPtr, FileName)));
    return ret;
  }

  /// <summary>
  /// The options object is passed as a raw pointer; a null options wrapper becomes a zero pointer.
  /// The result is cast from the native integer like Read.
  /// </summary>
  public virtual HFileIOResult WriteWithOptions(string FileName, HBaseView pHView, HOutputHandlerOptions options) {
    HFileIOResult ret = (SwigDerivedClassHasMethod("WriteWithOptions", swigMethodTypes6)) ? ((HFileIOResult)(HCSMVOPINVOKE.HBaseModel_WriteWithOptionsSwigExplicitHBaseModel__SWIG_0(swigCPtr, FileName, HBaseView.getCPtr(pHView), HOutputHandlerOptions.getCPtr(options)))) : ((HFileIOResult)(HCSMVOPINVOKE.HBaseModel_WriteWithOptions__SWIG_0(swigCPtr, FileName, HBaseView.getCPtr(pHView), HOutputHandlerOptions.getCPtr(options))));
    return ret;
  }

  /// <summary>
  /// Override detection uses swigMethodTypes7. It has the same shape as the Read table 4, but is
  /// matched against the name WriteWithOptions.
  /// </summary>
  public virtual HFileIOResult WriteWithOptions(string FileName, HBaseView pHView) {
    HFileIOResult ret = (SwigDerivedClassHasMethod("WriteWithOptions", swigMethodTypes7)) ? ((HFileIOResult)(HCSMVOPINVOKE.HBaseModel_WriteWithOptionsSwigExplicitHBaseModel__SWIG_1(swigCPtr, FileName, HBaseView.getCPtr(pHView)))) : ((HFileIOResult)(HCSMVOPINVOKE.HBaseModel_WriteWithOptions__SWIG_1(swigCPtr, FileName, HBaseView.getCPtr(pHView))));
    return ret;
  }
 
  /// <summary>
  /// Filename-only variant, matched with swigMethodTypes8.
  /// </summary>
  public virtual HFileIOResult WriteWithOptions(string FileName) {
    HFileIOResult ret = (SwigDerivedClassHasMethod("WriteWithOptions", swigMethodTypes8)) ? ((HFileIOResult)(HCSMVOPINVOKE.HBaseModel_WriteWithOptionsSwigExplicitHBaseModel__SWIG_2(swigCPtr, FileName))) : ((HFileIOResult)(HCSMVOPINVOKE.HBaseModel_WriteWithOptions__SWIG_2(swigCPtr, FileName)));
    return ret;
  }

  /// <summary>
  /// Width and height are forwarded unchanged as floats; no range check is made on the managed
  /// side.
  /// </summary>
  public virtual HFileIOResult Write(string FileName, HBaseView pHView, float width, float height) {
    HFileIOResult ret = (SwigDerivedClassHasMethod("Write", swigMethodTypes9)) ? ((HFileIOResult)(HCSMVOPINVOKE.HBaseModel_WriteSwigExplicitHBaseModel__SWIG_0(swigCPtr, FileName, HBaseView.getCPtr(pHView), width, height))) : ((HFileIOResult)(HCSMVOPINVOKE.HBaseModel_Write__SWIG_0(swigCPtr, FileName, HBaseView.getCPtr(pHView), width, height)));
    return ret;
  }

  /// <summary>
  /// Width-only variant, matched with swigMethodTypes10.
  /// </summary>
  public virtual HFileIOResult Write(string FileName, HBaseView pHView, float width) {
    HFileIOResult ret = (SwigDerivedClassHasMethod("Write", swigMethodTypes10)) ? ((HFileIOResult)(HCSMVOPINVOKE.HBaseModel_WriteSwigExplicitHBaseModel__SWIG_1(swigCPtr, FileName, HBaseView.getCPtr(pHView), width))) : ((HFileIOResult)(HCSMVOPINVOKE.HBaseModel_Write__SWIG_1(swigCPtr, FileName, HBaseView.getCPtr(pHView), width)));
    return ret;
  }

  /// <summary>
  /// View-only variant, matched with swigMethodTypes11.
  /// </summary>
  public virtual HFileIOResult Write(string FileName, HBaseView pHView) {
    HFileIOResult ret = (SwigDerivedClassHasMethod("Write", swigMethodTypes11)) ? ((HFileIOResult)(HCSMVOPINVOKE.HBaseModel_WriteSwigExplicitHBaseModel__SWIG_2(swigCPtr, FileName, HBaseView.getCPtr(pHView)))) : ((HFileIOResult)(HCSMVOPINVOKE.HBaseModel_Write__SWIG_2(swigCPtr, FileName, HBaseView.getCPtr(pHView))));
    return ret;
  }

  /// <summary>
  /// Filename-only variant, matched with swigMethodTypes12.
  /// </summary>
  public virtual HFileIOResult Write(string FileName) {
    HFileIOResult ret = (SwigDerivedClassHasMethod("Write", swigMethodTypes12)) ? ((HFileIOResult)(HCSMVOPINVOKE.HBaseModel_WriteSwigExplicitHBaseModel__SWIG_3(swigCPtr, FileName))) : ((HFileIOResult)(HCSMVOPINVOKE.HBaseModel_Write__SWIG_3(swigCPtr, FileName)));
    return ret;
  }

  /// <summary>
  /// Each call builds a new non-owning wrapper, so two calls give different managed objects for the
  /// same native pointer. Disposing one does not delete the model info. A zero pointer yields null.
  /// </summary>
  public HModelInfo GetHModelInfo() {
    IntPtr cPtr = HCSMVOPINVOKE.HBaseModel_GetHModelInfo(swigCPtr);
    HModelInfo ret = (cPtr == IntPtr.Zero) ? null : new HModelInfo(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Virtual getter: the pointer comes from the explicit or ordinary entry point as in Init, and is
  /// then wrapped without ownership.
  /// </summary>
  public virtual HStreamFileToolkit GetStreamFileTK() {
    IntPtr cPtr = (SwigDerivedClassHasMethod("GetStreamFileTK", swigMethodTypes13)) ? HCSMVOPINVOKE.HBaseModel_GetStreamFileTKSwigExplicitHBaseModel(swigCPtr) : HCSMVOPINVOKE.HBaseModel_GetStreamFileTK(swigCPtr);
    HStreamFileToolkit ret = (cPtr == IntPtr.Zero) ? null : new HStreamFileToolkit(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Keys come back as 64-bit longs from native code; an override can replace the value native
  /// callers see through SwigDirectorMethodGetModelKey.
  /// </summary>
  public virtual long GetModelKey() {
    return (SwigDerivedClassHasMethod("GetModelKey", swigMethodTypes14)) ? HCSMVOPINVOKE.HBaseModel_GetModelKeySwigExplicitHBaseModel(swigCPtr) : HCSMVOPINVOKE.HBaseModel_GetModelKey(swigCPtr);
  }

  /// <summary>
  /// Same routing as GetModelKey.
  /// </summary>
  public virtual long GetModelIncludeKey() {
    return (SwigDerivedClassHasMethod("GetModelIncludeKey", swigMethodTypes15)) ? HCSMVOPINVOKE.HBaseModel_GetModelIncludeKeySwigExplicitHBaseModel(swigCPtr) : HCSMVOPINVOKE.HBaseModel_GetModelIncludeKey(swigCPtr);
  }

  /// <summary>
  /// Same routing as GetModelKey.
  /// </summary>
  public virtual long GetBBoxKey() {
    return (SwigDerivedClassHasMethod("GetBBoxKey", swigMethodTypes16)) ? HCSMVOPINVOKE.HBaseModel_GetBBoxKeySwigExplicitHBaseModel(swigCPtr) : HCSMVOPINVOKE.HBaseModel_GetBBoxKey(swigCPtr);
  }

  /// <summary>
  /// Overridable query; native code reaches an override through SwigDirectorMethodIsBRepGeometry.
  /// </summary>
  public virtual bool IsBRepGeometry() {
    bool ret = (SwigDerivedClassHasMethod("IsBRepGeometry", swigMethodTypes17)) ? HCSMVOPINVOKE.HBaseModel_IsBRepGeometrySwigExplicitHBaseModel(swigCPtr) : HCSMVOPINVOKE.HBaseModel_IsBRepGeometry(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Overridable setter, routed like Init.
  /// </summary>
  public virtual void SetBRepGeometry(bool brep) {
    if (SwigDerivedClassHasMethod("SetBRepGeometry", swigMethodTypes18))
      HCSMVOPINVOKE.HBaseModel_SetBRepGeometrySwigExplicitHBaseModel(swigCPtr, brep);
    else
      HCSMVOPINVOKE.HBaseModel_SetBRepGeometry(swigCPtr, brep);
  }

  /// <summary>
  /// Overridable query, routed like IsBRepGeometry.
  /// </summary>
  public virtual bool IsFEAGeometry() {
    bool ret = (SwigDerivedClassHasMethod("IsFEAGeometry", swigMethodTypes19)) ? HCSMVOPINVOKE.HBaseModel_IsFEAGeometrySwigExplicitHBaseModel(swigCPtr) : HCSMVOPINVOKE.HBaseModel_IsFEAGeometry(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Overridable setter, routed like Init.
  /// </summary>
  public virtual void SetFEAGeometry(bool fea) {
    if (SwigDerivedClassHasMethod("SetFEAGeometry", swigMethodTypes20))
      HCSMVOPINVOKE.HBaseModel_SetFEAGeometrySwigExplicitHBaseModel(swigCPtr, fea);
    else
      HCSMVOPINVOKE.HBaseModel_SetFEAGeometry(swigCPtr, fea);
  }

  /// <summary>
  /// Overridable query, routed like IsBRepGeometry.
  /// </summary>
  public virtual bool IsVectorGeometry() {
    bool ret = (SwigDerivedClassHasMethod("IsVectorGeometry", swigMethodTypes21)) ? HCSMVOPINVOKE.HBaseModel_IsVectorGeometrySwigExplicitHBaseModel(swigCPtr) : HCSMVOPINVOKE.HBaseModel_IsVectorGeometry(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Overridable setter, routed like Init.
  /// </summary>
  public virtual void SetVectorGeometry(bool vector) {
    if (SwigDerivedClassHasMethod("SetVectorGeometry", swigMethodTypes22))
      HCSMVOPINVOKE.HBaseModel_SetVectorGeometrySwigExplicitHBaseModel(swigCPtr, vector);
    else
      HCSMVOPINVOKE.HBaseModel_SetVectorGeometry(swigCPtr, vector);
  }

  /// <summary>
  /// No arguments and no result; routed like Init.
  /// </summary>
  public virtual void CleanIncludes() {
    if (SwigDerivedClassHasMethod("CleanIncludes", swigMethodTypes23))
      HCSMVOPINVOKE.HBaseModel_CleanIncludesSwigExplicitHBaseModel(swigCPtr);
    else
      HCSMVOPINVOKE.HBaseModel_CleanIncludes(swigCPtr);
  }

  /// <summary>
  /// No arguments and no result; routed like Init.
  /// </summary>
  public virtual void DeleteIncludedSegments() {
    if (SwigDerivedClassHasMethod("DeleteIncludedSegments", swigMethodTypes24))
      HCSMVOPINVOKE.HBaseModel_DeleteIncludedSegmentsSwigExplicitHBaseModel(swigCPtr);
    else
      HCSMVOPINVOKE.HBaseModel_DeleteIncludedSegments(swigCPtr);
  }

  /// <summary>
  /// Overridable getter; it wraps the returned pointer without ownership, or returns null for zero.
  /// </summary>
  public virtual HBhvBehaviorManager GetBhvBehaviorManager() {
    IntPtr cPtr = (SwigDerivedClassHasMethod("GetBhvBehaviorManager", swigMethodTypes25)) ? HCSMVOPINVOKE.HBaseModel_GetBhvBehaviorManagerSwigExplicitHBaseModel(swigCPtr) : HCSMVOPINVOKE.HBaseModel_GetBhvBehaviorManager(swigCPtr);
    HBhvBehaviorManager ret = (cPtr == IntPtr.Zero) ? null : new HBhvBehaviorManager(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Only the pointer is passed. The given wrapper keeps its own ownership flag, so if it owns its
  /// native object, disposing it still deletes the object the model now refers to.
  /// </summary>
  public void SetBhvBehaviorManager(HBhvBehaviorManager BehaviorManager) {
    HCSMVOPINVOKE.HBaseModel_SetBhvBehaviorManager(swigCPtr, HBhvBehaviorManager.getCPtr(BehaviorManager));
  }

  /// <summary>
  /// Non-virtual; returns a fresh non-owning wrapper, or null for a zero pointer.
  /// </summary>
  public HEventManager GetEventManager() {
    IntPtr cPtr = HCSMVOPINVOKE.HBaseModel_GetEventManager(swigCPtr);
    HEventManager ret = (cPtr == IntPtr.Zero) ? null : new HEventManager(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Each Update overload calls a distinct native entry point; the shorter ones do not forward to
  /// this one on the managed side.
  /// </summary>
  public void Update(bool antialias, bool forceUpdate) {
    HCSMVOPINVOKE.HBaseModel_Update__SWIG_0(swigCPtr, antialias, forceUpdate);
  }

  /// <summary>
  /// Overload without forceUpdate.
  /// </summary>
  public void Update(bool antialias) {
    HCSMVOPINVOKE.HBaseModel_Update__SWIG_1(swigCPtr, antialias);
  }

  /// <summary>
  /// Overload with no arguments.
  /// </summary>
  public void Update() {
    HCSMVOPINVOKE.HBaseModel_Update__SWIG_2(swigCPtr);
  }

  /// <summary>
  /// The tick is forwarded unchanged; no managed check on its range.
  /// </summary>
  public void MakeAnimationSnapshot(int tick) {
    HCSMVOPINVOKE.HBaseModel_MakeAnimationSnapshot(swigCPtr, tick);
  }

  /// <summary>
  /// Same shape and routing as Write with width and height, under the name WriteWithAnimation
  /// (swigMethodTypes26).
  /// </summary>
  public virtual HFileIOResult WriteWithAnimation(string FileName, HBaseView pHView, float width, float height) {
    HFileIOResult ret = (SwigDerivedClassHasMethod("WriteWithAnimation", swigMethodTypes26)) ? ((HFileIOResult)(HCSMVOPINVOKE.HBaseModel_WriteWithAnimationSwigExplicitHBaseModel__SWIG_0(swigCPtr, FileName, HBaseView.getCPtr(pHView), width, height))) : ((HFileIOResult)(HCSMVOPINVOKE.HBaseModel_WriteWithAnimation__SWIG_0(swigCPtr, FileName, HBaseView.getCPtr(pHView), width, height)));
    return ret;
  }

  /// <summary>
  /// Width-only variant, matched with swigMethodTypes27.
  /// </summary>
  public virtual HFileIOResult WriteWithAnimation(string FileName, HBaseView pHView, float width) {
    HFileIOResult ret = (SwigDerivedClassHasMethod("WriteWithAnimation", swigMethodTypes27)) ? ((HFileIOResult)(HCSMVOPINVOKE.HBaseModel_WriteWithAnimationSwigExplicitHBaseModel__SWIG_1(swigCPtr, FileName, HBaseView.getCPtr(pHView), width))) : ((HFileIOResult)(HCSMVOPINVOKE.HBaseModel_WriteWithAnimation__SWIG_1(swigCPtr, FileName, HBaseView.getCPtr(pHView), width)));
    return ret;
  }

  /// <summary>
  /// View-only variant, matched with swigMethodTypes28.
  /// </summary>
  public virtual HFileIOResult WriteWithAnimation(string FileName, HBaseView pHView) {
    HFileIOResult ret = (SwigDerivedClassHasMethod("WriteWithAnimation", swigMethodTypes28)) ? ((HFileIOResult)(HCSMVOPINVOKE.HBaseModel_WriteWithAnimationSwigExplicitHBaseModel__SWIG_2(swigCPtr, FileName, HBaseView.getCPtr(pHView)))) : ((HFileIOResult)(HCSMVOPINVOKE.HBaseModel_WriteWithAnimation__SWIG_2(swigCPtr, FileName, HBaseView.getCPtr(pHView))));
    return ret;
  }

  /// <summary>
  /// Filename-only variant, matched with swigMethodTypes29.
  /// </summary>
  public virtual HFileIOResult WriteWithAnimation(string FileName) {
    HFileIOResult ret = (SwigDerivedClassHasMethod("WriteWithAnimation", swigMethodTypes29)) ? ((HFileIOResult)(HCSMVOPINVOKE.HBaseModel_WriteWithAnimationSwigExplicitHBaseModel__SWIG_3(swigCPtr, FileName))) : ((HFileIOResult)(HCSMVOPINVOKE.HBaseModel_WriteWithAnimation__SWIG_3(swigCPtr, FileName)));
    return ret;
  }

  /// <summary>
  /// Overridable action, routed like Init.
  /// </summary>
  public virtual void CreateIncludeSegment() {
    if (SwigDerivedClassHasMethod("CreateIncludeSegment", swigMethodTypes30))
      HCSMVOPINVOKE.HBaseModel_CreateIncludeSegmentSwigExplicitHBaseModel(swigCPtr);
    else
      HCSMVOPINVOKE.HBaseModel_CreateIncludeSegment(swigCPtr);
  }

  /// <summary>
  /// Non-virtual; returns a non-owning wrapper, or null when native returns zero.
  /// </summary>
  public TK_Dispatch_XML GetDispatchXML() {
    IntPtr cPtr = HCSMVOPINVOKE.HBaseModel_GetDispatchXML(swigCPtr);
    TK_Dispatch_XML ret = (cPtr == IntPtr.Zero) ? null : new TK_Dispatch_XML(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The protected properties from here on read and write native member storage directly on every
  /// access. Nothing is cached in managed code, so values set by native code are seen at once.
  /// </summary>
  protected long m_ModelKey {
    set {
      HCSMVOPINVOKE.HBaseModel_m_ModelKey_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HBaseModel_m_ModelKey_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Direct native field accessor, like m_ModelKey.
  /// </summary>
  protected long m_ModelIncludeKey {
    set {
      HCSMVOPINVOKE.HBaseModel_m_ModelIncludeKey_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HBaseModel_m_ModelIncludeKey_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Direct native field accessor, like m_ModelKey.
  /// </summary>
  protected long m_BBoxKey {
    set {
      HCSMVOPINVOKE.HBaseModel_m_BBoxKey_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HBaseModel_m_BBoxKey_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The setter stores only the pointer; a null value stores a zero pointer. The getter builds a
  /// new non-owning wrapper on each read.
  /// </summary>
  protected HStreamFileToolkit m_pHFile {
    set {
      HandleRef p = HStreamFileToolkit.getCPtr(value);
      HCSMVOPINVOKE.HBaseModel_m_pHFile_set(swigCPtr, p);
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HBaseModel_m_pHFile_get(swigCPtr);
      HStreamFileToolkit ret = (cPtr == IntPtr.Zero) ? null : new HStreamFileToolkit(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same pointer-only storage and non-owning read as m_pHFile.
  /// </summary>
  protected HModelInfo m_pModelInfo {
    set {
      HCSMVOPINVOKE.HBaseModel_m_pModelInfo_set(swigCPtr, HModelInfo.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HBaseModel_m_pModelInfo_get(swigCPtr);
      HModelInfo ret = (cPtr == IntPtr.Zero) ? null : new HModelInfo(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Direct bool field accessor. Overridden IsBRepGeometry or SetBRepGeometry methods are not
  /// involved when this is used.
  /// </summary>
  protected bool m_bBRepGeometry {
    set {
      HCSMVOPINVOKE.HBaseModel_m_bBRepGeometry_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HBaseModel_m_bBRepGeometry_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Direct bool field accessor, bypassing overridable methods.
  /// </summary>
  protected bool m_bFEAGeometry {
    set {
      HCSMVOPINVOKE.HBaseModel_m_bFEAGeometry_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HBaseModel_m_bFEAGeometry_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Direct bool field accessor, bypassing overridable methods.
  /// </summary>
  protected bool m_bVectorGeometry {
    set {
      HCSMVOPINVOKE.HBaseModel_m_bVectorGeometry_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HBaseModel_m_bVectorGeometry_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Direct bool field accessor; no public method in this class exposes it.
  /// </summary>
  protected bool m_bNeedsStencilBuffer {
    set {
      HCSMVOPINVOKE.HBaseModel_m_bNeedsStencilBuffer_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HBaseModel_m_bNeedsStencilBuffer_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Same storage as GetFileLoadComplete reads.
  /// </summary>
  protected bool m_bFileLoadComplete {
    set {
      HCSMVOPINVOKE.HBaseModel_m_bFileLoadComplete_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HBaseModel_m_bFileLoadComplete_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Same storage as GetObjectCheck reads.
  /// </summary>
  protected bool m_bObjectCheck {
    set {
      HCSMVOPINVOKE.HBaseModel_m_bObjectCheck_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HBaseModel_m_bObjectCheck_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Same storage as GetFirstFitComplete reads.
  /// </summary>
  protected bool m_bFirstFitComplete {
    set {
      HCSMVOPINVOKE.HBaseModel_m_bFirstFitComplete_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HBaseModel_m_bFirstFitComplete_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Same storage as GetContainsDouble reads.
  /// </summary>
  protected bool m_containsDouble {
    set {
      HCSMVOPINVOKE.HBaseModel_m_containsDouble_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HBaseModel_m_containsDouble_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Pointer-only setter and non-owning getter, like m_pHFile.
  /// </summary>
  protected HBhvBehaviorManager m_pBhvBehaviorManager {
    set {
      HCSMVOPINVOKE.HBaseModel_m_pBhvBehaviorManager_set(swigCPtr, HBhvBehaviorManager.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HBaseModel_m_pBhvBehaviorManager_get(swigCPtr);
      HBhvBehaviorManager ret = (cPtr == IntPtr.Zero) ? null : new HBhvBehaviorManager(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Pointer-only setter and non-owning getter, like m_pHFile.
  /// </summary>
  protected HEventManager m_pEventManager {
    set {
      HCSMVOPINVOKE.HBaseModel_m_pEventManager_set(swigCPtr, HEventManager.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HBaseModel_m_pEventManager_get(swigCPtr);
      HEventManager ret = (cPtr == IntPtr.Zero) ? null : new HEventManager(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Callback shapes that native code invokes for overridden methods. Number N pairs with
  /// swigMethodTypesN and the Nth virtual overload. Strings arrive as UTF-16 (LPWStr), objects as
  /// raw pointers, and HFileIOResult travels as int.
  /// </summary>
  public delegate void SwigDelegateHBaseModel_0();
  public delegate void SwigDelegateHBaseModel_1();
  public delegate int SwigDelegateHBaseModel_2([MarshalAs(UnmanagedType.LPWStr)] string FileName, IntPtr pHView, bool clean_include, IntPtr options);
  public delegate int SwigDelegateHBaseModel_3([MarshalAs(UnmanagedType.LPWStr)] string FileName, IntPtr pHView, bool clean_include);
  public delegate int SwigDelegateHBaseModel_4([MarshalAs(UnmanagedType.LPWStr)] string FileName, IntPtr pHView);
  public delegate int SwigDelegateHBaseModel_5([MarshalAs(UnmanagedType.LPWStr)] string FileName);
  public delegate int SwigDelegateHBaseModel_6([MarshalAs(UnmanagedType.LPWStr)] string FileName, IntPtr pHView, IntPtr options);
  public delegate int SwigDelegateHBaseModel_7([MarshalAs(UnmanagedType.LPWStr)] string FileName, IntPtr pHView);
  public delegate int SwigDelegateHBaseModel_8([MarshalAs(UnmanagedType.LPWStr)] string FileName);
  public delegate int SwigDelegateHBaseModel_9([MarshalAs(UnmanagedType.LPWStr)] string FileName, IntPtr pHView, float width, float height);
  public delegate int SwigDelegateHBaseModel_10([MarshalAs(UnmanagedType.LPWStr)] string FileName, IntPtr pHView, float width);
  public delegate int SwigDelegateHBaseModel_11([MarshalAs(UnmanagedType.LPWStr)] string FileName, IntPtr pHView);
  public delegate int SwigDelegateHBaseModel_12([MarshalAs(UnmanagedType.LPWStr)] string FileName);
  public delegate IntPtr SwigDelegateHBaseModel_13();
  public delegate long SwigDelegateHBaseModel_14();
  public delegate long SwigDelegateHBaseModel_15();
  public delegate long SwigDelegateHBaseModel_16();
  public delegate bool SwigDelegateHBaseModel_17();
  public delegate void SwigDelegateHBaseModel_18(bool brep);
  public delegate bool SwigDelegateHBaseModel_19();
  public delegate void SwigDelegateHBaseModel_20(bool fea);
  public delegate bool SwigDelegateHBaseModel_21();
  public delegate void SwigDelegateHBaseModel_22(bool vector);
  public delegate void SwigDelegateHBaseModel_23();
  public delegate void SwigDelegateHBaseModel_24();
  public delegate IntPtr SwigDelegateHBaseModel_25();
  public delegate int SwigDelegateHBaseModel_26([MarshalAs(UnmanagedType.LPWStr)] string FileName, IntPtr pHView, float width, float height);
  public delegate int SwigDelegateHBaseModel_27([MarshalAs(UnmanagedType.LPWStr)] string FileName, IntPtr pHView, float width);
  public delegate int SwigDelegateHBaseModel_28([MarshalAs(UnmanagedType.LPWStr)] string FileName, IntPtr pHView);
  public delegate int SwigDelegateHBaseModel_29([MarshalAs(UnmanagedType.LPWStr)] string FileName);
  public delegate void SwigDelegateHBaseModel_30();

  /// <summary>
  /// Held in fields so the delegates stay reachable while native code keeps their function
  /// pointers. If they were only locals, the garbage collector could reclaim them and later native
  /// callbacks would fail. A field stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateHBaseModel_0 swigDelegate0;
  private SwigDelegateHBaseModel_1 swigDelegate1;
  private SwigDelegateHBaseModel_2 swigDelegate2;
  private SwigDelegateHBaseModel_3 swigDelegate3;
  private SwigDelegateHBaseModel_4 swigDelegate4;
  private SwigDelegateHBaseModel_5 swigDelegate5;
  private SwigDelegateHBaseModel_6 swigDelegate6;
  private SwigDelegateHBaseModel_7 swigDelegate7;
  private SwigDelegateHBaseModel_8 swigDelegate8;
  private SwigDelegateHBaseModel_9 swigDelegate9;
  private SwigDelegateHBaseModel_10 swigDelegate10;
  private SwigDelegateHBaseModel_11 swigDelegate11;
  private SwigDelegateHBaseModel_12 swigDelegate12;
  private SwigDelegateHBaseModel_13 swigDelegate13;
  private SwigDelegateHBaseModel_14 swigDelegate14;
  private SwigDelegateHBaseModel_15 swigDelegate15;
  private SwigDelegateHBaseModel_16 swigDelegate16;
  private SwigDelegateHBaseModel_17 swigDelegate17;
  private SwigDelegateHBaseModel_18 swigDelegate18;
  private SwigDelegateHBaseModel_19 swigDelegate19;
  private SwigDelegateHBaseModel_20 swigDelegate20;
  private SwigDelegateHBaseModel_21 swigDelegate21;
  private SwigDelegateHBaseModel_22 swigDelegate22;
  private SwigDelegateHBaseModel_23 swigDelegate23;
  private SwigDelegateHBaseModel_24 swigDelegate24;
  private SwigDelegateHBaseModel_25 swigDelegate25;
  private SwigDelegateHBaseModel_26 swigDelegate26;
  private SwigDelegateHBaseModel_27 swigDelegate27;
  private SwigDelegateHBaseModel_28 swigDelegate28;
  private SwigDelegateHBaseModel_29 swigDelegate29;
  private SwigDelegateHBaseModel_30 swigDelegate30;

  /// <summary>
  /// Runs once per public construction. It creates a delegate only for each method the runtime type
  /// overrides, then registers all 31 slots with the native object, using null for the rest.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Init", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHBaseModel_0(SwigDirectorMethodInit);
    if (SwigDerivedClassHasMethod("Flush", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHBaseModel_1(SwigDirectorMethodFlush);
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHBaseModel_2(SwigDirectorMethodRead__SWIG_0);
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHBaseModel_3(SwigDirectorMethodRead__SWIG_1);
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHBaseModel_4(SwigDirectorMethodRead__SWIG_2);
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHBaseModel_5(SwigDirectorMethodRead__SWIG_3);
    if (SwigDerivedClassHasMethod("WriteWithOptions", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHBaseModel_6(SwigDirectorMethodWriteWithOptions__SWIG_0);
    if (SwigDerivedClassHasMethod("WriteWithOptions", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHBaseModel_7(SwigDirectorMethodWriteWithOptions__SWIG_1);
    if (SwigDerivedClassHasMethod("WriteWithOptions", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHBaseModel_8(SwigDirectorMethodWriteWithOptions__SWIG_2);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHBaseModel_9(SwigDirectorMethodWrite__SWIG_0);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHBaseModel_10(SwigDirectorMethodWrite__SWIG_1);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHBaseModel_11(SwigDirectorMethodWrite__SWIG_2);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHBaseModel_12(SwigDirectorMethodWrite__SWIG_3);
    if (SwigDerivedClassHasMethod("GetStreamFileTK", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHBaseModel_13(SwigDirectorMethodGetStreamFileTK);
    if (SwigDerivedClassHasMethod("GetModelKey", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHBaseModel_14(SwigDirectorMethodGetModelKey);
    if (SwigDerivedClassHasMethod("GetModelIncludeKey", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHBaseModel_15(SwigDirectorMethodGetModelIncludeKey);
    if (SwigDerivedClassHasMethod("GetBBoxKey", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHBaseModel_16(SwigDirectorMethodGetBBoxKey);
    if (SwigDerivedClassHasMethod("IsBRepGeometry", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHBaseModel_17(SwigDirectorMethodIsBRepGeometry);
    if (SwigDerivedClassHasMethod("SetBRepGeometry", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHBaseModel_18(SwigDirectorMethodSetBRepGeometry);
    if (SwigDerivedClassHasMethod("IsFEAGeometry", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHBaseModel_19(SwigDirectorMethodIsFEAGeometry);
    if (SwigDerivedClassHasMethod("SetFEAGeometry", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHBaseModel_20(SwigDirectorMethodSetFEAGeometry);
    if (SwigDerivedClassHasMethod("IsVectorGeometry", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHBaseModel_21(SwigDirectorMethodIsVectorGeometry);
    if (SwigDerivedClassHasMethod("SetVectorGeometry", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHBaseModel_22(SwigDirectorMethodSetVectorGeometry);
    if (SwigDerivedClassHasMethod("CleanIncludes", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHBaseModel_23(SwigDirectorMethodCleanIncludes);
    if (SwigDerivedClassHasMethod("DeleteIncludedSegments", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHBaseModel_24(SwigDirectorMethodDeleteIncludedSegments);
    if (SwigDerivedClassHasMethod("GetBhvBehaviorManager", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHBaseModel_25(SwigDirectorMethodGetBhvBehaviorManager);
    if (SwigDerivedClassHasMethod("WriteWithAnimation", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateHBaseModel_26(SwigDirectorMethodWriteWithAnimation__SWIG_0);
    if (SwigDerivedClassHasMethod("WriteWithAnimation", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateHBaseModel_27(SwigDirectorMethodWriteWithAnimation__SWIG_1);
    if (SwigDerivedClassHasMethod("WriteWithAnimation", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateHBaseModel_28(SwigDirectorMethodWriteWithAnimation__SWIG_2);
    if (SwigDerivedClassHasMethod("WriteWithAnimation", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateHBaseModel_29(SwigDirectorMethodWriteWithAnimation__SWIG_3);
    if (SwigDerivedClassHasMethod("CreateIncludeSegment", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateHBaseModel_30(SwigDirectorMethodCreateIncludeSegment);
    // Argument order must match the delegate numbering 0 to 30; a slot out of place would route a
    // native call to the wrong method.
    HCSMVOPINVOKE.HBaseModel_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30);
  }

  /// <summary>
  /// Reports whether the runtime type overrides the named virtual method with exactly these
  /// parameter types. It scans public and non-public instance methods, inherited ones included.
  /// This reflection scan runs on every virtual call as well as at connection time.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      if (parameterInfos.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      // Types must match exactly; a parameter declared as a subclass of HBaseView would not match
      // typeof(HBaseView). The loop stops at the first mismatch.
      for (int i = 0; i < parameterInfos.Length && parametersMatch; i++)
        parametersMatch = parameterInfos[i].ParameterType == methodTypes[i];
      if (!parametersMatch)
        continue;
      // An override counts only when it is virtual, declared in a subclass, and its base
      // definition lies elsewhere. For MyModel overriding Read(string): declaring type MyModel,
      // base definition in HBaseModel, so true. For HBaseModel itself, IsSubclassOf is false, so
      // false. A "new virtual" method is its own base definition, so false.
      bool hasDerivedMethod = methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HBaseModel)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType;
      if (hasDerivedMethod)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Native entry for an overridden Init; the virtual call dispatches to the derived override.
  /// </summary>
  private void SwigDirectorMethodInit() {
    Init();
  }

  private void SwigDirectorMethodFlush() {
    Flush();
  }

  /// <summary>
  /// Incoming pointers are wrapped without ownership, so the callback never deletes the caller's
  /// objects; zero becomes null. The enum result goes back to native code as int.
  /// </summary>
  private int SwigDirectorMethodRead__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string FileName, IntPtr pHView, bool clean_include, IntPtr options) {
    return (int)Read(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), clean_include, (options == IntPtr.Zero) ? null : new HInputHandlerOptions(options, false));
  }

  /// <summary>
  /// Same wrapping as the four-argument callback, without options.
  /// </summary>
  private int SwigDirectorMethodRead__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string FileName, IntPtr pHView, bool clean_include) {
    return (int)Read(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), clean_include);
  }

  /// <summary>
  /// Wraps the view pointer only.
  /// </summary>
  private int SwigDirectorMethodRead__SWIG_2([MarshalAs(UnmanagedType.LPWStr)] string FileName, IntPtr pHView) {
    return (int)Read(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false));
  }

  /// <summary>
  /// Only a string to pass, so no wrapping is needed.
  /// </summary>
  private int SwigDirectorMethodRead__SWIG_3([MarshalAs(UnmanagedType.LPWStr)] string FileName) {
    return (int)Read(FileName);
  }

  /// <summary>
  /// Wraps both view and options without ownership; zero pointers become null.
  /// </summary>
  private int SwigDirectorMethodWriteWithOptions__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string FileName, IntPtr pHView, IntPtr options) {
    return (int)WriteWithOptions(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), (options == IntPtr.Zero) ? null : new HOutputHandlerOptions(options, false));
  }

  /// <summary>
  /// Wraps the view pointer only.
  /// </summary>
  private int SwigDirectorMethodWriteWithOptions__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string FileName, IntPtr pHView) {
    return (int)WriteWithOptions(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false));
  }

  /// <summary>
  /// Forwards the filename unchanged.
  /// </summary>
  private int SwigDirectorMethodWriteWithOptions__SWIG_2([MarshalAs(UnmanagedType.LPWStr)] string FileName) {
    return (int)WriteWithOptions(FileName);
  }

  /// <summary>
  /// Floats pass through unchanged; only the view is wrapped.
  /// </summary>
  private int SwigDirectorMethodWrite__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string FileName, IntPtr pHView, float width, float height) {
    return (int)Write(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), width, height);
  }

  /// <summary>
  /// Same as the four-argument Write callback, without height.
  /// </summary>
  private int SwigDirectorMethodWrite__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string FileName, IntPtr pHView, float width) {
    return (int)Write(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), width);
  }

  /// <summary>
  /// Wraps the view pointer only.
  /// </summary>
  private int SwigDirectorMethodWrite__SWIG_2([MarshalAs(UnmanagedType.LPWStr)] string FileName, IntPtr pHView) {
    return (int)Write(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false));
  }

  /// <summary>
  /// Forwards the filename unchanged.
  /// </summary>
  private int SwigDirectorMethodWrite__SWIG_3([MarshalAs(UnmanagedType.LPWStr)] string FileName) {
    return (int)Write(FileName);
  }

  /// <summary>
  /// Returns the raw pointer of whatever the override returns; a null result becomes IntPtr.Zero
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodGetStreamFileTK() {
    return HStreamFileToolkit.getCPtr(GetStreamFileTK()).Handle;
  }

  /// <summary>
  /// Forwards the override's key to native code as a long.
  /// </summary>
  private long SwigDirectorMethodGetModelKey() {
    return GetModelKey();
  }

  /// <summary>
  /// Forwards the override's key unchanged.
  /// </summary>
  private long SwigDirectorMethodGetModelIncludeKey() {
    return GetModelIncludeKey();
  }

  /// <summary>
  /// Forwards the override's key unchanged.
  /// </summary>
  private long SwigDirectorMethodGetBBoxKey() {
    return GetBBoxKey();
  }

  /// <summary>
  /// Returns the override's answer to native code.
  /// </summary>
  private bool SwigDirectorMethodIsBRepGeometry() {
    return IsBRepGeometry();
  }

  /// <summary>
  /// Forwards the flag to the override.
  /// </summary>
  private void SwigDirectorMethodSetBRepGeometry(bool brep) {
    SetBRepGeometry(brep);
  }

  /// <summary>
  /// Returns the override's answer to native code.
  /// </summary>
  private bool SwigDirectorMethodIsFEAGeometry() {
    return IsFEAGeometry();
  }

  /// <summary>
  /// Forwards the flag to the override.
  /// </summary>
  private void SwigDirectorMethodSetFEAGeometry(bool fea) {
    SetFEAGeometry(fea);
  }

  /// <summary>
  /// Returns the override's answer to native code.
  /// </summary>
  private bool SwigDirectorMethodIsVectorGeometry() {
    return IsVectorGeometry();
  }

  /// <summary>
  /// Forwards the flag to the override.
  /// </summary>
  private void SwigDirectorMethodSetVectorGeometry(bool vector) {
    SetVectorGeometry(vector);
  }

  /// <summary>
  /// Calls the override with no arguments.
  /// </summary>
  private void SwigDirectorMethodCleanIncludes() {
    CleanIncludes();
  }

  /// <summary>
  /// Calls the override with no arguments.
  /// </summary>
  private void SwigDirectorMethodDeleteIncludedSegments() {
    DeleteIncludedSegments();
  }

  /// <summary>
  /// Returns the override's result as a raw pointer; null becomes IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodGetBhvBehaviorManager() {
    return HBhvBehaviorManager.getCPtr(GetBhvBehaviorManager()).Handle;
  }

  /// <summary>
  /// Same wrapping as the Write callback with width and height.
  /// </summary>
  private int SwigDirectorMethodWriteWithAnimation__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string FileName, IntPtr pHView, float width, float height) {
    return (int)WriteWithAnimation(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), width, height);
  }

  /// <summary>
  /// Width-only variant of the animation callback.
  /// </summary>
  private int SwigDirectorMethodWriteWithAnimation__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string FileName, IntPtr pHView, float width) {
    return (int)WriteWithAnimation(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), width);
  }

  /// <summary>
  /// Wraps the view pointer only.
  /// </summary>
  private int SwigDirectorMethodWriteWithAnimation__SWIG_2([MarshalAs(UnmanagedType.LPWStr)] string FileName, IntPtr pHView) {
    return (int)WriteWithAnimation(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false));
  }

  /// <summary>
  /// Forwards the filename unchanged.
  /// </summary>
  private int SwigDirectorMethodWriteWithAnimation__SWIG_3([MarshalAs(UnmanagedType.LPWStr)] string FileName) {
    return (int)WriteWithAnimation(FileName);
  }

  /// <summary>
  /// Calls the override with no arguments.
  /// </summary>
  private void SwigDirectorMethodCreateIncludeSegment() {
    CreateIncludeSegment();
  }

  /// <summary>
  /// Parameter-type tables used for override detection; index N matches delegate N. An empty array
  /// matches only parameterless methods. Tables with identical contents, such as 4, 7, 11 and 28,
  /// are told apart by the method name checked with them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{  };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(string), typeof(HBaseView), typeof(bool), typeof(HInputHandlerOptions) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(string), typeof(HBaseView), typeof(bool) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(string), typeof(HBaseView) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(string), typeof(HBaseView), typeof(HOutputHandlerOptions) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(string), typeof(HBaseView) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(string), typeof(HBaseView), typeof(float), typeof(float) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(string), typeof(HBaseView), typeof(float) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(string), typeof(HBaseView) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{  };
  private static Type[] swigMethodTypes14 = new Type[]{  };
  private static Type[] swigMethodTypes15 = new Type[]{  };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{  };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes19 = new Type[]{  };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes23 = new Type[]{  };
  private static Type[] swigMethodTypes24 = new Type[]{  };
  private static Type[] swigMethodTypes25 = new Type[]{  };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(string), typeof(HBaseView), typeof(float), typeof(float) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(string), typeof(HBaseView), typeof(float) };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(string), typeof(HBaseView) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes30 = new Type[]{  };
}
