using System.Windows.Forms;
namespace Keysight.SimulationX.AddIn.Framework
{
	public partial class VarBrowser : Form
	{
	}
}
