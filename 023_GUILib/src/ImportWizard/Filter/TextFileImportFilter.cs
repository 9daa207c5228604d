/*
 * Serves as the base for line-oriented text formats: subclasses only split a line into items and
 * join items into a line, while this class turns lines into rows of a ModelicaMatrix and back.
 * Import stores the setup and a new matrix in fields, then feeds each non-empty line through
 * GetItems. When lines are skipped, it takes the first line as column titles; it grows columns as
 * needed and converts each item by the setup's value type and culture. Export writes an optional
 * title line and the rows, formatting values with the same culture.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using GUILib.Properties;

namespace GUILib.ImportWizard.Filter
{
    public abstract class TextFileImportFilter : ModelicaMatrixIOFilter
    {
        /// <summary>
        /// currentSetup is set by Import and Export, currentMatrix only by Import; the helpers and
        /// subclass overrides read them.
        /// </summary>
        protected TextFileIOSetup currentSetup = default!;
        protected ModelicaMatrix currentMatrix = default!;

        /// <summary>
        /// Gibt die einzelnen Elemente einer Zeile einer Ascii-Datei zurück.
        /// </summary>
        /// <param name="line">Zeile aus Ascii-Datei</param>
        protected abstract IEnumerable<string> GetItems(string line);

        /// <summary>
        /// Gibt eine Zeile einer Ascii-Datei zurück.
        /// </summary>
        /// <param name="items">Elemente der Zeile</param>
        protected abstract string? GetLine(IEnumerable<string> items);

        public override ModelicaMatrix Import(Stream stream, IOSetup setup)
        {
            currentSetup = (TextFileIOSetup)setup;
            currentMatrix = new ModelicaMatrix(Resources.DefaultTableName, setup.Type);

            // The encoding is UTF-8 unless a byte order mark says otherwise. The reader is not
            // disposed, so the caller's stream stays open.
            var reader = new StreamReader(stream, Encoding.UTF8, true);
            string? line;
            var lineNumber = 0;

            while ((line = reader.ReadLine()) != null)
            {
                //Leere Zeilen ignorieren
                if (string.IsNullOrEmpty(line))
                {
                    // Skipped empty lines do not advance lineNumber, so the title and skip counts
                    // refer to non-empty lines only.
                    continue;
                }

                // With SkippedLines = 2, the first non-empty line supplies the titles, the second
                // is dropped, and every later line becomes a data row. With 0, there is no title
                // line, and EnsureColumns creates unnamed columns.
                if (lineNumber >= currentSetup.SkippedLines)
                {
                    var items = GetItems(line).ToArray();
                    EnsureColumns(items.Length);
                    AddRow(items);
                }
                else if (lineNumber == 0)
                {
                    AddColumns(GetItems(line));
                }
                lineNumber++;
            }

            return currentMatrix;
        }

        /// <summary>
        /// Lies Zeile aus Ascii-File gemäß Bestimmungen aus currentSetup ein.
        /// </summary>
        /// <param name="items">Elemente der Zeile aus Ascii-File</param>
        private void AddRow(string[] items)
        {
            object[]? row = currentMatrix.NewObjectRow();
            for (var i = 0; i < items.Length; i++)
            {
                row[i] = ParseItem(items[i], i, currentSetup.Type);
            }

            currentMatrix.Rows.Add(row);
        }

        /// <summary>
        /// Konvertiere string in den Wert des Modelica-Typs unter Beachtung von currentSetup.
        /// </summary>
        /// <param name="text">String, der konvertiert werden soll</param>
        /// <param name="columnIndex">Spaltenindex des konvertierten Elements</param>
        /// <param name="type">Modelica-Typ des Elements</param>
        /// <returns>Konvertierter Wert</returns>
        private object ParseItem(string text, int columnIndex, ModelicaType type)
        {
            switch (type.ValueType)
            {
                case EnumValueType.Boolean:
                    // Numbers and booleans are converted with the culture chosen from the decimal
                    // separator, so "1,5" gives 1.5 under a comma setup; a text that does not
                    // convert throws and ends the import.
                    return Convert.ToBoolean(text, currentSetup.Culture);
                case EnumValueType.Integer:
                    return Convert.ToInt32(text, currentSetup.Culture);
                case EnumValueType.Real:
                    return Convert.ToDouble(text, currentSetup.Culture);
                case EnumValueType.Enum:
                {
                    // The text must name one of the type's enumeration alternatives; otherwise the
                    // import stops with an error.
                    var result = ModelicaEnumAlternativeExtensions.Find(type.EnumAlternatives, text);
                    if (result == null)
                    {
                        throw new ArgumentException(string.Format(Resources.IOFilterEnumValueMissing, text));
                    }

                    return result;
                }
                case EnumValueType.Record:
                {
                    // Record columns cycle through the record's components: with 2 components,
                    // column 5 is parsed as component 1, and that component's own type decides the
                    // conversion recursively.
                    var index = columnIndex % type.RecordComponents!.Length;
                    return ParseItem(text, columnIndex, type.RecordComponents[index]);
                }
                case EnumValueType.String:
                case EnumValueType.Undefined:
                default:
                    return text;
            }
        }

        /// <summary>
        /// Füge die Überschriften einer Datei der Matrix hinzu.
        /// </summary>
        /// <param name="titles">Enumerable von Überschriften</param>
        private void AddColumns(IEnumerable<string> titles)
        {
            foreach (var t in titles)
            {
                currentMatrix.AddColumn(t);
            }
        }

        /// <summary>
        /// Counts physical columns and adds ColumnsPerItem of them with each AddColumn. With 2 per
        /// item, an empty matrix and a 5-item line, the count grows 0, 2, 4, 6.
        /// </summary>
        private void EnsureColumns(int count)
        {
            var currentCount = currentMatrix.Columns.Count;
            while (currentCount < count)
            {
                currentMatrix.AddColumn();
                currentCount += currentMatrix.ColumnsPerItem;
            }
        }

        public override void Export(Stream stream, ModelicaMatrix matrix, IOSetup setup)
        {
            currentSetup = (TextFileIOSetup)setup;
            var writer = new StreamWriter(stream, Encoding.UTF8);
            // The title line is written only when SkippedLines is zero or less, and data row i
            // only when i + 1 reaches SkippedLines. With 0 or 1, every row is written; with 2, the
            // first row is left out.
            if (currentSetup.SkippedLines <= 0)
            {
                var line = GetLine(matrix.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                if (line != null)
                {
                    writer.WriteLine(line);
                }
            }

            for (var i = 0; i < matrix.Rows.Count; i++)
            {
                if (i + 1 >= currentSetup.SkippedLines)
                {
                    // Enumeration alternatives are written by their identifier; other values are
                    // formatted with the setup's culture, so 1.5 becomes "1,5" with a comma
                    // separator.
                    var line = GetLine(matrix.Rows[i].ItemArray.Select(o =>
                        o is ModelicaEnumAlternative alternative
                            ? alternative.Ident
                            : string.Format(currentSetup.Culture, "{0}", o)));
                    // A subclass may return null from GetLine to leave that line out.
                    if (line != null)
                    {
                        writer.WriteLine(line);
                    }
                }
            }

            writer.Flush();
        }
    }
}
