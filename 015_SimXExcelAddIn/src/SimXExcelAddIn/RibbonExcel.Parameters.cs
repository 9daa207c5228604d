/*
 * Ribbon event handlers for simulation and parameter options, plus two shortcuts into the full
 * HandleParameter overload.
 */
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Ribbon;

namespace SimXExcelAddIn
{
	public partial class RibbonExcel
	{
		private void simx_AfterSimulation(dynamic ThisDocument)
		{
			UpdateSimulationControls(ThisDocument);
		}

		private void Parameters_DialogLauncherClick(object sender, RibbonControlEventArgs e)
		{
			OptionsImportParams dlg = new OptionsImportParams();
			// Shown modally, so the handler returns only after the dialog closes.
			dlg.ShowDialog();
		}

		private static int HandleParameter(dynamic doc, Worksheet ws, dynamic cells, int r, dynamic p, dynamic env, bool bKeepFormula)
		{
			// Passes r - 1 with no options and the flag set true; the other shortcut keeps r and
			// sets it false.
			return HandleParameter(doc, ws, cells, r - 1, p, env, null, true, bKeepFormula);
		}

		private static int HandleParameter(dynamic doc, Worksheet ws, dynamic cells, int r, dynamic p, dynamic env, OptionsImportParams options, bool bKeepFormula)
		{
			return HandleParameter(doc, ws, cells, r, p, env, options, false, bKeepFormula);
		}
	}
}
