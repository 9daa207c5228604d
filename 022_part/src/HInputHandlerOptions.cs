/*
 * Exposes a native options object as a disposable managed wrapper whose properties read and write
 * the native members directly on every access. It uses a handle-plus-ownership scheme: the two
 * constructors that create a native object own it, the pointer constructor can borrow one, and
 * disposal deletes only what is owned. Object-valued properties pass handles in and hand back
 * fresh wrappers whose ownership flag is false. The integer constants at the end are fetched
 * through HCSMVOPINVOKE getters when the type is initialized.
 */
using System;
using System.Runtime.InteropServices;

public class HInputHandlerOptions : IDisposable {
  /// <summary>
  /// Keeps this wrapper reachable during each interop call and is zeroed after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, disposal leaves the native object alone, as with the borrowed options that
  /// HInputHandler's callbacks wrap.
  /// </summary>
  protected bool swigCMemOwn;

  public HInputHandlerOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HInputHandlerOptions obj) {
    // A null wrapper maps to a zero handle, so a missing options object reaches native code as a
    // null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller and throws for a borrowed wrapper. The flag is cleared before
  /// Dispose, so only the handle is dropped and the native object survives for whoever receives the
  /// returned handle.
  /// </summary>
  public static HandleRef swigRelease(HInputHandlerOptions obj) {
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

  /// <summary>
  /// On the finalizer path, an owned object that was never disposed explicitly is deleted here
  /// instead.
  /// </summary>
  ~HInputHandlerOptions() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock, plus clearing the flag before deleting, means repeated or concurrent calls delete at
  /// most once. Later calls see a zero handle and do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HInputHandlerOptions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native options object that this wrapper owns.
  /// </summary>
  public HInputHandlerOptions() : this(HCSMVOPINVOKE.new_HInputHandlerOptions__SWIG_0(), true) {
  }

  /// <summary>
  /// Creates a new native object from o's handle, and the new wrapper owns it. A null o is passed
  /// as a zero handle.
  /// </summary>
  public HInputHandlerOptions(HInputHandlerOptions o) : this(HCSMVOPINVOKE.new_HInputHandlerOptions__SWIG_1(HInputHandlerOptions.getCPtr(o)), true) {
  }

  /// <summary>
  /// Each non-zero read allocates a new HBaseView wrapper with ownership false. Two reads therefore
  /// give distinct managed objects even for the same native view, so compare their getCPtr handles
  /// rather than their references. A zero pointer reads as null.
  /// </summary>
  public HBaseView m_pHBaseView {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_pHBaseView_set(swigCPtr, HBaseView.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HInputHandlerOptions_m_pHBaseView_get(swigCPtr);
      HBaseView ret = (cPtr == IntPtr.Zero) ? null : new HBaseView(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Strings are converted on every access and no copy is held here, so each read reflects the
  /// current native value.
  /// </summary>
  public string m_pImageName {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_pImageName_set(swigCPtr, value);
    } 
    get {
      string ret = HCSMVOPINVOKE.HInputHandlerOptions_m_pImageName_get(swigCPtr);
      return ret;
    } 
  }

  public string m_pImageFormat {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_pImageFormat_set(swigCPtr, value);
    } 
    get {
      string ret = HCSMVOPINVOKE.HInputHandlerOptions_m_pImageFormat_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Bool flags round-trip through native code on every get and set, with no managed backing field.
  /// </summary>
  public bool m_bLocal {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bLocal_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bLocal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The setter passes only the toolkit's handle, and this wrapper keeps no reference to the
  /// managed toolkit object.
  /// </summary>
  public HStreamFileToolkit m_tk {
    set {
      HandleRef tmp_m_tk = HStreamFileToolkit.getCPtr(value);
      HCSMVOPINVOKE.HInputHandlerOptions_m_tk_set(swigCPtr, tmp_m_tk);
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HInputHandlerOptions_m_tk_get(swigCPtr);
      HStreamFileToolkit ret = (cPtr == IntPtr.Zero) ? null : new HStreamFileToolkit(cPtr, false);
      return ret;
    } 
  }

  public bool m_bLogging {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bLogging_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bLogging_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// As with the view property, each read returns a new wrapper with ownership false, or null when
  /// the native member is a zero pointer.
  /// </summary>
  public HIOConnector m_pConnector {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_pConnector_set(swigCPtr, HIOConnector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HInputHandlerOptions_m_pConnector_get(swigCPtr);
      HIOConnector ret = (cPtr == IntPtr.Zero) ? null : new HIOConnector(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The raw pointer passes through unchanged in both directions, with no marshalling and no
  /// ownership tracking.
  /// </summary>
  public IntPtr m_pExtendedData {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_pExtendedData_set(swigCPtr, value);
    } 
    get {
      IntPtr ret = (IntPtr) HCSMVOPINVOKE.HInputHandlerOptions_m_pExtendedData_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bImportMetadata {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bImportMetadata_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bImportMetadata_get(swigCPtr);
      return ret;
    } 
  }

  public string m_license {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_license_set(swigCPtr, value);
    } 
    get {
      string ret = HCSMVOPINVOKE.HInputHandlerOptions_m_license_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bIgnoreOffEntities {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bIgnoreOffEntities_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bIgnoreOffEntities_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Doubles are passed by value, and no range is checked on this side.
  /// </summary>
  public double m_coneFactor {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_coneFactor_set(swigCPtr, value);
    } 
    get {
      double ret = HCSMVOPINVOKE.HInputHandlerOptions_m_coneFactor_get(swigCPtr);
      return ret;
    } 
  }

  public double m_factorForSmartSolids {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_factorForSmartSolids_set(swigCPtr, value);
    } 
    get {
      double ret = HCSMVOPINVOKE.HInputHandlerOptions_m_factorForSmartSolids_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Any int is forwarded unchecked.
  /// </summary>
  public int m_iDGNCellHeaderOption {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_iDGNCellHeaderOption_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HInputHandlerOptions_m_iDGNCellHeaderOption_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Raw pointer, passed through the same way as m_pExtendedData.
  /// </summary>
  public IntPtr m_pPRCAsmModelFile {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_pPRCAsmModelFile_set(swigCPtr, value);
    } 
    get {
      IntPtr ret = (IntPtr) HCSMVOPINVOKE.HInputHandlerOptions_m_pPRCAsmModelFile_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_pPRCDeleteModelFile {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_pPRCDeleteModelFile_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_pPRCDeleteModelFile_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A connector slot separate from m_pConnector. Reads wrap the stored pointer with ownership
  /// false and return null for a zero pointer.
  /// </summary>
  public HIOConnector m_pPRCPMIConnector {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_pPRCPMIConnector_set(swigCPtr, HIOConnector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HInputHandlerOptions_m_pPRCPMIConnector_get(swigCPtr);
      HIOConnector ret = (cPtr == IntPtr.Zero) ? null : new HIOConnector(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Each read allocates a new BREP_Topology wrapper with ownership false, or returns null for a
  /// zero pointer.
  /// </summary>
  public BREP_Topology m_pPRCTopologyManager {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_pPRCTopologyManager_set(swigCPtr, BREP_Topology.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HInputHandlerOptions_m_pPRCTopologyManager_get(swigCPtr);
      BREP_Topology ret = (cPtr == IntPtr.Zero) ? null : new BREP_Topology(cPtr, false);
      return ret;
    } 
  }

  public bool m_bPRCMergeFaces {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCMergeFaces_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCMergeFaces_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bPRCImportNonBrepFaces {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCImportNonBrepFaces_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCImportNonBrepFaces_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bPRCCreatePRCFileOnly {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCCreatePRCFileOnly_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCCreatePRCFileOnly_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bPRCInstanceShells {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCInstanceShells_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCInstanceShells_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bPRCCalculatePhysicalProperties {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCCalculatePhysicalProperties_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCCalculatePhysicalProperties_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bPRCStoreUserAttributes {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCStoreUserAttributes_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCStoreUserAttributes_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bPRCImportHiddenObjects {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCImportHiddenObjects_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCImportHiddenObjects_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bPRCLoadAsDrawings {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCLoadAsDrawings_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCLoadAsDrawings_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stored as a float, unlike the double-valued members, with no conversion or check here.
  /// </summary>
  public float m_PRCModelUnits {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_PRCModelUnits_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HInputHandlerOptions_m_PRCModelUnits_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bPRCExtractLargeTranslations {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCExtractLargeTranslations_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCExtractLargeTranslations_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The long key is forwarded as given, and reads return whatever the native member currently
  /// holds.
  /// </summary>
  public long m_PRCReferenceSegmentKey {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_PRCReferenceSegmentKey_set(swigCPtr, value);
    } 
    get {
      long ret = HCSMVOPINVOKE.HInputHandlerOptions_m_PRCReferenceSegmentKey_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bDGNRebaselineModel {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bDGNRebaselineModel_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bDGNRebaselineModel_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bDGNImportAllModels {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bDGNImportAllModels_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bDGNImportAllModels_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bDisableDWFDrawOrder {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bDisableDWFDrawOrder_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bDisableDWFDrawOrder_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bImportThumbnail {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bImportThumbnail_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bImportThumbnail_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bDWFRebaselineModel {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bDWFRebaselineModel_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bDWFRebaselineModel_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bOptimizeSegmentTree {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bOptimizeSegmentTree_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bOptimizeSegmentTree_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bForceRenderedModeColors {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bForceRenderedModeColors_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bForceRenderedModeColors_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bLegacyOptimize {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bLegacyOptimize_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bLegacyOptimize_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bDwgSkipUnreferencedBlocks {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bDwgSkipUnreferencedBlocks_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bDwgSkipUnreferencedBlocks_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passed by value with no range check; the same holds for m_depth_range below.
  /// </summary>
  public double m_z_separation {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_z_separation_set(swigCPtr, value);
    } 
    get {
      double ret = HCSMVOPINVOKE.HInputHandlerOptions_m_z_separation_get(swigCPtr);
      return ret;
    } 
  }

  public double m_depth_range {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_depth_range_set(swigCPtr, value);
    } 
    get {
      double ret = HCSMVOPINVOKE.HInputHandlerOptions_m_depth_range_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bOOCAutoUpdate {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bOOCAutoUpdate_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bOOCAutoUpdate_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bOOCAutoCleanup {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bOOCAutoCleanup_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bOOCAutoCleanup_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Any int is forwarded unchecked.
  /// </summary>
  public int m_attributePrecisionMode {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_attributePrecisionMode_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HInputHandlerOptions_m_attributePrecisionMode_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_generatedDouble {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_generatedDouble_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_generatedDouble_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bIsTestingSettings {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bIsTestingSettings_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HInputHandlerOptions_m_bIsTestingSettings_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Static readonly fields are filled by native getter calls during type initialization. The
  /// runtime chooses when that happens because the class has no static constructor. An exception
  /// thrown by a getter surfaces as a TypeInitializationException on first use of the type.
  /// </summary>
  public static readonly int SINGLE_ENTITY_CELLHEADER = HCSMVOPINVOKE.HInputHandlerOptions_SINGLE_ENTITY_CELLHEADER_get();
  public static readonly int BREAK_CELLHEADER = HCSMVOPINVOKE.HInputHandlerOptions_BREAK_CELLHEADER_get();
  public static readonly int OPT_CELLHEADER = HCSMVOPINVOKE.HInputHandlerOptions_OPT_CELLHEADER_get();
  /// <summary>
  /// A second group of constants, read the same way, so their values are known only after
  /// initialization has run.
  /// </summary>
  public static readonly int AUTOMATIC = HCSMVOPINVOKE.HInputHandlerOptions_AUTOMATIC_get();
  public static readonly int RETAIN_AS_IS = HCSMVOPINVOKE.HInputHandlerOptions_RETAIN_AS_IS_get();
  public static readonly int FLOAT_IF_SAFE = HCSMVOPINVOKE.HInputHandlerOptions_FLOAT_IF_SAFE_get();
  public static readonly int FORCE_FLOAT = HCSMVOPINVOKE.HInputHandlerOptions_FORCE_FLOAT_get();
  public static readonly int FORCE_DOUBLE = HCSMVOPINVOKE.HInputHandlerOptions_FORCE_DOUBLE_get();
}
