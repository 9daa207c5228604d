/*
 * Writes one simulation parameter into a worksheet row and returns the next free row index. The
 * caller supplies the row, an optional filter object and two layout flags. When options is
 * non-null, parameters are filtered by nesting, visibility and type, and a skipped parameter
 * leaves the row unchanged. A written parameter fills identifier, comment, unit and value cells,
 * with drop-down validation lists for units, enumeration alternatives and booleans.
 */
using SimX39;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace SimXExcelAddIn
{
	public partial class RibbonExcel : Microsoft.Office.Tools.Ribbon.RibbonBase
	{
        private static int HandleParameter(dynamic doc, Excel.Worksheet ws, dynamic cells, int r, dynamic p, dynamic env, OptionsImportParams options, bool bIdxOffset, bool bKeepFormula)
        {
            // The name relative to env drives the nesting filter, while the name relative to doc
            // is what gets written to the sheet.
            string name = ((string)p.GetRelIdent(env));
            string diagram = ((string)p.GetRelIdent(doc));
            if (options != null)
            {
                // A dotted name such as "a.b" comes from a nested element, so it is skipped unless
                // recursive search is on or both relative names match.
                if (!options.FindRecursive && name.Split('.').Length > 1 && name != diagram)
                    return r;
                // Because && binds tighter than ||, protected parameters are always skipped, while
                // hidden ones are skipped only when inactive parameters are excluded.
                if (p.GetProperty(SimProperty.simIsProtected) != 0 || p.GetProperty(SimProperty.simIsHidden) != 0 && !options.IncludeInactive)
                    return r;
                if (p.IsA(SimEntityClass.simRealParameter) != 0 && !options.IncludeReals || p.IsA(SimEntityClass.simIntParameter) != 0 && !options.IncludeIntegers || (p.IsA(SimEntityClass.simBoolParameter) != 0 && !options.IncludeBooleans || p.IsA(SimEntityClass.simString) != 0 && !options.IncludeStrings))
                    return r;
                // Boolean parameters are also dropped when enumerations are excluded, even if
                // IncludeBooleans is set.
                if (p.IsA(SimEntityClass.simEnumeration) != 0 && !options.IncludeEnumerations || p.IsA(SimEntityClass.simBoolParameter) != 0 && !options.IncludeEnumerations)
                    return r;
            }
            // bIdxOffset shifts both row and column by one, so r = 4 writes the identifier to
            // cells[5, 1] instead of cells[4, 0].
            int num = bIdxOffset ? 1 : 0;
            cells[r + num, num] = diagram;
            // A leading space keeps a comment such as "=x" from being entered as a formula.
            if (p.Comment.StartsWith("="))
            {
                cells[r + num, 1 + num] = " " + p.Comment;
            }
            else
            {
                cells[r + num, 1 + num] = p.Comment;
            }
            cells[r + num, 2 + num] = p.Unit;
            Array units = (Array)p.Execute("GetUnits", new object[1]);
            if (units != null)
            {
                StringBuilder stringBuilder = new StringBuilder();
                // Units are joined with the current culture's list separator, which Excel list
                // validation also expects.
                foreach (object obj in units)
                {
                    if (stringBuilder.Length > 0)
                        stringBuilder.Append(Thread.CurrentThread.CurrentCulture.TextInfo.ListSeparator);
                    stringBuilder.Append(obj.ToString());
                }
                if (stringBuilder.Length > 0)
                {
                    // The unit validation always targets worksheet row r + 1, column 3, whatever
                    // bIdxOffset is.
                    Excel.Range range = ws.Cells[(object)(r + 1), (object)3];
                    range.Validation.Delete();
                    range.Validation.Add(Excel.XlDVType.xlValidateList, Type.Missing, Type.Missing, stringBuilder.ToString(), Type.Missing);
                }
            }
            if (p.IsA(SimEntityClass.simEnumeration) > 0)
            {
                if (p.Current != null)
                {
                    string str = (string)p.Current.Name;
                    // The apostrophe makes Excel store "True" or "False" as text rather than
                    // converting it to a boolean cell.
                    if (string.Compare(str, "True", StringComparison.OrdinalIgnoreCase) == 0 || string.Compare(str, "False", StringComparison.OrdinalIgnoreCase) == 0)
                        str = "'" + str;
                    cells[r + num, 3 + num] = str;
                }
                else
                    cells[r + num, 3 + num] = p.Alternatives.Item(p.Value).Name;
                List<string> mo = new List<string>();
                foreach (dynamic n in p.Alternatives)
                    mo.Add(n.Name);
                if (mo.Count > 0)
                {
                    Excel.Range range = ws.Cells[(object)(r + 1), (object)4];
                    range.Validation.Delete();
                    range.Validation.Add(Excel.XlDVType.xlValidateList, Type.Missing, Type.Missing, string.Join(Thread.CurrentThread.CurrentCulture.TextInfo.ListSeparator, mo), Type.Missing);
                }
            }
            else if (p.IsA(SimEntityClass.simBoolParameter) > 0)
            {
                List<string> bools = new List<string>() { "true", "false" };
                Excel.Range range = ws.Cells[(object)(r + 1), (object)4];
                range.Validation.Delete();
                range.Validation.Add(Excel.XlDVType.xlValidateList, Type.Missing, Type.Missing, string.Join(Thread.CurrentThread.CurrentCulture.TextInfo.ListSeparator, bools), Type.Missing);
                string str = (string)p.Value.ToString();
                if (string.Compare(str, "True", StringComparison.OrdinalIgnoreCase) == 0 || string.Compare(str, "False", StringComparison.OrdinalIgnoreCase) == 0)
                    str = "'" + str;
                cells[r + num, 3 + num] = str;
            }
            else
            {
                // With bKeepFormula set, an existing formula in the value cell is preserved and
                // the value is not written.
                if (!bKeepFormula || !cells[r + num, 3 + num].HasFormula)
                    cells[r + num, 3 + num] = p.Value;
            }
            // Only written parameters advance the row, so skipped parameters leave no gaps.
            ++r;
            return r;
        }
	}
}
