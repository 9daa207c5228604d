using System;

/// <summary>
/// Module class of the model/view/operator layer: the callback types its functions take.
/// </summary>
public class HCSMVO {
  public delegate IntPtr TagCallback(IntPtr xt, bool open, IntPtr m_pExtraData);
  public delegate bool HTClientTickFunction(float request_time, float actual_time, IntPtr user_data);
  public delegate IntPtr HIO_CREATE_FREE_FUNCTION();
  public delegate void HIO_FREE_CONNECTOR_FUNCTION(IntPtr connector);
  public delegate int ImageAction(IntPtr ii, IntPtr data, int keyup);
}
