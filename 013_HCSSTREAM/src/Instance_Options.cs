/// <summary>
/// Flag set holding one option bit, Instance_By_Tristrip, at 0x01.
/// </summary>
public enum Instance_Options {
  Instance_By_Tristrip = 0x01
}
