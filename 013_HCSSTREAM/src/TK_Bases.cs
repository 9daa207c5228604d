/*
 * Gives each listed native opcode handler a managed wrapper, and all of them are built the same
 * way. A constructor first passes the pointer through the type's own SWIGUpcast call. It gives
 * that result, with the ownership flag, to the BBaseOpcodeHandler constructor, then keeps the
 * unconverted pointer in a private field of its own. getCPtr hands that field back for native
 * calls, or a zero handle for null. None of these classes deletes anything itself, and the
 * ownership flag is kept nowhere but in the base call.
 */
using System;
using System.Runtime.InteropServices;

// Native opcode handler bases of the HTK_ director classes; only the members those classes use.

public class TK_Callback : BBaseOpcodeHandler {
  /// <summary>
  /// Kept apart from the pointer the base receives, because calls typed for TK_Callback need the
  /// pointer as this type, not the upcast one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast runs in the base-call argument, before this body, so the base object exists before
  /// the derived pointer is stored.
  /// </summary>
  public TK_Callback(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Callback_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a zero handle instead of throwing, so an absent handler reaches native
  /// code as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(TK_Callback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class TK_Camera : BBaseOpcodeHandler {
  private HandleRef swigCPtr;

  public TK_Camera(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Camera_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the TK_Camera-typed pointer, so pass it only where native code expects that type
  /// rather than the base.
  /// </summary>
  public static HandleRef getCPtr(TK_Camera obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class TK_Clip_Rectangle : BBaseOpcodeHandler {
  private HandleRef swigCPtr;

  public TK_Clip_Rectangle(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Clip_Rectangle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Clip_Rectangle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class TK_Color_By_FIndex : BBaseOpcodeHandler {
  private HandleRef swigCPtr;

  public TK_Color_By_FIndex(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Color_By_FIndex_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Color_By_FIndex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class TK_Enumerated : BBaseOpcodeHandler {
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn is passed on unchanged and not stored here, so only the base constructor sees it.
  /// </summary>
  public TK_Enumerated(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Enumerated_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Enumerated obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class TK_Heuristics : BBaseOpcodeHandler {
  private HandleRef swigCPtr;

  public TK_Heuristics(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Heuristics_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Heuristics obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class TK_Image : BBaseOpcodeHandler {
  private HandleRef swigCPtr;

  public TK_Image(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Image_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Image obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class TK_Instance : BBaseOpcodeHandler {
  private HandleRef swigCPtr;

  public TK_Instance(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Instance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Instance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class TK_LOD : BBaseOpcodeHandler {
  private HandleRef swigCPtr;

  public TK_LOD(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_LOD_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_LOD obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class TK_Line : BBaseOpcodeHandler {
  private HandleRef swigCPtr;

  public TK_Line(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Line_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Line obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class TK_Renumber : BBaseOpcodeHandler {
  private HandleRef swigCPtr;

  public TK_Renumber(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Renumber_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Renumber obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class TK_Reopen_Segment : BBaseOpcodeHandler {
  private HandleRef swigCPtr;

  /// <summary>
  /// Each class must call its own SWIGUpcast; another type's would give the base a pointer
  /// converted for the wrong type.
  /// </summary>
  public TK_Reopen_Segment(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Reopen_Segment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Being static, this overload is picked only when the argument is declared as TK_Reopen_Segment;
  /// a reference held as a base type never reaches it.
  /// </summary>
  public static HandleRef getCPtr(TK_Reopen_Segment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
