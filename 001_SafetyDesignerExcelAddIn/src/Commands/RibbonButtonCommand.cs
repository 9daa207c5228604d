/*
 * Base for ribbon commands: RegisterTo wires a button's Click to the subclass's Execute, and any
 * exception from it is shown as an error box instead of escaping the handler.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Tools.Ribbon;

namespace SafetyDesignerExcelAddIn.Commands
{
    public abstract class RibbonButtonCommand
    {
        public abstract void Execute();

        public void RegisterTo(RibbonButton button)
        {
            // Registering the same button twice would run Execute twice per click.
            button.Click += button_Click;
        }

        void button_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                Execute();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Properties.Resources.MessageBoxTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
    }
}
