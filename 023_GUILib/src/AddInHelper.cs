namespace GUILib;  
  using System.Windows.Forms;

  public class AddInHelper
  {
    /// <summary>
    /// Uses late binding so any form with a writable AssemblyLocation works; any other form, or a
    /// failing setter, yields false.
    /// </summary>
    public static bool SetFormPropertiesDynamically(Control form, string filePathAssembly)
    {
        try
        {
            dynamic x = form;
            x.AssemblyLocation = filePathAssembly;
        }
        catch
        {
            //silently ignores exceptions and should return false if any of the calls above fail. 
            return false;
        }
      return true;
    }
  }
