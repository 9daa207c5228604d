/*
 * Wraps a native color piece built from an int index array, a length and a color value. Three
 * properties are read-only and only fetch native values. m_len, m_col and m_done can also be
 * written straight into the native object. Instances made with the array constructor own their
 * native object and later delete it; those returned by ColorPieceList.FindMatch do not.
 */
using System;
using System.Runtime.InteropServices;

public class ColorPiece : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ColorPiece(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ColorPiece obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ColorPiece obj) {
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

  ~ColorPiece() {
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
          HCSMVOPINVOKE.delete_ColorPiece(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// index, len and col are passed to native code as they are; nothing here compares len with
  /// index.Length.
  /// </summary>
  public ColorPiece(int[] index, int len, int col) : this(HCSMVOPINVOKE.new_ColorPiece(index, len, col), true) {
  }

  public int m_uvindex { get {
      return HCSMVOPINVOKE.ColorPiece_m_uvindex_get(swigCPtr);
  } }


  public int m_fllen { get {
      return HCSMVOPINVOKE.ColorPiece_m_fllen_get(swigCPtr);
  } }


  public int m_flindex { get {
      return HCSMVOPINVOKE.ColorPiece_m_flindex_get(swigCPtr);
  } }


  public int m_len {
    set {
      HCSMVOPINVOKE.ColorPiece_m_len_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.ColorPiece_m_len_get(swigCPtr);
      return ret;
    } 
  }

  public int m_col {
    set {
      HCSMVOPINVOKE.ColorPiece_m_col_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.ColorPiece_m_col_get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// Each access reads or writes the native bool directly, so a change is seen by every other
  /// wrapper over the same native piece.
  /// </summary>
  public bool m_done {
    set {
      HCSMVOPINVOKE.ColorPiece_m_done_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.ColorPiece_m_done_get(swigCPtr);
      return ret;
    } 
  } 

}
