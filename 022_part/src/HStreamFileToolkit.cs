using System;
using System.Runtime.InteropServices;

/// <summary>Proxy of the native HStreamFileToolkit: what the other proxies use of it.</summary>
public class HStreamFileToolkit : BStreamFileToolkit {
  private HandleRef swigCPtr;

  public HStreamFileToolkit(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HStreamFileToolkit_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HStreamFileToolkit obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
