using System;
using System.Runtime.InteropServices;

/// <summary>
/// The XML opcode handler a model hands out to dispatch XML blocks.
/// </summary>
public class TK_Dispatch_XML : TK_XML {
  private HandleRef swigCPtr;

  public TK_Dispatch_XML(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Dispatch_XML_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Dispatch_XML obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
