/*
 * Wraps a native info window, derived from HObject, that shows lines of text over a view. The five
 * constructors and five AddLine overloads each drop arguments from the end, and each calls a
 * separate native entry point. So leaving off trailing arguments selects a different native
 * overload rather than applying a managed default. The base gets an upcast pointer and this class
 * keeps its own, and disposal deletes the window once when owned, then calls the base.
 * WindowResizeCallback is static and receives its context as user data.
 */
using System;
using System.Runtime.InteropServices;

public class HInfoWindowObject : HObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the HObject-typed pointer. This field keeps the original pointer, which
  /// every info-window-specific call needs.
  /// </summary>
  public HInfoWindowObject(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HInfoWindowObject_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HInfoWindowObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HInfoWindowObject obj) {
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
  /// Clears ownership before calling base.Dispose. The base call happens even when this handle is
  /// already zero, so the base always gets its Dispose call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HInfoWindowObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public HInfoWindowObject(HBaseView view, float startposx, float startposy, int maxlines, int displaylength) : this(HCSMVOPINVOKE.new_HInfoWindowObject__SWIG_0(HBaseView.getCPtr(view), startposx, startposy, maxlines, displaylength), true) {
  }

  public HInfoWindowObject(HBaseView view, float startposx, float startposy, int maxlines) : this(HCSMVOPINVOKE.new_HInfoWindowObject__SWIG_1(HBaseView.getCPtr(view), startposx, startposy, maxlines), true) {
  }

  public HInfoWindowObject(HBaseView view, float startposx, float startposy) : this(HCSMVOPINVOKE.new_HInfoWindowObject__SWIG_2(HBaseView.getCPtr(view), startposx, startposy), true) {
  }

  public HInfoWindowObject(HBaseView view, float startposx) : this(HCSMVOPINVOKE.new_HInfoWindowObject__SWIG_3(HBaseView.getCPtr(view), startposx), true) {
  }

  public HInfoWindowObject(HBaseView view) : this(HCSMVOPINVOKE.new_HInfoWindowObject__SWIG_4(HBaseView.getCPtr(view)), true) {
  }

  public static string GetStaticName() {
    return HCSMVOPINVOKE.HInfoWindowObject_GetStaticName();
  }

  public override string GetName() {
    return HCSMVOPINVOKE.HInfoWindowObject_GetName(swigCPtr);
  }

  /// <summary>
  /// Takes every optional setting. Each shorter overload drops arguments from the end, down to the
  /// text alone.
  /// </summary>
  public void AddLine(string text, string font, string color, bool EraseAfterDisplay, int DisplayLength) {
    HCSMVOPINVOKE.HInfoWindowObject_AddLine__SWIG_0(swigCPtr, text, font, color, EraseAfterDisplay, DisplayLength);
  }

  public void AddLine(string text, string font, string color, bool EraseAfterDisplay) {
    HCSMVOPINVOKE.HInfoWindowObject_AddLine__SWIG_1(swigCPtr, text, font, color, EraseAfterDisplay);
  }

  public void AddLine(string text, string font, string color) {
    HCSMVOPINVOKE.HInfoWindowObject_AddLine__SWIG_2(swigCPtr, text, font, color);
  }

  public void AddLine(string text, string font) {
    HCSMVOPINVOKE.HInfoWindowObject_AddLine__SWIG_3(swigCPtr, text, font);
  }

  public void AddLine(string text) {
    HCSMVOPINVOKE.HInfoWindowObject_AddLine__SWIG_4(swigCPtr, text);
  }

  public void UpdateInfoBox() {
    HCSMVOPINVOKE.HInfoWindowObject_UpdateInfoBox(swigCPtr);
  }

  public void Flush() {
    HCSMVOPINVOKE.HInfoWindowObject_Flush(swigCPtr);
  }

  /// <summary>
  /// Static handler that takes a signal, signal data and user data. It uses no instance handle, so
  /// any context it needs has to arrive through user_data.
  /// </summary>
  public static void WindowResizeCallback(int signal, IntPtr signal_data, IntPtr user_data) {
    HCSMVOPINVOKE.HInfoWindowObject_WindowResizeCallback(signal, signal_data, user_data);
  }

}
