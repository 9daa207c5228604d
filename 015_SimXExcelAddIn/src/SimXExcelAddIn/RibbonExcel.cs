/*
 * Part of an Excel ribbon class that holds its tab, groups, separators, model drop-down and
 * buttons, plus an importer reference, and reacts to the simulation application's document events.
 * The open, new and close handlers each call UpdateDocumentList with no arguments, so any of these
 * events leads to the same refresh call.
 */
using System.ComponentModel;

using Microsoft.Office.Tools.Ribbon;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;
using System.Windows.Forms;

namespace SimXExcelAddIn
{
    public partial class RibbonExcel : RibbonBase
    {
        private Importer importer;

        private System.ComponentModel.IContainer components;
        internal Microsoft.Office.Tools.Ribbon.RibbonTab tabSimulationX;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupParameters;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupConnection;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator2;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDownModel;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupImport;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox box1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupHelp;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonConnect;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonStart;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonStop;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonReset;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonImportParameters;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonRefresh;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonPublish;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonImportResults;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonImportFromFile;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonSelectFromModel;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonSelectFromFile;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonHelp;

        private void Application_WorkbookActivate(Excel.Workbook Wb)
        {
        }

        /// <summary>
        /// The opened document argument is not passed on, so UpdateDocumentList gets no hint of
        /// which document raised the event.
        /// </summary>
        private void SimXApp_AfterOpenDocument(object ThisDocument)
        {
            UpdateDocumentList();
        }

        /// <summary>
        /// A new document takes the same path as an opened one, with its document argument unused
        /// in the same way.
        /// </summary>
        private void SimXApp_AfterNewDocument(object ThisDocument)
        {
            UpdateDocumentList();
        }

        /// <summary>
        /// The close event carries no document at all, yet it still ends in the same argument-free
        /// UpdateDocumentList call.
        /// </summary>
        private void SimXApp_AfterCloseDocument()
        {
            UpdateDocumentList();
        }
    }
}
