using System;
using System.Runtime.InteropServices;

/// <summary>
/// The first part of a native edgebreaker header, read through edgebreaker_header1.v0.
/// </summary>
public class edgebreaker_header0 {
  private HandleRef swigCPtr;

  public edgebreaker_header0(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(edgebreaker_header0 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
