/// <summary>
/// Result of a handler's read, write or execute step, as the native toolkit returns it (an int).
/// </summary>
public enum TK_Status {
  TK_Normal = 0,
  TK_Complete = 1,
  TK_Pending = 2,
  TK_Error = 3
}
