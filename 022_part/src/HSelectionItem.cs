/*
 * Wraps one native selection item. Each method passes swigCPtr to its HCSMVOPINVOKE function and
 * returns that function's string or bool result unchanged. The constructor, getCPtr and Dispose
 * follow the same owning-handle scheme as the other proxies, with Dispose open to override by
 * subclasses.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>Proxy of the native HSelectionItem: what the other proxies use of it.</summary>
public class HSelectionItem : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HSelectionItem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HSelectionItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HSelectionItem() {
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
          HCSMVOPINVOKE.delete_HSelectionItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual string GetName() {
    return HCSMVOPINVOKE.HSelectionItem_GetName(swigCPtr);
  }

  /// <summary>
  /// An overload, not an override of object.Equals, so collections and GetHashCode still compare
  /// wrappers by reference. A null i2 is sent as a zero pointer.
  /// </summary>
  public virtual bool Equals(HSelectionItem i2) {
    return HCSMVOPINVOKE.HSelectionItem_Equals(swigCPtr, HSelectionItem.getCPtr(i2));
  }

  public virtual bool Highlight() {
    return HCSMVOPINVOKE.HSelectionItem_Highlight(swigCPtr);
  }

  public virtual bool UnHighlight() {
    return HCSMVOPINVOKE.HSelectionItem_UnHighlight(swigCPtr);
  }

  public virtual bool Delete() {
    return HCSMVOPINVOKE.HSelectionItem_Delete(swigCPtr);
  }
}
