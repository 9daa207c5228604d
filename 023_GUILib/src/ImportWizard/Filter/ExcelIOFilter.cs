/*
 * Immutable option holders for spreadsheet transfer. The import setup names the worksheet and cell
 * range to read. The export setup says whether to write as a table and carries a DataTable of
 * enumerations. Both pass the Modelica type on to IOSetup.
 */
using System;
using System.Data;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

using A = DocumentFormat.OpenXml.Drawing;
using C = DocumentFormat.OpenXml.Drawing.Charts;

namespace GUILib.ImportWizard.Filter
{
    using GUILib.Properties;

    
    public class XLSXImportSetup : IOSetup
    {
        public XLSXImportSetup(ModelicaType type, string worksheetName, RangeRef range)
            : base(type)
        {
            WorksheetName = worksheetName;
            Range = range;
        }

        public string WorksheetName { get; }
        public RangeRef Range { get; }
    }
        

    public class XLSXExportSetup : IOSetup
    {
        public XLSXExportSetup(ModelicaType type, bool asTable, DataTable enums)
            : base(type)
        {
            AsTable = asTable;
            Enums = enums;
        }

        public bool AsTable { get; }
        public DataTable Enums { get; }
    }
}
