/*
 * Wraps a native object derived from HObject that holds image panels; panels are added one at a
 * time and found or removed by name or by panel. The base gets an upcast pointer, and this class
 * keeps its own pointer for manager calls. Ownership and disposal follow the same once-only
 * pattern as the panel: delete when owned, clear the flag, then dispose the base. Lookup by name
 * hands back borrowed panel wrappers, and each removal overload returns the native call's bool
 * result.
 */
using System;
using System.Runtime.InteropServices;

public class HImagePanelManagerObject : HObject {
  private HandleRef swigCPtr;

  public HImagePanelManagerObject(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HImagePanelManagerObject_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HImagePanelManagerObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HImagePanelManagerObject obj) {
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
  /// Clears the inherited ownership flag before base.Dispose. The base call happens even when this
  /// handle is already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HImagePanelManagerObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public HImagePanelManagerObject() : this(HCSMVOPINVOKE.new_HImagePanelManagerObject(), true) {
  }

  /// <summary>
  /// Static, so it gives the type's name without an instance; GetName reads the name from the
  /// native object instead.
  /// </summary>
  public static string GetStaticName() {
    return HCSMVOPINVOKE.HImagePanelManagerObject_GetStaticName();
  }

  public override string GetName() {
    return HCSMVOPINVOKE.HImagePanelManagerObject_GetName(swigCPtr);
  }

  public void AddImagePanel(HImagePanel ip) {
    HCSMVOPINVOKE.HImagePanelManagerObject_AddImagePanel(swigCPtr, HImagePanel.getCPtr(ip));
  }

  /// <summary>
  /// Each of the five overloads calls a separate native entry point. Only this one also fills an
  /// out array of panels from the native call.
  /// </summary>
  public bool DeleteImagePanel(string name, bool doDelete, out HImagePanel[] ip) {
    bool ret = HCSMVOPINVOKE.HImagePanelManagerObject_DeleteImagePanel__SWIG_0(swigCPtr, name, doDelete, out ip);
    return ret;
  }

  public bool DeleteImagePanel(string name, bool doDelete) {
    bool ret = HCSMVOPINVOKE.HImagePanelManagerObject_DeleteImagePanel__SWIG_1(swigCPtr, name, doDelete);
    return ret;
  }

  public bool DeleteImagePanel(string name) {
    bool ret = HCSMVOPINVOKE.HImagePanelManagerObject_DeleteImagePanel__SWIG_2(swigCPtr, name);
    return ret;
  }

  /// <summary>
  /// The panel is passed by its handle; a null panel becomes a zero handle through getCPtr.
  /// </summary>
  public bool DeleteImagePanel(HImagePanel ip, bool doDelete) {
    bool ret = HCSMVOPINVOKE.HImagePanelManagerObject_DeleteImagePanel__SWIG_3(swigCPtr, HImagePanel.getCPtr(ip), doDelete);
    return ret;
  }

  public bool DeleteImagePanel(HImagePanel ip) {
    bool ret = HCSMVOPINVOKE.HImagePanelManagerObject_DeleteImagePanel__SWIG_4(swigCPtr, HImagePanel.getCPtr(ip));
    return ret;
  }

  /// <summary>
  /// Returns null when the native lookup gives no pointer. Otherwise it returns a non-owning
  /// wrapper, so disposing it does not delete the panel held by the manager.
  /// </summary>
  public HImagePanel GetImagePanelByName(string name) {
    IntPtr cPtr = HCSMVOPINVOKE.HImagePanelManagerObject_GetImagePanelByName(swigCPtr, name);
    HImagePanel ret = (cPtr == IntPtr.Zero) ? null : new HImagePanel(cPtr, false);
    return ret;
  }

}
