using System;
using System.Runtime.InteropServices;

/// <summary>
/// A recorded instance the toolkit hands to Match_Instance; never owned by the wrapper.
/// </summary>
public class Recorded_Instance {
  private HandleRef swigCPtr;

  public Recorded_Instance(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Recorded_Instance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
