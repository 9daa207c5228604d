/*
 * Reads and writes matrices in the brace-delimited list syntax of Modelica tables, such as
 * {{1,2},{3,4}}, either one matrix or a list of them. Every public entry point first stores the
 * setup and a new reader or writer in instance fields, which the private helpers then share.
 * Parsing is a hand-written scanner that peeks one character at a time: EnumerateRow splits one
 * brace group into item strings while respecting nested brackets and quoted strings, and
 * ParseMatrix or ParseRowMatrix turn those strings into rows of a fresh ModelicaMatrix. Export
 * writes the same syntax back, nested according to the setup's dimension count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using GUILib.Properties;

namespace GUILib.ImportWizard.Filter
{
    public class ModelicaIOFilter : MultipleMatrixIOFilter
    {
        /// <summary>
        /// Symbol, welches zum Beginn einer Matrix in Modelica benutzt wird.
        /// </summary>
        public const char BeginTable = '{';

        /// <summary>
        /// Symbol, welches zum Ende einer Matrix in Modelica benutzt wird.
        /// </summary>
        public const char EndTable = '}';

        /// <summary>
        /// Symbol, welches in Modelica als Trennzeichen zwischen Spalten und Reihen benutzt wird.
        /// </summary>
        public const char Separator = ',';

        /// <summary>
        /// Symbol, welches in Modelica zum Beginn und Ende eines Strings genutzt wird.
        /// </summary>
        public const char StringDelimiter = '"';

        /// <summary>
        /// Symbol, welches in Modelica zur Maskierung von Sonderzeichen in Strings benutzt wird.
        /// </summary>
        public const char EscapeCharacter = '\\';

        /// <summary>
        /// Maskierungssymbole, welche für die Verarbeitung in verschiedenen Situationen benötigt werden.
        /// </summary>
        public static readonly Dictionary<char, char> EndSection = new()
        {
            {'\0', '\0'},
            {'(', ')'},
            {'[', ']'},
            {'{', '}'},
            {StringDelimiter, StringDelimiter}
        };

        /// <summary>
        /// These four fields carry state between the entry points and the private helpers; each
        /// entry point assigns the ones it needs before any helper runs, and default! only
        /// satisfies nullable analysis until then.
        /// </summary>
        private StreamWriter writer = default!;
        private IOSetup currentSetup = default!;
        private StreamReader reader = default!;
        /// <summary>
        /// Holds the matrix being filled; CreateMatrix replaces it with a new instance on every
        /// parse, so matrices already handed out are not changed later.
        /// </summary>
        private ModelicaMatrix matrix = default!;

        public override void MultipleExport(Stream stream, IEnumerable<ModelicaMatrix> matrices, IOSetup setup)
        {
            currentSetup = setup;

            // Converting to an array lets the sequence be checked and then indexed without
            // enumerating the caller's sequence again.
            var matrixList = matrices as ModelicaMatrix[] ?? matrices.ToArray();
            if (!matrixList.Any())
            {
                throw new ArgumentException(Resources.MultipleMatrixExportNoTables);
            }

            var rowCount = matrixList.First().Rows.Count;
            var columnCount = matrixList.First().ItemColumns;

            // Every matrix must match the first one's row count and item column count, so the
            // output forms a regular block; for example, a 3×2 matrix and a 3×3 matrix are
            // rejected together.
            if (matrixList.Any(t =>
                t.Rows.Count != rowCount || t.ItemColumns != columnCount))
            {
                throw new ArgumentException(Resources.MultipleMatrixExportDimensionMismatch);
            }

            // The writer is flushed but not disposed, so the caller's stream stays open.
            writer = new StreamWriter(stream);

            writer.Write(BeginTable);
            for (var matrixId = 0; matrixId < matrixList.Length; matrixId++)
            {
                if (matrixId > 0)
                {
                    writer.Write(Separator);
                    // With three dimensions, each following matrix starts on its own line: two
                    // one-row matrices [1,2] and [3,4] give {{{1,2}},\n{{3,4}}}.
                    if (currentSetup.Type.Dimension.Dimensions == 3)
                    {
                        writer.Write('\n');
                    }
                }

                WriteMatrix(matrixList[matrixId]);
            }

            writer.Write(EndTable);
            writer.Flush();
        }

        public override void Export(Stream stream, ModelicaMatrix matrix, IOSetup setup)
        {
            currentSetup = setup;
            writer = new StreamWriter(stream);
            WriteMatrix(matrix);
            writer.Flush();
        }

        /// <summary>
        /// The dimension count shapes the output. With 1, all values go into one flat list, so rows
        /// [1,2] and [3,4] give {1,2,3,4}. With 2, each row gets its own braces and line, giving
        /// {{1,2},\n{3,4}}. With any other count, rows are braced but stay on one line.
        /// </summary>
        private void WriteMatrix(ModelicaMatrix matrix)
        {
            writer.Write(BeginTable);

            for (var r = 0; r < matrix.Rows.Count; r++)
            {
                if (r > 0)
                {
                    writer.Write(Separator);
                    if (currentSetup.Type.Dimension.Dimensions == 2)
                    {
                        writer.Write('\n');
                    }
                }

                if (currentSetup.Type.Dimension.Dimensions != 1)
                {
                    writer.Write(BeginTable);
                }

                for (var c = 0; c < matrix.ItemColumns; c++)
                {
                    if (c > 0)
                    {
                        writer.Write(Separator);
                    }

                    writer.Write(matrix.ItemToString(matrix.Rows[r], c));
                }

                if (currentSetup.Type.Dimension.Dimensions != 1)
                {
                    writer.Write(EndTable);
                }
            }

            writer.Write(EndTable);
        }

        /// <summary>
        /// Aktuelles Zeichen im Stream, ohne es zu verbrauchen.
        /// </summary>
        private char CurrentCharacter => (char)reader.Peek();

        /// <inheritdoc cref="MultipleMatrixIOFilter.MultipleImport"/>
        public override IEnumerable<ModelicaMatrix> MultipleImport(Stream stream, IOSetup setup)
        {
            // Because this is an iterator, these assignments and all parsing run only once the
            // caller starts enumerating, and each matrix is parsed only when the caller asks for
            // the next one.
            currentSetup = setup;
            reader = new StreamReader(stream);
            // The outer brace opens the list of matrices; each ParseMatrix below reads its own
            // inner braces.
            ReadSpecialCharacter(BeginTable);

            while (true)
            {
                ParseMatrix();
                // Each yielded matrix is a separate object, because the next ParseMatrix creates a
                // new one.
                yield return matrix;
                // ParseMatrix leaves the reader past any whitespace, so a comma here means another
                // matrix follows and a closing brace ends the list.
                if (CurrentCharacter == Separator)
                {
                    MoveToNextCharacter();
                    SkipWhiteSpace();
                    continue;
                }

                if (CurrentCharacter == EndTable)
                {
                    MoveToNextCharacter();
                    SkipWhiteSpace();
                    break;
                }
                // Any other character is neither separator nor end, so this call fails with an
                // error naming the expected closing brace.
                ReadSpecialCharacter(EndTable);
            }

            SkipWhiteSpace();
            // Only whitespace may follow the closing brace; other trailing text is reported with
            // its position. Because this check runs after the last yield, the error appears only
            // when the caller enumerates to the end.
            if (HasNextCharacter())
            {
                throw new ArgumentException(
                    string.Format(Resources.ModelicaImportErrorUnexpectedEnd,
                        reader.BaseStream.Position - reader.ReadToEnd().Length));
            }
        }

        /// <inheritdoc cref="ModelicaMatrixIOFilter.Import(Stream, IOSetup)"/>
        public override ModelicaMatrix Import(Stream stream, IOSetup setup)
        {
            currentSetup = setup;
            reader = new StreamReader(stream);

            // With one dimension, the input is a flat list such as {1,2,3}, read into a single
            // column; otherwise it is a list of rows such as {{1,2},{3,4}}.
            if (currentSetup.Type.Dimension.Dimensions != 1)
            {
                ParseMatrix();
            }
            else
            {
                ParseRowMatrix();
            }


            // Both parsers finish by skipping whitespace, so any character still available here is
            // trailing text after the matrix and is rejected.
            if (HasNextCharacter())
            {
                throw new ArgumentException(
                    string.Format(Resources.ModelicaImportErrorUnexpectedEnd,
                        reader.BaseStream.Position - reader.ReadToEnd().Length));
            }

            return matrix;
        }

        /// <summary>
        /// Lies 2D-Matrix ein.
        /// </summary>
        private void ParseMatrix()
        {
            CreateMatrix();
            // Reads the outer brace; each row then reads its own braces inside EnumerateRow.
            ReadSpecialCharacter(BeginTable);

            while (true)
            {
                // ToArray consumes the whole row, including its closing brace, before the next
                // character is checked for a separator.
                var items = EnumerateRow().ToArray();
                // A row whose length differs from the item columns known so far logs a warning,
                // but only while the default logger's warning count is still zero.
                if (matrix.ItemColumns > 0 && matrix.ItemColumns != items.Length &&
                    Logger.DefaultInstance.WarningCount == 0)
                {
                    Logger.DefaultInstance.LogWarning(Resources.ModelicaImportWarningAppendRow);
                }

                // Adds one column for each index from the current item column count up to the row
                // length, named by its one-based index. After {1,2} has created columns "1" and
                // "2", a following {3,4,5} adds column "3".
                for (var c = matrix.ItemColumns; c < items.Length; c++)
                {
                    matrix.AddColumn((c + 1).ToString());
                }

                var row = matrix.NewObjectRow();
                for (var c = 0; c < items.Length; c++)
                {
                    matrix.ParseItem(row, c, items[c]);
                }

                matrix.Rows.Add(row);
                //Wenn es Kommazeichen gibt, handelt es sich um iteriertes Parsen.
                if (CurrentCharacter != Separator)
                {
                    break;
                }

                MoveToNextCharacter();
                SkipWhiteSpace();
            }

            // The outer closing brace must follow the last row; ReadSpecialCharacter also skips
            // the whitespace after it, which the callers' trailing-text checks rely on.
            ReadSpecialCharacter(EndTable);
        }

        /// <summary>
        /// Lies den String in eine Zeile der Matrix ein.
        /// </summary>
        /// <param name="text">Der Text, der als Zeile gelesen werden soll</param>
        /// <returns>Einen Enumerator mit den Spaltenelementen der eingelesenen Zeile als Strings</returns>
        public static IEnumerable<string> EnumerateExpressions(string text)
        {
            var reader = new ModelicaIOFilter();
            // A separate instance gets its own reader over the text wrapped in braces, so
            // EnumerateRow can split a bare comma list. For example, a, f(b, c) gives "a" and
            // "f(b, c)", because the comma inside the parentheses is nested.
            using var mem = reader.reader = new StreamReader(
                new MemoryStream(Encoding.Default.GetBytes(BeginTable + text + EndTable)));
            // ToArray runs the lazy iterator now, while the reader is still open, because the
            // using declaration disposes it on return. Empty items are allowed: "" yields nothing,
            // "a," yields only "a", and "a,,b" yields "a", "" and "b".
            return reader.EnumerateRow(true).ToArray();
        }

        /// <summary>
        /// Lies Vektor ein.
        /// </summary>
        private void ParseRowMatrix()
        {
            CreateMatrix();
            // A vector is stored as a single column named "1".
            matrix.AddColumn("1");
            var row = matrix.NewObjectRow();

            foreach (var item in EnumerateRow())
            {
                matrix.ParseItem(row, 0, item);
                matrix.Rows.Add(row);
            }
        }

        /// <summary>
        /// Erstelle Matrix und setze Dimension entsprechend.
        /// </summary>
        private void CreateMatrix()
        {
            // Each parse starts from a new matrix typed by the current setup, so the results of
            // earlier calls stay separate.
            matrix = new ModelicaMatrix(Resources.DefaultTableName, currentSetup.Type);
        }

        /// <summary>
        /// Lies Reihe in Prozedur ein.
        /// </summary>
        private IEnumerable<string> EnumerateRow(bool allowEmptyItems = false)
        {
            // Expects the row's opening brace; characters are then collected into items until the
            // closing brace at nesting depth zero.
            ReadSpecialCharacter(BeginTable);
            var sb = new StringBuilder();
            // Holds the opening characters of the brackets and string currently open; commas and
            // braces act as syntax only while it is empty.
            var sectionBeginStack = new Stack<char>();
            // Counts consecutive backslashes directly before the current character, to decide
            // whether a quote is escaped.
            var escapeCharacters = 0;
            while (HasNextCharacter())
            {
                // At depth zero, a comma ends the current item and a closing brace ends the row; a
                // bare opening brace is not allowed at this level.
                if (sectionBeginStack.Count == 0)
                {
                    if (CurrentCharacter == Separator)
                    {
                        yield return sb.ToString().Trim();
                        sb.Clear();
                        MoveToNextCharacter();
                        continue;
                    }

                    if (CurrentCharacter == EndTable)
                    {
                        // An item that is completely empty when the row closes, as in {} or {1,},
                        // is an error unless empty items are allowed; a space before the brace
                        // already counts as content.
                        if (sb.Length > 0 || allowEmptyItems)
                        {
                            break;
                        }

                        throw new ArgumentException(string.Format(Resources.ModelicaImportErrorUnexpectedCharacter,
                            CurrentCharacter,
                            reader.BaseStream.Position - reader.ReadToEnd().Length + 1));
                    }


                    if (CurrentCharacter == BeginTable)
                    {
                        throw new ArgumentException(string.Format(Resources.ModelicaImportErrorUnexpectedCharacter,
                            CurrentCharacter,
                            reader.BaseStream.Position - reader.ReadToEnd().Length + 1));
                    }
                }

                // Every other character, brackets and quotes included, stays part of the item
                // text.
                sb.Append(CurrentCharacter);

                // With an empty stack, TryPeek yields '\0', which the '\0' entry of EndSection
                // maps to itself, so the lookup always finds a key. Otherwise, the character is
                // compared with the closer of the innermost open section.
                if (CurrentCharacter == EndSection[sectionBeginStack.TryPeek()])
                {
                    // A quote closes a string only after an even number of backslashes. In "a\"b"
                    // the middle quote follows one backslash and stays inside the string; in "a\\"
                    // the last quote follows two and closes it.
                    if (CurrentCharacter != StringDelimiter ||
                        escapeCharacters % 2 == 0)
                    {
                        sectionBeginStack.Pop();
                    }
                }
                else if (sectionBeginStack.TryPeek() != StringDelimiter)
                {
                    // Outside a string, an opening bracket or a quote opens a nested section. A
                    // closing bracket that does not match the innermost one, such as the ] in (a],
                    // or a stray ) at depth zero, is an error.
                    if (EndSection.ContainsKey(CurrentCharacter))
                    {
                        sectionBeginStack.Push(CurrentCharacter);
                    }
                    else if (EndSection.Values.Contains(CurrentCharacter))
                    {
                        throw new ArgumentException(string.Format(Resources.ModelicaImportErrorUnexpectedCharacter,
                            CurrentCharacter,
                            reader.BaseStream.Position - reader.ReadToEnd().Length + 1));
                    }
                }

                // Any character other than a backslash resets the run, so only backslashes
                // directly before a quote count.
                if (CurrentCharacter == EscapeCharacter)
                {
                    escapeCharacters++;
                }
                else
                {
                    escapeCharacters = 0;
                }

                MoveToNextCharacter();
            }

            // Reaching the end of the input with a section still open reports the missing closer,
            // such as ) for an unclosed (.
            if (sectionBeginStack.Count > 0)
            {
                throw new ArgumentException(string.Format(Resources.ModelicaImportErrorSpecialCharacter,
                    EndSection[sectionBeginStack.Peek()],
                    reader.BaseStream.Position - reader.ReadToEnd().Length + 1));
            }

            // Consumes the row's closing brace and the whitespace after it, leaving the reader on
            // the next separator or brace for the caller.
            ReadSpecialCharacter(EndTable);
            // The last item is yielded unless it is empty and empty items are allowed, so {}
            // yields nothing in that case.
            if (sb.Length > 0 || !allowEmptyItems)
            {
                yield return sb.ToString().Trim();
            }
        }

        /// <summary>
        /// Prüfe, ob Zeichen (abgesehen von Leerzeichen) passt und gehe zu nächsten Zeichen.
        /// </summary>
        /// <param name="character">Spezifisches Zeichen</param>
        private void ReadSpecialCharacter(char character)
        {
            SkipWhiteSpace();
            if (CurrentCharacter != character)
            {
                // The position is the base stream position, read before ReadToEnd consumes the
                // rest, minus the length of that rest, plus one to make it one-based. With 10
                // single-byte characters fully buffered and 4 unread, the current character is
                // reported at 7.
                throw new ArgumentException(string.Format(Resources.ModelicaImportErrorSpecialCharacter,
                    character,
                    reader.BaseStream.Position - reader.ReadToEnd().Length + 1));
            }

            MoveToNextCharacter();
            SkipWhiteSpace();
        }

        /// <summary>
        /// Überspringe Leerzeichen.
        /// </summary>
        private void SkipWhiteSpace()
        {
            while (HasNextCharacter())
            {
                if (!char.IsWhiteSpace(CurrentCharacter))
                {
                    break;
                }

                MoveToNextCharacter();
            }
        }

        /// <summary>
        /// Gehe zu nächsten Zeichen.
        /// </summary>
        private void MoveToNextCharacter()
        {
            // Discards one character, so the Peek-based CurrentCharacter then shows the next one.
            reader.Read();
        }

        /// <summary>
        /// Überprüfe, ob das aktuelle Zeichen den Stream-Ende-Wert enthält.
        /// </summary>
        /// <returns>Gibt true zurück, wenn noch nächstes Zeichen da</returns>
        private bool HasNextCharacter()
        {
            return !reader.EndOfStream;
        }
    }
}
