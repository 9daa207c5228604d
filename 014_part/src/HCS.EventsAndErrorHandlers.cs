/*
 * Thin static wrappers that hand each call straight to HCSPINVOKE and return its results
 * unchanged. The calls fall into groups: switching event sources on and off, queuing synthetic
 * events, reading the current event, and getting or setting user options. Results come back
 * through caller-supplied StringBuilder or byte[] buffers, out parameters, or plain return values.
 * Error-handler registration also maps the managed HCSU.ErrorFunc delegate to an HCSU.CppErrorFunc
 * through HCSU.ErrorHandlerWrapper. That mapping and the native call that uses it both happen
 * between Lock and Unlock.
 */
using System.Text;
using System.Runtime.InteropServices;

public partial class HCS {
  public static void Zoom_Camera(double zoom) {
    HCSPINVOKE.Zoom_Camera(zoom);
  }

  /// <summary>
  /// The event type is written into the caller's StringBuilder rather than returned, so the caller
  /// must supply the builder and read it after the call.
  /// </summary>
  public static void Await_Event(System.Text.StringBuilder type) {
    HCSPINVOKE.Await_Event(type);
  }

  /// <summary>
  /// The native int result is returned exactly as received, with no translation or range check
  /// here.
  /// </summary>
  public static int Check_For_Events() {
    int ret = HCSPINVOKE.Check_For_Events();
    return ret;
  }

  public static void Disable_Button_Events(string keyboardnam, string buttonnam) {
    HCSPINVOKE.Disable_Button_Events(keyboardnam, buttonnam);
  }

  public static void Disable_Location_Events(string locaternam, string targetnam, string action) {
    HCSPINVOKE.Disable_Location_Events(locaternam, targetnam, action);
  }

  public static void Disable_Selection_Events(string locaternam, string targetnam) {
    HCSPINVOKE.Disable_Selection_Events(locaternam, targetnam);
  }

  public static void Disable_String_Events(string keyboardnam, long cursorkey) {
    HCSPINVOKE.Disable_String_Events(keyboardnam, cursorkey);
  }

  public static void Disable_Wakeup_Events(double req_interval) {
    HCSPINVOKE.Disable_Wakeup_Events(req_interval);
  }

  public static void Enable_Button_Events(string keyboardnam, string buttonnam) {
    HCSPINVOKE.Enable_Button_Events(keyboardnam, buttonnam);
  }

  public static void Enable_Location_Events(string locaternam, string targetnam, string action) {
    HCSPINVOKE.Enable_Location_Events(locaternam, targetnam, action);
  }

  public static void Enable_Selection_Events(string locaternam, string targetnam) {
    HCSPINVOKE.Enable_Selection_Events(locaternam, targetnam);
  }

  public static void Enable_String_Events(string keyboardnam, long cursorkey) {
    HCSPINVOKE.Enable_String_Events(keyboardnam, cursorkey);
  }

  public static void Enable_Wakeup_Events(double req_interval) {
    HCSPINVOKE.Enable_Wakeup_Events(req_interval);
  }

  public static void Flush_All_Events() {
    HCSPINVOKE.Flush_All_Events();
  }

  public static void Get_Button(System.Text.StringBuilder name) {
    HCSPINVOKE.Get_Button(name);
  }

  /// <summary>
  /// Both coordinates come back through out parameters passed straight through to HCSPINVOKE.
  /// </summary>
  public static void Get_Location(out float x, out float y) {
    HCSPINVOKE.Get_Location(out x, out y);
  }

  public static void Get_Selection(System.Text.StringBuilder name) {
    HCSPINVOKE.Get_Selection(name);
  }

  public static void Get_String(string context, System.Text.StringBuilder string_) {
    HCSPINVOKE.Get_String(context, string_);
  }

  /// <summary>
  /// Unlike Get_String, the text arrives as raw bytes in the caller's array, in the encoding named
  /// by the encoding argument.
  /// </summary>
  public static void Get_String_With_Encoding(string context, string encoding, byte[] string_) {
    HCSPINVOKE.Get_String_With_Encoding(context, encoding, string_);
  }

  public static void Get_Wakeup(double seconds) {
    HCSPINVOKE.Get_Wakeup(seconds);
  }

  public static void Queue_Button_Event(string keyboard_name, string button_name, int status) {
    HCSPINVOKE.Queue_Button_Event(keyboard_name, button_name, status);
  }

  public static void Queue_Location_Event(string locater_name, string display_name, double x, double y, string action_name, int status) {
    HCSPINVOKE.Queue_Location_Event(locater_name, display_name, x, y, action_name, status);
  }

  /// <summary>
  /// The offsets and the world and camera coordinates pass through in the same order as in
  /// Queue_Selection_Event, which takes the same trailing arguments.
  /// </summary>
  public static void Queue_Related_Selection(string segment_name, long item_key, int offset1, int offset2, int offset3, double xw, double yw, double zw, double xc, double yc, double zc) {
    HCSPINVOKE.Queue_Related_Selection(segment_name, item_key, offset1, offset2, offset3, xw, yw, zw, xc, yc, zc);
  }

  public static void Queue_Selection_Event(string locater_name, string display_name, string action_name, int status, string segment_name, long item_key, int offset1, int offset2, int offset3, double xw, double yw, double zw, double xc, double yc, double zc) {
    HCSPINVOKE.Queue_Selection_Event(locater_name, display_name, action_name, status, segment_name, item_key, offset1, offset2, offset3, xw, yw, zw, xc, yc, zc);
  }

  public static void Queue_Special_Event(string type, string value) {
    HCSPINVOKE.Queue_Special_Event(type, value);
  }

  public static void Queue_String_Event(string keyboard_name, string string_, long cursor_key) {
    HCSPINVOKE.Queue_String_Event(keyboard_name, string_, cursor_key);
  }

  public static void Queue_Wakeup_Event(double req_interval) {
    HCSPINVOKE.Queue_Wakeup_Event(req_interval);
  }

  /// <summary>
  /// Takes no arguments, so it acts only on whatever event state HCSPINVOKE holds at the time of
  /// the call.
  /// </summary>
  public static void Requeue_Event() {
    HCSPINVOKE.Requeue_Event();
  }

  public static void Show_Event(System.Text.StringBuilder type) {
    HCSPINVOKE.Show_Event(type);
  }

  public static void Show_Special_Event(System.Text.StringBuilder type, System.Text.StringBuilder value) {
    HCSPINVOKE.Show_Special_Event(type, value);
  }

  public static void Set_User_Options([MarshalAs(UnmanagedType.LPWStr)]string list) {
    HCSPINVOKE.Set_User_Options(list);
  }

  public static void Show_User_Options([MarshalAs(UnmanagedType.LPWStr)]System.Text.StringBuilder list) {
    HCSPINVOKE.Show_User_Options(list);
  }

  /// <summary>
  /// type is read as input and value is filled in by the call, following the same buffer pattern as
  /// Show_User_Options.
  /// </summary>
  public static void Show_One_User_Option([MarshalAs(UnmanagedType.LPWStr)]string type, [MarshalAs(UnmanagedType.LPWStr)]System.Text.StringBuilder value) {
    HCSPINVOKE.Show_One_User_Option(type, value);
  }

  /// <summary>
  /// The delegate is looked up with true, while UnDefine_Error_Handler uses false. The native
  /// callback is registered before Unlock, so the wrapper lookup and the registration form one
  /// locked step.
  /// </summary>
  public static void Define_Error_Handler(HCSU.ErrorFunc func) {
    HCSU.ErrorHandlerWrapper.Lock();
    HCSU.CppErrorFunc cfunc = HCSU.ErrorHandlerWrapper.GetCppErrorFunc(func, true);
    HCSPINVOKE.Define_Error_Handler(cfunc);
    HCSU.ErrorHandlerWrapper.Unlock();
  }

  /// <summary>
  /// A null func takes a separate branch that calls UnDefine_Default_Error_Handler and never
  /// touches HCSU.ErrorHandlerWrapper or its lock.
  /// </summary>
  public static void UnDefine_Error_Handler(HCSU.ErrorFunc func) {
    if (func == null)
    {
      HCSPINVOKE.UnDefine_Default_Error_Handler();
    }
    else
    {
      HCSU.ErrorHandlerWrapper.Lock();
      HCSU.CppErrorFunc cfunc = HCSU.ErrorHandlerWrapper.GetCppErrorFunc(func, false);
      // The native side is unregistered first, using the callback found for func. Only afterwards
      // does Remove drop func from the wrapper, so the lookup still finds the callback that was
      // originally registered.
      HCSPINVOKE.UnDefine_Error_Handler(cfunc);
      HCSU.ErrorHandlerWrapper.Remove(func);
      HCSU.ErrorHandlerWrapper.Unlock();
    }
  }

  /// <summary>
  /// The native query runs before the lock is taken, and only the translation back to a managed
  /// delegate is locked. ret comes from the native call alone, whatever GetErrorFunc returns for
  /// cfunc.
  /// </summary>
  public static bool Find_Error_Handler(out HCSU.ErrorFunc func) {
    HCSU.CppErrorFunc cfunc;
    bool ret = HCSPINVOKE.Find_Error_Handler(out cfunc);
    HCSU.ErrorHandlerWrapper.Lock();
    func = HCSU.ErrorHandlerWrapper.GetErrorFunc(cfunc);
    HCSU.ErrorHandlerWrapper.Unlock();
    return ret;
  }
}
