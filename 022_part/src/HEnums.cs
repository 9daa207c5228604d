// Enumerations of the model/view/operator layer; values cross to native code as int.

public enum AbsoluteWindowType { }

public enum HFileIOResult { }

public enum HGraphPointFormat { }

public enum HEventType { }

public enum TrailInterpolatorType { }

public enum HTCStyle { }

public enum HGraphLegendEntryType { }

public enum HEventListenerType { }

public enum HOutputHandlerStyle { }

public enum HButtonState { }

public enum HBhvCameraType { }

public enum ShadowPlaneType { }

public enum HWindowCorner { }

public enum HSurfaceType { }

public enum HQuadtreeInsertStatus { }

public enum HInputHandlerStyle { }

public enum HConstrainType { }

public enum HANIKeyframeType { }

/// <summary>
/// SetAxisMode casts the mode to int, so Present, as the first member, reaches native code as 0.
/// </summary>
public enum AxisMode { Present }

/// <summary>
/// SetHandedness sends RightHanded as 0, its implicit value as the only member.
/// </summary>
public enum HandednessMode { RightHanded }

/// <summary>
/// SetViewMode passes RotationXUpAxis as 0. Adding members before it would change that number.
/// </summary>
public enum ViewMode { RotationXUpAxis }
