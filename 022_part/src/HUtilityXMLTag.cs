/*
 * Wraps a native XML tag: managed code sets its name and open state, adds string, int or float
 * properties and list items, and reads them back through the query calls. Cleanup follows the same
 * rule as the parser wrapper: Dispose or the finalizer deletes the native tag only while the
 * ownership flag is set, and always zeroes the handle. Objects returned from native code are
 * wrapped differently: GetXMLParser wraps without ownership, but Clone wraps with ownership.
 */
using System;
using System.Runtime.InteropServices;

public class HUtilityXMLTag : IDisposable {
  /// <summary>
  /// This handle is passed to every instance call, and once it has been zeroed by Dispose it is
  /// what later calls receive.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HUtilityXMLTag(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HUtilityXMLTag obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HUtilityXMLTag obj) {
    if (obj != null) {
      // Throws when the object is not owned. Otherwise the flag is cleared first, so the Dispose
      // that follows only detaches without deleting, and the live handle is returned for the
      // caller to own.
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

  ~HUtilityXMLTag() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Same idempotent pattern as the parser: the native tag is deleted at most once, because the
    // handle is zeroed afterwards.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HUtilityXMLTag(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Only the parser's handle is passed; a null parser is sent as a zero handle through getCPtr.
  /// The new tag is owned by this wrapper.
  /// </summary>
  public HUtilityXMLTag(HUtilityXMLParser xmlparser) : this(HCSMVOPINVOKE.new_HUtilityXMLTag__SWIG_0(HUtilityXMLParser.getCPtr(xmlparser)), true) {
  }

  public HUtilityXMLTag() : this(HCSMVOPINVOKE.new_HUtilityXMLTag__SWIG_1(), true) {
  }

  public bool AddPropertyFloat(string name, float f) {
    bool ret = HCSMVOPINVOKE.HUtilityXMLTag_AddPropertyFloat(swigCPtr, name, f);
    return ret;
  }

  public bool AddPropertyInt(string name, int i) {
    bool ret = HCSMVOPINVOKE.HUtilityXMLTag_AddPropertyInt(swigCPtr, name, i);
    return ret;
  }

  public bool HasListItems() {
    bool ret = HCSMVOPINVOKE.HUtilityXMLTag_HasListItems(swigCPtr);
    return ret;
  }

  public void StartPropertyQuery() {
    HCSMVOPINVOKE.HUtilityXMLTag_StartPropertyQuery(swigCPtr);
  }

  public void AddListItem(string text) {
    HCSMVOPINVOKE.HUtilityXMLTag_AddListItem(swigCPtr, text);
  }

  public bool HasMoreItems() {
    bool ret = HCSMVOPINVOKE.HUtilityXMLTag_HasMoreItems(swigCPtr);
    return ret;
  }

  public bool AddProperty(string name, string text, bool hasQuotes) {
    bool ret = HCSMVOPINVOKE.HUtilityXMLTag_AddProperty__SWIG_0(swigCPtr, name, text, hasQuotes);
    return ret;
  }

  public bool AddProperty(string name, string text) {
    bool ret = HCSMVOPINVOKE.HUtilityXMLTag_AddProperty__SWIG_1(swigCPtr, name, text);
    return ret;
  }

  public void StartListItemsQuery() {
    HCSMVOPINVOKE.HUtilityXMLTag_StartListItemsQuery(swigCPtr);
  }

  public bool GetNextListItem(string[] text) {
    bool ret = HCSMVOPINVOKE.HUtilityXMLTag_GetNextListItem(swigCPtr, text);
    return ret;
  }

  public void SetTagname(string tagname) {
    HCSMVOPINVOKE.HUtilityXMLTag_SetTagname(swigCPtr, tagname);
  }

  public System.Text.StringBuilder GetTagname() {
    System.Text.StringBuilder ret = HCSMVOPINVOKE.HUtilityXMLTag_GetTagname(swigCPtr);
    return ret;
  }

  public void FreeMemory() {
    HCSMVOPINVOKE.HUtilityXMLTag_FreeMemory(swigCPtr);
  }

  public void Init() {
    HCSMVOPINVOKE.HUtilityXMLTag_Init(swigCPtr);
  }

  public bool GetOpen() {
    bool ret = HCSMVOPINVOKE.HUtilityXMLTag_GetOpen(swigCPtr);
    return ret;
  }

  public void SetOpen(bool o) {
    HCSMVOPINVOKE.HUtilityXMLTag_SetOpen(swigCPtr, o);
  }

  public void CleanupPropertyList() {
    HCSMVOPINVOKE.HUtilityXMLTag_CleanupPropertyList(swigCPtr);
  }

  public HUtilityXMLParser GetXMLParser() {
    IntPtr cPtr = HCSMVOPINVOKE.HUtilityXMLTag_GetXMLParser(swigCPtr);
    // The result does not own the parser, so disposing it leaves the native parser in place. A
    // zero pointer from native code gives null.
    HUtilityXMLParser ret = (cPtr == IntPtr.Zero) ? null : new HUtilityXMLParser(cPtr, false);
    return ret;
  }

  public HUtilityXMLTag Clone() {
    IntPtr cPtr = HCSMVOPINVOKE.HUtilityXMLTag_Clone(swigCPtr);
    // The clone is wrapped with ownership, so disposing the returned wrapper deletes the
    // native copy. Returns null when the native side returns zero.
    HUtilityXMLTag ret = (cPtr == IntPtr.Zero) ? null : new HUtilityXMLTag(cPtr, true);
    return ret;
  }

  public void AddComment(System.Text.StringBuilder comment) {
    HCSMVOPINVOKE.HUtilityXMLTag_AddComment(swigCPtr, comment);
  }

  /// <summary>
  /// Returns a raw native address; this wrapper does not track or release whatever it points to.
  /// </summary>
  public IntPtr GetCommentList() {
    IntPtr ret = HCSMVOPINVOKE.HUtilityXMLTag_GetCommentList(swigCPtr);
    return ret;
  }

  public void CleanListItems() {
    HCSMVOPINVOKE.HUtilityXMLTag_CleanListItems(swigCPtr);
  }

}
