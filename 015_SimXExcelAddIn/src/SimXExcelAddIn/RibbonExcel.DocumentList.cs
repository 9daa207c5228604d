/*
 * Rebuilds the ribbon's model drop-down from the documents open in the SimX application, and
 * enables the model-dependent buttons only when at least one document is open. Each non-null
 * document becomes an item labelled with its Comment. The item whose Name matches the active
 * document is selected, and UpdateSimulationControls is then called.
 */
using Microsoft.Office.Tools.Ribbon;
using Microsoft.Win32;
using SimXExcelAddIn;
using System;
using System.Windows.Forms;

namespace SimXExcelAddIn
{
    public partial class RibbonExcel : RibbonBase
    {
        void UpdateDocumentList()
        {
            // Disabling the buttons and clearing the items first means that with no open documents
            // the buttons stay off and the list stays empty.
            buttonImportParameters.Enabled = false;
            buttonRefresh.Enabled = false;
            buttonPublish.Enabled = false;
            buttonSelectFromModel.Enabled = false;
            buttonImportResults.Enabled = false;

            dropDownModel.Items.Clear();

            if (Globals.ThisAddIn.SimXApp.Documents.Count > 0)
            {
                //enable all buttons in the current model
                buttonImportParameters.Enabled = true;
                buttonRefresh.Enabled = true;
                buttonPublish.Enabled = true;
                buttonSelectFromModel.Enabled = true;
                buttonImportResults.Enabled = true;

                // Stays -1 when no document name matches the active one, so nothing is selected
                // and UpdateSimulationControls is not called.
                int selectedItemIndex = -1;
                foreach (var d in Globals.ThisAddIn.SimXApp.Documents)
                {
                    if (d != null)
                    {
                        RibbonDropDownItem documentItem = Factory.CreateRibbonDropDownItem();
                        // The .isx icon is the default, kept for paths ending in neither .isx nor
                        // .ism.
                        documentItem.Image = Properties.Resources.isx16;
                        documentItem.Label = d.Comment;
                        documentItem.Tag = d.Name;
                        documentItem.ScreenTip = d.Comment;
                        documentItem.SuperTip = d.FullName;

                        //set the file type icon
                        if (d.FullName.EndsWith(".isx", StringComparison.CurrentCultureIgnoreCase))
                        {
                            documentItem.Image = Properties.Resources.isx16;
                        }
                        else if (d.FullName.EndsWith(".ism", StringComparison.CurrentCultureIgnoreCase))
                        {
                            documentItem.Image = Properties.Resources.ism16;
                        }

                        dropDownModel.Items.Add(documentItem);
                        //select the active document
                        if (d.Name == Globals.ThisAddIn.SimXApp.ActiveDocument.Name)
                        {
                            // Count - 1 is the index of the item just added, so the third added
                            // item gives 2. If several documents share the active name, the last
                            // one wins.
                            selectedItemIndex = dropDownModel.Items.Count - 1;
                            dropDownModel.Image = documentItem.Image;
                            dropDownModel.ScreenTip = documentItem.ScreenTip;
                        }
                    }
                }
                if (selectedItemIndex >= 0)
                {
                    dropDownModel.SelectedItem = dropDownModel.Items[selectedItemIndex];
                    UpdateSimulationControls();
                }
            }
        }

    }
}
