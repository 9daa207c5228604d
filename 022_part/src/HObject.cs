/*
 * Wraps a native object in the same way, with ownership tracking and Dispose, and adds a callback
 * path. When a subclass overrides GetName, native calls to GetName are routed back into that
 * override. The constructor checks for the override by reflection and registers a delegate only if
 * one is found. Otherwise a null delegate is passed to HObject_director_connect.
 */
using System;
using System.Runtime.InteropServices;

public class HObject : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public HObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HObject obj) {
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

  ~HObject() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public HObject() : this(HCSMVOPINVOKE.new_HObject(), true) {
    // Connection runs after the chained constructor has created the native object, so swigCPtr is
    // already valid.
    SwigDirectorConnect();
  }

  public virtual string GetName() {
    return HCSMVOPINVOKE.HObject_GetName(swigCPtr);
  }

  private void SwigDirectorConnect() {
    // Without an override the delegate stays null, and the native side keeps its own GetName.
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHObject_0(SwigDirectorMethodGetName);
    HCSMVOPINVOKE.HObject_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // This searches the runtime type, including non-public instance methods, so overrides in any
    // subclass are found.
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // HObject's own GetName is its own base definition, so it fails the last test; only an
      // override declared in a subclass returns true.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HObject)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private string SwigDirectorMethodGetName() {
    // The virtual call dispatches to the subclass override that made this delegate get registered.
    return GetName();
  }

  public delegate string SwigDelegateHObject_0();

  /// <summary>
  /// Kept in a field so the delegate stays reachable as long as this wrapper does.
  /// </summary>
  private SwigDelegateHObject_0 swigDelegate0;

  /// <summary>
  /// Empty, so only a parameterless GetName counts as a match.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
}
