/*
 * Ribbon button command that creates a help viewer and sets its help file and help file ID from
 * the add-in's resources.
 */
using AddInCommons;

namespace SafetyDesignerExcelAddIn.Commands
{
    public class HelpCommand : RibbonButtonCommand
    {
        public override void Execute()
        {
            var c = new HelpViewer();
            c.HelpFileID = SafetyDesignerExcelAddIn.Properties.Resources.HelpID;
            c.HelpFile = SafetyDesignerExcelAddIn.Properties.Resources.HelpFile;
        }
    }
}
