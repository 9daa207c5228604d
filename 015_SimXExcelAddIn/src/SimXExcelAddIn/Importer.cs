/*
 * Copies simulation results into the active Excel worksheet, or into tab-separated text, as a
 * table with one header row followed by one row per recorded value. The static path reads results
 * from a Model opened on a file. The instance path queries a document object through late-bound
 * dynamic calls. Each path works in two passes: it first sizes the table from the selected
 * results, then fills a 2-D object array and writes it to the sheet in one range assignment.
 * Results with more than one value per row become several columns, labelled by GetSubscript or by
 * the result's DimString.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Application = Microsoft.Office.Interop.Excel.Application;
using Excel = Microsoft.Office.Interop.Excel;

namespace SimXExcelAddIn
{
    public class Importer
    {
        /// <summary>
        /// A null selection imports every result in the file.
        /// </summary>
        public static void ImportResults(string fileName, Excel.Workbook wb)
        { ImportResults(fileName, wb, null); }

        public static void ImportResults(string fileName, Excel.Workbook wb, HashSet<string> selection)
        {
            // The using block disposes the Model after the sheet is written.
            using (var sf = new Model(fileName))
            {
                // Called before Results is enumerated, which both passes below do.
                sf.BeginReadResults();
                Excel.Worksheet ws = wb.ActiveSheet;

                // c ends as the total column count and c2 as the longest first dimension, which is
                // the number of data rows.
                var c = 0;
                var c2 = 0;
                foreach (var item in sf.Results)
                {
                    if (selection == null || selection.Contains(item.Key))
                    {
                        var dim = item.Value.Dimension;
                        // Column count is the product of every dimension after the first. A 1-D
                        // result gives the empty product 1. For example, dim [100,2,3] gives 6
                        // columns and 100 rows.
                        int c4 = 1;
                        for (int k = 1; k < dim.Count(); k++)
                        {
                            c4 *= dim[k];
                        }
                        c += c4;
                        c2 = Math.Max(c2, dim[0]);
                    }
                }

                // Row 0 holds the headers, so the array has c2 + 1 rows.
                object[,] values = new object[c2 + 1, c];

                // If no selected result has any rows, the sheet is left untouched.
                if (c2 > 0)
                {
                    var idx = 0;
                    foreach (var item in sf.Results)
                    {
                        if (selection == null || selection.Contains(item.Key))
                        {
                            var dim = item.Value.Dimension;
                            var rValue = item.Value.Values;
                            if (dim.Count() == 1)
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.Append(item.Key);
                                if (item.Value != null && item.Value.Unit.Length > 0)
                                    sb.Append("[" + item.Value.Unit + "]");
                                values[0, idx] = sb.ToString();

                                for (int k = 0; k < dim[0]; k++)
                                {
                                    // Shorter results are aligned to the bottom. With c2 = 5 and
                                    // dim[0] = 3 they fill rows 3 to 5, and rows 1 and 2 stay
                                    // null, which become empty cells.
                                    values[c2 - dim[0] + 1 + k, idx] = rValue[k];
                                }
                                idx++;

                                continue;
                            }

                            // Überspringen der ersten Dimension
                            int c3 = 1;
                            for (int k = 1; k < dim.Count(); k++)
                            {
                                c3 *= dim[k];
                            }

                            int k1 = c2 - dim[0] + 1;
                            int k2 = 0;
                            // Values fill c3 adjacent columns, then move to the next row. This
                            // expects Values to list the later dimensions fastest.
                            foreach (var item2 in rValue)
                            {
                                values[k1, idx + k2] = item2;
                                k2++;
                                if (k2 >= c3)
                                {
                                    k2 = 0;
                                    k1++;
                                }
                            }

                            // One header per flattened column, with zero-based subscripts such as
                            // "x[1,2]" for dim [n,2,3] and k = 5.
                            for (int k = 0; k < c3; k++)
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.Append(item.Key + "[" + GetSubscript(dim, k) + "]");
                                if (item.Value != null && item.Value.Unit.Length > 0)
                                    sb.Append("[" + item.Value.Unit + "]");
                                values[0, idx] = sb.ToString();
                                idx++;
                            }
                        }
                    }

                    // Excel cells are 1-based, so array element [0,0] lands in A1.
                    ws.Range[ws.Cells[1, 1], ws.Cells[c2 + 1, c]] = values;
                }
            }
        }


        public void ImportResults(dynamic doc, Excel.Workbook wb)
        {
            ImportResults(doc, wb, null);
        }

        /// <summary>
        /// A null selection is replaced by every result whose Protocol flag is set, keyed by its
        /// relative identifier.
        /// </summary>
        public void ImportResults(dynamic doc, Excel.Workbook wb, HashSet<string> selection)
        {
            if (doc != null)
            {
                var results = doc.Results;
                if (selection == null)
                {
                    selection = new HashSet<string>();
                    foreach (var item in results)
                    {
                        if (item.Protocol)
                            selection.Add(item.GetRelIdent(doc));
                    }
                }

                Excel.Worksheet ws = wb.ActiveSheet;

                int c = 0;
                int c2 = 0;

                List<Array> rows = new List<Array>();
                List<string> invalid = new List<string>();
                // The first pass keeps only results that exist, are protocolled and return values.
                // It also sums their columns and takes the largest row count.
                foreach (string item in selection)
                {
                    try
                    {
                        dynamic res = results.Item(item);
                        if (res != null)
                        {
                            Array arr = res.ProtValues(false);
                            if (res.Protocol && arr != null)
                            {
                                c += res.ValueSize;

                                // The row count is the array length divided by ValueSize. For
                                // example, 300 values with ValueSize 3 give 100 rows.
                                c2 = Math.Max(c2, arr.Length / res.ValueSize);
                                rows.Add(arr);
                            }
                            else
                            {
                                invalid.Add(item);
                            }
                        }
                        else
                        {
                            invalid.Add(item);
                        }
                    }
                    catch (ArgumentException)
                    {
                        invalid.Add(item);
                    }
                }

                // Invalid identifiers are removed only after the loop, because the set cannot
                // change while it is being enumerated.
                foreach (string item in invalid)
                {
                    selection.Remove(item);
                }

                if (c > 0)
                {
                    object[,] values = new object[c2 + 1, c];

                    var cell = 0;
                    var row = 0;
                    // The second pass depends on the set enumerating the remaining identifiers in
                    // the same order as the first pass, so that rows[row] belongs to result. row
                    // advances once per result.
                    foreach (string item in selection)
                    {
                        dynamic result = results.Item(item);
                        if (result.ValueSize == 1)
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.Append(result.GetRelIdent(doc));
                            if ((result.Unit).Length > 0)
                            {
                                sb.Append("[" + result.Unit + "]");
                            }
                            values[0, cell] = sb.ToString();

                            // Like the file path, shorter columns are aligned to the bottom of the
                            // table.
                            int k2 = c2 - rows[row].Length + 1;

                            for (int k3 = 0; k3 < rows[row].Length; k3++)
                            {
                                // ProtValues may return a 1-D or a 2-D array. The GetValue call
                                // with the wrong rank throws and is swallowed, so the call that
                                // matches supplies the cell.
                                try
                                {
                                    values[k2, cell] = rows[row].GetValue(k3);
                                }
                                catch { }
                                try
                                {
                                    values[k2, cell] = rows[row].GetValue(k3, 0);
                                }
                                catch { }

                                k2++;
                            }

                            cell++;
                        }
                        else
                        {
                            int k1 = c2 - rows[row].Length / result.ValueSize + 1;
                            int k3 = 0;

                            // foreach over a rectangular array visits the last index fastest, so
                            // each array row fills ValueSize adjacent columns.
                            foreach (var item2 in rows[row])
                            {
                                values[k1, cell + k3] = item2;
                                k3++;
                                if (k3 >= result.ValueSize)
                                {
                                    k3 = 0;
                                    k1++;
                                }
                            }

                            for (int i = 0; i < result.ValueSize; i++)
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.Append(result.GetRelIdent(doc) + "[" + result.DimString[i] + "]");
                                if ((result.Unit).Length > 0)
                                {
                                    sb.Append("[" + result.Unit + "]");
                                }
                                values[0, cell] = sb.ToString();

                                cell++;
                            }
                        }

                        row++;
                    }

                    int startRow = 1;
                    int startCol = 1;
                    // The end column is startCol + c - 1, so the range matches the c columns of
                    // the array exactly.
                    ws.Range[ws.Cells[startRow, startCol], ws.Cells[startRow + c2, startCol + c - 1]] = values;
                }
            }
        }

        /// <summary>
        /// Wraps the single result in a list, so the list overload does all the formatting.
        /// </summary>
        public string ToString(dynamic r, dynamic doc)
        {
            List<dynamic> results = new List<dynamic>();
            results.Add(r);

            return ToString(results, doc);
        }

        /// <summary>
        /// Builds a header line, then data lines separated by "\r" with tab-separated fields. It
        /// returns an empty string as soon as a result is not protocolled or has no values.
        /// </summary>
        public string ToString(List<dynamic> results, dynamic doc)
        {
            bool single = true;
            List<Array> rows = new List<Array>();
            // Holds the number of output rows, which is the minimum across results. The text is
            // therefore cut to the shortest result and read from the top, unlike the sheet import,
            // which aligns to the bottom. It starts at int.MaxValue so the first result sets it.
            int valueSize = int.MaxValue;
            foreach (dynamic r in results)
            {
                rows.Add(r.ProtValues(false));
                if (!r.Protocol || rows.Last() == null)
                {
                    single = false;
                    break;
                }
                valueSize = Math.Min(valueSize, rows.Last().Length / r.ValueSize);
            }
            if (!single)
                return "";

            StringBuilder sb = new StringBuilder();

            int g = 0;
            foreach (dynamic res in results)
            {
                if (res.ValueSize == 1)
                {
                    if (g > 0)
                        sb.Append("\t");
                    sb.Append((res).GetRelIdent(doc));

                    if ((res.Unit).Length > 0)
                    {
                        sb.Append("[" + res.Unit + "]");
                    }
                    g++;
                    continue;
                }

                for (int i = 0; i < res.ValueSize; i++)
                {
                    if (g > 0)
                        sb.Append("\t");
                    sb.Append((res).GetRelIdent(doc));
                    sb.Append("[" + (res).DimString[i] + "]");

                    if ((res.Unit).Length > 0)
                    {
                        sb.Append("[" + res.Unit + "]");
                    }
                    g++;
                }
            }

            for (int r = 0; r < valueSize; r++)
            {
                sb.Append("\r");
                g = 0;
                int resultIdx = 0;
                foreach (dynamic res in results)
                {
                    if (res.ValueSize == 1)
                    {
                        // The value stays 0 if neither the 1-D nor the 2-D read succeeds.
                        double value = 0;

                        try
                        {
                            value = (double)rows[resultIdx].GetValue((int)r);
                        }
                        catch
                        { }

                        try
                        {
                            value = (double)rows[resultIdx].GetValue((int)r, 0);
                        }
                        catch
                        { }

                        if (g > 0)
                            sb.Append("\t");
                        // The number is formatted with the current culture.
                        sb.Append(value.ToString());

                        g++;
                    }
                    else
                    {
                        for (int i = 0; i < res.ValueSize; i++)
                        {
                            if (g > 0)
                                sb.Append("\t");
                            // Multi-valued results must come back as 2-D arrays indexed [row,
                            // component].
                            double value = (double)rows[resultIdx].GetValue((int)r, i);
                            sb.Append(value.ToString());

                            g++;
                        }
                    }

                    resultIdx++;
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Converts a flat column index into comma-separated, zero-based subscripts over every
        /// dimension except the first, using row-major order. For example, dim [10,2,3] with index
        /// 4 gives 4/3 = 1 with remainder 1, then 1/1 = 1, which yields "1,1".
        /// </summary>
        public static string GetSubscript(List<int> dim, int index)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 1; i < dim.Count(); i++)
            {
                // c is the stride of dimension i, the product of all later dimensions. It is 1 for
                // the last dimension.
                int c = 1;
                for (int j = i + 1; j < dim.Count(); j++)
                {
                    c *= dim[j];
                }
                sb.Append((index / c).ToString() + ",");
                index %= c;
            }
            // Removes the trailing comma, so dim needs at least two entries.
            sb.Remove(sb.Length - 1, 1);
            return sb.ToString();
        }
    }
}
