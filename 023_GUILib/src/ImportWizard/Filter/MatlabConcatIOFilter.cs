/*
 * Reads and writes a matrix as bracketed text such as [1, 2; 3, 4], with ';' between rows and ','
 * between items. Import parses recursively: ParseMatrix reads either one bracketed table, whose
 * cells may themselves be tables, or a single item through ParseItem. BuildMatrix then places the
 * parsed blocks side by side within a row and stacks the rows. The reader, writer and setup live
 * in fields that the helpers share, so Import sets the reader and setup, and Export the writer,
 * before the helpers use them. Malformed text raises ArgumentException carrying a character
 * position.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using GUILib.Properties;

namespace GUILib.ImportWizard.Filter
{
    public class MatlabConcatIOFilter : ModelicaMatrixIOFilter
    {
        public const char BeginTable = '[';
        public const char EndTable = ']';
        public const char RowSeparator = ';';
        public const char ColumnSeparator = ',';
        public const char StringDelimiter = '"';
        public const char EscapeCharacter = '\\';

        private StreamWriter writer;
        private IOSetup currentSetup;
        private StreamReader reader;

        /// <summary>
        /// Stores end markers for a given subsection.
        /// </summary>
        public static readonly Dictionary<char, char> EndSection = new Dictionary<char, char>
        {
            ['\0'] = '\0',
            ['('] = ')',
            ['['] = ']',
            ['{'] = '}',
            ['"'] = '"'
        };

        /// <summary>
        /// Counts the number of characters at the beginning ignoring whitespace are the given character.
        /// </summary>
        /// <param name="text">The characters to search.</param>
        /// <param name="character">The character to count.</param>
        /// <returns></returns>
        public static int Count(IEnumerable<char> text, char character)
        {
            // Whitespace is skipped rather than counted: for " [ [x" and '[' the result is 2,
            // stopping at x.
            var n = 0;
            foreach (var c in text)
            {
                if (char.IsWhiteSpace(c))
                {
                    continue;
                }
                if (c != character)
                {
                    return n;
                }
                n++;
            }
            return n;
        }

        /// <summary>
        /// Exports the matrix to a stream.
        /// </summary>
        /// <param name="stream">The stream to export to.</param>
        /// <param name="matrix">The matrix to export from.</param>
        /// <param name="setup">The export setup.</param>
        public override void Export(Stream stream, ModelicaMatrix matrix, IOSetup setup)
        {
            // The writer is flushed but not disposed, so the caller's stream is not closed here.
            writer = new StreamWriter(stream);
            WriteTable(matrix);
            writer.Flush();
        }

        private void WriteTable(ModelicaMatrix matrix)
        {
            // Rows are joined with "; " and items with ", ", so a 2×2 matrix is written as [a, b;
            // c, d], each item formatted by ItemToString.
            writer.Write(BeginTable);
            for (var i = 0; i < matrix.Rows.Count; i++)
            {
                if (i > 0)
                {
                    writer.Write(RowSeparator);
                    writer.Write(' ');
                }

                for (var j = 0; j < matrix.ItemColumns; j++)
                {
                    if (j > 0)
                    {
                        writer.Write(ColumnSeparator);
                        writer.Write(' ');
                    }
                    writer.Write(matrix.ItemToString(matrix.Rows[i], j));
                }
            }
            writer.Write(EndTable);
        }

        /// <summary>
        /// The current character.
        /// </summary>
        private char CurrentCharacter => (char)reader.Peek();

        /// <summary>
        /// Imports the matrix from a stream.
        /// </summary>
        /// <param name="stream">The stream to import from.</param>
        /// <param name="setup">The import setup.</param>
        /// <returns></returns>
        public override ModelicaMatrix Import(Stream stream, IOSetup setup)
        {
            currentSetup = setup;
            reader = new StreamReader(stream);
            var matrix = ParseMatrix();
            // The whole input has to be one matrix, so anything but whitespace after it is an
            // error.
            SkipWhiteSpace();
            if (HasNextCharacter())
            {
                // The position is the base stream position minus the length of the unread text,
                // plus one. Reading to the end does no harm here because an exception follows.
                throw new ArgumentException(string.Format(Resources.MatlabConcatImportUnexpectedCharacter, CurrentCharacter, reader.BaseStream.Position - reader.ReadToEnd().Length + 1));
            }
            return matrix;
        }

        private ModelicaMatrix ParseMatrix()
        {
            SkipWhiteSpace();
            // Anything not starting with '[' is a single item, so the cells of a bracketed table
            // can be plain items or nested tables.
            if (CurrentCharacter != BeginTable)
            {
                return ParseItem();
            }

            MoveToNextCharacter();
            var matrix = new List<List<ModelicaMatrix>>();
            var row = new List<ModelicaMatrix>();
            matrix.Add(row);
            while (true)
            {
                var item = ParseMatrix();
                row.Add(item);
                SkipWhiteSpace();
                // After each cell, ']' ends the table and ';' starts a new row. Any other
                // character is consumed as the column separator. If input ends with the table
                // still open, the missing-separator error is raised.
                if (CurrentCharacter == EndTable)
                {
                    MoveToNextCharacter();
                    break;
                }
                if (CurrentCharacter == RowSeparator)
                {
                    row = new List<ModelicaMatrix>();
                    matrix.Add(row);
                    MoveToNextCharacter();
                }
                else
                {
                    if (!HasNextCharacter())
                    {
                        throw new ArgumentException(string.Format(Resources.MatlabConcatImportMissingSeparator, EndTable, RowSeparator, ColumnSeparator, reader.BaseStream.Position));
                    }
                    MoveToNextCharacter();
                }
            }
            return BuildMatrix(matrix);
        }

        private ModelicaMatrix ParseItem()
        {
            // Brackets and quotes are tracked on a stack so that separators inside (), [], {} or a
            // quoted string stay part of the item. Only ',', ';' or ']' at depth zero ends it, and
            // end of input ends it too.
            var bracketStack = new Stack<char>();
            var escape = 0;
            var textBuilder = new StringBuilder();
            while (HasNextCharacter())
            {
                if (bracketStack.Count == 0 && new[]{ ColumnSeparator, RowSeparator, EndTable }.Contains(CurrentCharacter))
                {
                    //if it is a separating character when the bracket stack is at level zero
                    if (textBuilder.Length == 0)
                    {
                        // An empty item, as in [1,,2] or [], is rejected here.
                        throw new ArgumentException(string.Format(Resources.MatlabConcatImportUnexpectedCharacter, CurrentCharacter, reader.BaseStream.Position - reader.ReadToEnd().Length + 1));
                    }
                    break;
                }
                textBuilder.Append(CurrentCharacter);
                // EndSection has a '\0' entry so that a '\0' from TryPeek still finds a key. A
                // closing quote pops only after an even number of backslashes, so in "a\"b" the
                // inner quote, with one backslash before it, stays inside the string.
                if (CurrentCharacter == EndSection[bracketStack.TryPeek()])
                {
                    if (CurrentCharacter != StringDelimiter || escape % 2 == 0)
                    {
                        //if the character is the corresponding end character
                        bracketStack.Pop();
                    }
                }
                else if (bracketStack.TryPeek() != StringDelimiter)
                {
                    if (EndSection.ContainsKey(CurrentCharacter))
                    { 
                        //if the character is the start of a section with a corresponding end character
                        bracketStack.Push(CurrentCharacter);
                    }
                    else if (EndSection.Values.Contains(CurrentCharacter))
                    {
                        //if the character is an end character with no corresponding start character
                        throw new ArgumentException(string.Format(Resources.MatlabConcatImportUnexpectedCharacter, CurrentCharacter, reader.BaseStream.Position - reader.ReadToEnd().Length + 1));
                    }
                }
                // escape counts the consecutive backslashes just before the current character and
                // resets on any other character.
                if (CurrentCharacter == EscapeCharacter)
                {
                    escape++;
                }
                else
                {
                    escape = 0;
                }
                MoveToNextCharacter();
            }
            if (bracketStack.Count > 0)
            {
                // The message names the closer that the innermost open section needs, taken from
                // EndSection.
                throw new ArgumentException(string.Format(Resources.MatlabConcatImportMissingCharacter, EndSection[bracketStack.Peek()], reader.BaseStream.Position - reader.ReadToEnd().Length + 1));
            }
            // if the stack count is greater than 0 there are unclosed double quotes or unclosed sections. This means we cannot be sure to have found the complete item.

            return BuildSingleItemMatrix(textBuilder.ToString().Trim());
        }

        private ModelicaMatrix BuildMatrix(List<List<ModelicaMatrix>> matrixMatrix)
        {
            var matrix = new ModelicaMatrix(Resources.DefaultTableName, currentSetup.Type);

            // rowOffset is the first target row of the current block row, and rowExpected is the
            // column total of the first block row, which every later block row must equal. For
            // example, [[1;2], [3;4]; [5, 6]] gives a first block row of two 2×1 blocks, so two
            // rows and a column total of 2. It then gives a row of two 1×1 blocks, also 2 wide,
            // for a 3×2 result.
            var rowOffset = 0;
            var rowExpected = -1;
            foreach (var matrixRow in matrixMatrix)
            {
                var columnOffset = 0;
                var rowCount = -1;
                foreach (var imported in matrixRow)
                {
                    if (rowCount < 0)
                    {
                        // Target rows are added once per block row, from the height of its first
                        // block, and every later block in that row must have the same height.
                        rowCount = imported.Rows.Count;
                        for (var i = 0; i < rowCount; i++)
                        {
                            matrix.AddRow();
                        }
                    }
                    if (imported.Rows.Count != rowCount)
                    {
                        throw new ArgumentException(string.Format(Resources.MatlabConcatImportRowCountMismatch, rowCount, columnOffset, imported.Rows.Count, imported.Columns.Count));
                    }
                    for (var i = 0; i < imported.Rows.Count; i++)
                    {
                        var importedRow = imported.Rows[i];
                        var row = matrix.Rows[i + rowOffset];
                        for (var j = 0; j < imported.Columns.Count; j++)
                        {
                            // Columns are created on demand and named by their 1-based number.
                            if (j + columnOffset >= matrix.Columns.Count)
                            {
                                matrix.AddColumn($"{matrix.Columns.Count + 1}");
                            }

                            var item = importedRow[j];
                            row[j + columnOffset] = item;
                        }
                    }
                    columnOffset += imported.Columns.Count;
                }
                if (rowExpected < 0)
                {
                    rowExpected = columnOffset;
                }
                if (columnOffset != rowExpected)
                {
                    throw new ArgumentException(string.Format(Resources.MatlabConcatImportColumnCountMismatch, rowOffset, rowExpected, rowCount, columnOffset));
                }
                rowOffset += rowCount;
            }
            return matrix;
        }

        private ModelicaMatrix BuildSingleItemMatrix(string text)
        {
            var matrix = new ModelicaMatrix(Resources.DefaultTableName, currentSetup.Type);
            // A single item becomes a 1×1 matrix with column "1", its text converted by the
            // matrix's own ParseItem. Any failure there is rethrown as ArgumentException with the
            // item's text and its start position, found by also subtracting the text length.
            matrix.AddColumn("1");
            try
            {
                var items = matrix.NewObjectRow();
                matrix.ParseItem(items, 0, text);
                matrix.Rows.Add(items);
            }
            catch (Exception e)
            {
                throw new ArgumentException(string.Format(Resources.MatlabConcatImportParseError, text, reader.BaseStream.Position - reader.ReadToEnd().Length - text.Length + 1, e.Message));
            }

            return matrix;
        }

        private bool SkipWhiteSpace()
        {
            var skipped = false;
            while (HasNextCharacter())
            {
                if (!char.IsWhiteSpace(CurrentCharacter))
                {
                    break;
                }
                MoveToNextCharacter();
                skipped = true;
            }
            return skipped;
        }

        private void MoveToNextCharacter()
        {
            reader.Read();
        }

        private bool HasNextCharacter()
        {
            return !reader.EndOfStream;
        }
    }
}
