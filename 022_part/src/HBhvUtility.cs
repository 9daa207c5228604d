/*
 * Static helpers for animation work: parsing quaternions and matrices from text or a text parser,
 * converting HSF files, preparing HSF reading and writing, and adding animations and keyframes to
 * a model, each forwarding directly to HCSMVOPINVOKE. The class also carries the same
 * ownership-tracked HandleRef wrapper as the other types, and its parameterless constructor
 * creates and owns a native instance that none of the static helpers use. Reference arguments go
 * through each type's getCPtr, so a null argument reaches native code as a zero pointer. Only some
 * helpers check for a pending exception afterward and rethrow it.
 */
using System;
using System.Runtime.InteropServices;

public class HBhvUtility : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HBhvUtility(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HBhvUtility obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives native ownership to the caller: the flag is cleared before Dispose, so Dispose zeroes
  /// this handle without deleting and the returned copy still holds the address. Throws when not
  /// owned; null gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HBhvUtility obj) {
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

  ~HBhvUtility() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locked so the finalizer and an explicit Dispose cannot both delete; after the first run the
    // handle is zero and later runs do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HBhvUtility(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static void GetQuatPoint(HUtilityTextParser tp, HQuat quat) {
    HCSMVOPINVOKE.HBhvUtility_GetQuatPoint__SWIG_0(HUtilityTextParser.getCPtr(tp), HQuat.getCPtr(quat));
    // Any exception the native parse left pending is rethrown here.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the quaternion overloads, no pending-exception check follows this call, and no length
  /// is passed with matrix.
  /// </summary>
  public static void GetMatrix(HUtilityTextParser tp, float[] matrix) {
    HCSMVOPINVOKE.HBhvUtility_GetMatrix__SWIG_0(HUtilityTextParser.getCPtr(tp), matrix);
  }

  /// <summary>
  /// String-input form of the parser-based overload above, with the same pending-exception rethrow.
  /// </summary>
  public static void GetQuatPoint(string text, HQuat quat) {
    HCSMVOPINVOKE.HBhvUtility_GetQuatPoint__SWIG_1(text, HQuat.getCPtr(quat));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void GetMatrix(string text, float[] matrix) {
    HCSMVOPINVOKE.HBhvUtility_GetMatrix__SWIG_1(text, matrix);
  }

  public static void ConvertHSFtoMorph(string filename, HBaseModel model) {
    HCSMVOPINVOKE.HBhvUtility_ConvertHSFtoMorph(filename, HBaseModel.getCPtr(model));
  }

  public static void ConvertHSFtoSegSwitch(string filename, HBaseModel model) {
    HCSMVOPINVOKE.HBhvUtility_ConvertHSFtoSegSwitch(filename, HBaseModel.getCPtr(model));
  }

  public static void SetupAnimationReadFromHSF(HStreamFileToolkit mytool, HBaseModel model) {
    HCSMVOPINVOKE.HBhvUtility_SetupAnimationReadFromHSF(HStreamFileToolkit.getCPtr(mytool), HBaseModel.getCPtr(model));
  }

  public static void SetupAnimationWriteFromHSF(HStreamFileToolkit mytool, HBaseModel model) {
    HCSMVOPINVOKE.HBhvUtility_SetupAnimationWriteFromHSF(HStreamFileToolkit.getCPtr(mytool), HBaseModel.getCPtr(model));
  }

  public static void ShowModellingMatrix(float[] segment_modelling_matrix) {
    HCSMVOPINVOKE.HBhvUtility_ShowModellingMatrix(segment_modelling_matrix);
  }

  public static void MakeCameraKeyframe(HBaseView view, float timediff, bool targetmode) {
    HCSMVOPINVOKE.HBhvUtility_MakeCameraKeyframe__SWIG_0(HBaseView.getCPtr(view), timediff, targetmode);
  }

  public static void MakeCameraKeyframe(HBaseView view, float timediff) {
    HCSMVOPINVOKE.HBhvUtility_MakeCameraKeyframe__SWIG_1(HBaseView.getCPtr(view), timediff);
  }

  /// <summary>
  /// The returned wrapper does not own the animation, so disposing it never deletes the native
  /// object; a zero pointer yields null.
  /// </summary>
  public static HBhvAnimation AddAnimation(HBaseModel model, System.Text.StringBuilder name, System.Text.StringBuilder targetpath, HPoint pivot) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvUtility_AddAnimation(HBaseModel.getCPtr(model), name, targetpath, HPoint.getCPtr(pivot));
    HBhvAnimation ret = (cPtr == IntPtr.Zero) ? null : new HBhvAnimation(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The animation is named through a StringBuilder; any pending native exception is rethrown after
  /// the call, as in the rotation and combined overloads below.
  /// </summary>
  public static void AddPosKeyframe(HBaseModel model, System.Text.StringBuilder animname, int tick, HPoint pos, bool linear) {
    HCSMVOPINVOKE.HBhvUtility_AddPosKeyframe(HBaseModel.getCPtr(model), animname, tick, HPoint.getCPtr(pos), linear);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void AddRotKeyframe(HBaseModel model, System.Text.StringBuilder animname, int tick, HQuat pos, bool linear) {
    HCSMVOPINVOKE.HBhvUtility_AddRotKeyframe(HBaseModel.getCPtr(model), animname, tick, HQuat.getCPtr(pos), linear);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload takes the name as a string plus a pivot and a matrix, unlike the StringBuilder
  /// overload that takes a separate position and quaternion, each with its own linear flag.
  /// </summary>
  public static void AddPosRotKeyframe(HBaseModel model, string animname, int tick, HPoint pivot, float[] matrix) {
    HCSMVOPINVOKE.HBhvUtility_AddPosRotKeyframe__SWIG_0(HBaseModel.getCPtr(model), animname, tick, HPoint.getCPtr(pivot), matrix);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the animation object itself rather than a name, and has no pending-exception check.
  /// </summary>
  public static void AddMatrixKeyframe(HBaseModel model, HBhvAnimation ani, int tick, float[] matrix) {
    HCSMVOPINVOKE.HBhvUtility_AddMatrixKeyframe(HBaseModel.getCPtr(model), HBhvAnimation.getCPtr(ani), tick, matrix);
  }

  public static void AddPosRotKeyframe(HBaseModel model, System.Text.StringBuilder animname, int tick, HPoint pos, bool linear, HQuat quat, bool linear2) {
    HCSMVOPINVOKE.HBhvUtility_AddPosRotKeyframe__SWIG_1(HBaseModel.getCPtr(model), animname, tick, HPoint.getCPtr(pos), linear, HQuat.getCPtr(quat), linear2);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every text argument is passed as a StringBuilder, and no pending-exception check follows.
  /// </summary>
  public static void AddInstanceCreateKeyframe(HBaseModel model, System.Text.StringBuilder animname, int tick, System.Text.StringBuilder path, System.Text.StringBuilder include_path, System.Text.StringBuilder color) {
    HCSMVOPINVOKE.HBhvUtility_AddInstanceCreateKeyframe(HBaseModel.getCPtr(model), animname, tick, path, include_path, color);
  }

  /// <summary>
  /// Like AddMatrixKeyframe, this takes the animation object directly and does not check for a
  /// pending exception.
  /// </summary>
  public static void AddSegmentMoveKeyframe(HBaseModel model, HBhvAnimation anim, int tick, System.Text.StringBuilder path) {
    HCSMVOPINVOKE.HBhvUtility_AddSegmentMoveKeyframe(HBaseModel.getCPtr(model), HBhvAnimation.getCPtr(anim), tick, path);
  }

  /// <summary>
  /// Creates a native instance owned by this wrapper and deleted through Dispose(bool).
  /// </summary>
  public HBhvUtility() : this(HCSMVOPINVOKE.new_HBhvUtility(), true) {
  }

}
