/*
 * Wraps a native list of color pieces that callers fill with AddColorPiece and search with
 * FindMatch. FindMatch passes a color and two int values to native code. It returns the matching
 * piece as a wrapper that does not own it, or null, and reports a position, a length and a reverse
 * flag through out parameters. The wrapper from the parameterless constructor owns the list, which
 * exposes its storage only as a raw pointer.
 */
using System;
using System.Runtime.InteropServices;

public class ColorPieceList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ColorPieceList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ColorPieceList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ColorPieceList obj) {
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

  ~ColorPieceList() {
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
          HCSMVOPINVOKE.delete_ColorPieceList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ColorPieceList() : this(HCSMVOPINVOKE.new_ColorPieceList(), true) {
  }

  /// <summary>
  /// The arguments go to native code unchanged, and the list builds the piece itself, so no
  /// ColorPiece wrapper is created here.
  /// </summary>
  public void AddColorPiece(int[] index, int len, int col) {
    HCSMVOPINVOKE.ColorPieceList_AddColorPiece(swigCPtr, index, len, col);
  }

  /// <summary>
  /// A zero native pointer becomes null. A returned piece stays owned by the list, so disposing it
  /// leaves the list unchanged.
  /// </summary>
  public ColorPiece FindMatch(int col, int ii, int ii2, out int rpos, out int rlen, out bool reverse) {
    IntPtr cPtr = HCSMVOPINVOKE.ColorPieceList_FindMatch(swigCPtr, col, ii, ii2, out rpos, out rlen, out reverse);
    ColorPiece ret = (cPtr == IntPtr.Zero) ? null : new ColorPiece(cPtr, false);
    return ret;
  }

  public IntPtr m_ColorPieceList {
    set {
      HCSMVOPINVOKE.ColorPieceList_m_ColorPieceList_set(swigCPtr, value);
    } 
    get {
      IntPtr ret = HCSMVOPINVOKE.ColorPieceList_m_ColorPieceList_get(swigCPtr);
      return ret;
    } 
  }

}
