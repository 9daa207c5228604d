/*
 * Validates the panel's four numeric text boxes by pushing their text into the configuration
 * object. It also scans the simulation document's top-level children to decide whether any
 * compound or engine component qualifies for a diagram view. CheckValues marks each failing box in
 * light coral and re-enables the interface, while the two scans only read _conf and _simxDoc.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TVAReport
{
    public partial class ReportPanel : UserControl
    {
        private bool CheckValues()
        {
            // Every non-empty box is checked even after an earlier one fails, so all bad fields
            // are highlighted in one pass; empty boxes are skipped and keep their previous colour
            // and configuration value.
            bool ret = true;
            if (!string.IsNullOrEmpty(txtfMin.Text))
            {
                try
                {
                    // Only FormatException is caught here; any other exception from the assignment
                    // propagates out of CheckValues.
                    _conf.fMin = txtfMin.Text;
                    txtfMin.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    txtfMin.BackColor = Color.LightCoral;
                    EnableInterface();
                    ret = false;
                }
            }
            if (!string.IsNullOrEmpty(txtfMax.Text))
            {
                try
                {
                    _conf.fMax = txtfMax.Text;
                    txtfMax.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    txtfMax.BackColor = Color.LightCoral;
                    EnableInterface();
                    ret = false;
                }
            }
            if (!string.IsNullOrEmpty(txtOrderMax.Text))
            {
                try
                {
                    _conf.OrderMax = txtOrderMax.Text;
                    txtOrderMax.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    txtOrderMax.BackColor = Color.LightCoral;
                    EnableInterface();
                    ret = false;
                }
            }
            if (!string.IsNullOrEmpty(txtOrderStep.Text))
            {
                try
                {
                    _conf.OrderStep = txtOrderStep.Text;
                    txtOrderStep.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    txtOrderStep.BackColor = Color.LightCoral;
                    EnableInterface();
                    ret = false;
                }
            }
            return ret;
        }

        private bool IsModelContainingCompoundsWithAvailableDiagramView()
        {
            bool ret = false;
            // Any exception during the scan makes the method return false, because ret is set to
            // true only immediately before the break.
            try
            {
                foreach (var loComponent in _simxDoc.Children)
                {
                    // Unlike the engine check below, a matching compound type counts without
                    // consulting IsDiagramViewRestricted.
                    if (_conf.ArbitraryCompound.ContainsKey(loComponent.Type.Ident))
                    {
                        ret = true;
                        break;
                    }
                }
            }
            catch (Exception) { }
            return ret;
        }

        private bool IsModelContainingEnginesWithAvailableDiagramView()
        {
            bool ret = false;
            try
            {
                foreach (var loComponent in _simxDoc.Children)
                {
                    // Components whose type is in neither LEngine nor VEngine are skipped, and a
                    // match still counts only if its own ident is not restricted.
                    if (!(_conf.LEngine.ContainsKey(loComponent.Type.Ident) ||
                        _conf.VEngine.ContainsKey(loComponent.Type.Ident))) continue;
                    if (!IsDiagramViewRestricted(loComponent.Ident))
                    {
                        ret = true;
                        break;
                    }
                }
            }
            catch (Exception) { }
            return ret;
        }
    }
}
