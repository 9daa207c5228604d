/*
 * Reads and writes MATLAB .mat files as ModelicaMatrix tables, one matrix per 2-D slice of a
 * variable. Every public entry point first stores its MATLABIOSetup in currentSetup, and the
 * private helpers read it for the variable name, transpose flag and Modelica type, so the helpers
 * must only run after that assignment. Import opens the file, finds the variable by name, picks a
 * typed element reader with GetIndexer and fills a table from CreateTable through ImportTable.
 * Export flattens tables with GetTableData and GetHeader and writes them through AddVariable,
 * adding separate header and data variables for curve types.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Numerics;

using MatIOWrapper.Marshaling;
using MatIOWrapper.Data;

namespace GUILib.ImportWizard.Filter
{
    using GUILib.Properties;
        
    /// <summary>
    /// Provides methods to export and import MATLAB ".mat" files
    /// </summary>
    public class MATLABIOFilter : MultipleMatrixIOFilter
    {
        #region Fields

        /// <summary>
        /// Setup of the running import or export call. Each public method overwrites it at its
        /// start, and ImportTable, CreateTable, AddVariable and GetTableData read it.
        /// </summary>
        private MATLABIOSetup currentSetup;

        #endregion
        #region Static Methods

        /// <summary>
        /// Checks if the specified <see cref="EnumValueType"/> is matched by the type of a MATLAB variable.
        /// </summary>
        /// <param name="valueType">The modelica value type.</param>
        /// <param name="classString">The matlab element class string.</param>
        public static bool IsTypeMatch(EnumValueType valueType, string classString)
        {
            // Boolean accepts only logical classes, sparse or not. Integer and Real accept every
            // listed numeric class, so an integer variable can feed a Real table. Record and Enum
            // never match. Any other type accepts all classes except the struct class and the
            // MatlabArray class string.
            switch (valueType)
            {
                case GUILib.ImportWizard.EnumValueType.Boolean:
                    return classString == MatlabSparseLogicalArray.ElementClassString ||
                        classString == MatlabLogicalArray.ElementClassString;
                case GUILib.ImportWizard.EnumValueType.Integer:
                case GUILib.ImportWizard.EnumValueType.Real:
                    return classString == MatlabSparseDoubleArray.ElementClassString ||
                        classString == MatlabDoubleArray.ElementClassString ||
                        classString == MatlabSingleArray.ElementClassString ||
                        classString == MatlabUInt64Array.ElementClassString ||
                        classString == MatlabInt64Array.ElementClassString ||
                        classString == MatlabUInt32Array.ElementClassString ||
                        classString == MatlabInt32Array.ElementClassString ||
                        classString == MatlabUInt16Array.ElementClassString ||
                        classString == MatlabInt16Array.ElementClassString ||
                        classString == MatlabUInt8Array.ElementClassString ||
                        classString == MatlabInt8Array.ElementClassString;
                case GUILib.ImportWizard.EnumValueType.Record:
                case GUILib.ImportWizard.EnumValueType.Enum:
                    return false; // Not supported.
                case GUILib.ImportWizard.EnumValueType.String:
                case GUILib.ImportWizard.EnumValueType.Undefined:
                default:
                    return classString != MatlabStruct.ElementClassString &&
                        classString != MatlabArray.ElementClassString;
            }
        }

        #endregion
        #region IMultipleMatrixIOFilter Implementation

        /// <summary>
        /// Returns the slices of the first variable whose name equals the setup name exactly, or an
        /// empty sequence if none does. Without indices every 2-D slice is returned; with indices
        /// only the slice they select.
        /// </summary>
        public override IEnumerable<ModelicaMatrix> MultipleImport(string fileName, IOSetup setup)
        {
            currentSetup = (MATLABIOSetup)setup;
            
            using (MatFile file = MatFileIO.OpenRead(fileName))
                foreach (MatlabArray variable in file)
                {
                    using (variable)
                    {
                        if (!string.Equals(variable.Name, currentSetup.VariableName))
                            continue;
                        if (currentSetup.MatrixIndeces == null)
                            return ImportTables(variable).ToArray();

                        // Two leading zeros address row 0, column 0 of the selected slice, e.g.
                        // indices {2} give {0, 0, 2}. The resulting linear index becomes the
                        // offset that ImportTable adds to each element index.
                        ulong rowIndex = variable.ToIndex(new ulong[2].Concat(currentSetup.MatrixIndeces).ToArray());
                        return new[] { ImportTable(variable, rowIndex, GetIndexer(variable)) };
                    }
                }
            return Enumerable.Empty<ModelicaMatrix>();
        }

        /// <summary>
        /// Imports only the first 2-D slice (offset 0) of the first variable with the setup name,
        /// and returns null when no variable matches.
        /// </summary>
        public override ModelicaMatrix Import(string fileName, IOSetup setup)
        {
            this.currentSetup = (MATLABIOSetup)setup;

            using (MatFile file = MatFileIO.OpenRead(fileName))
                foreach (MatlabArray variable in file)
                {
                    using (variable)
                    {
                        if (!string.Equals(variable.Name, currentSetup.VariableName))
                            continue;

                        return ImportTable(variable, 0, GetIndexer(variable));
                    }
                }
            return null;
        }

        /// <summary>
        /// Yields one table per slice, stepping the element offset by the slice size; for a 3x4x2
        /// array the size is 12, so tables start at offsets 0 and 12. The indexer is built once and
        /// shared by all slices.
        /// </summary>
        private IEnumerable<ModelicaMatrix> ImportTables(MatlabArray variable)
        {
            ulong size = variable.RowCount*variable.ColumnCount;
            var indexer = GetIndexer(variable);
            
            for (ulong offset = 0; offset < (ulong)variable.LongCount; offset += size)
                yield return ImportTable(variable, offset, indexer);
        }

        /// <summary>
        /// Fills a fresh table with the RowCount*ColumnCount elements that start at tableOffset in
        /// the variable's element list. ToIndeces maps each local element index to a row and
        /// column; with Transpose set they are swapped, matching the swapped shape CreateTable
        /// made.
        /// </summary>
        private ModelicaMatrix ImportTable(MatlabArray variable, ulong tableOffset, Func<ulong, object> indexer)
        {
            ModelicaMatrix table = CreateTable(variable);

            ulong highestIndex = variable.RowCount * variable.ColumnCount;
            for (ulong i = 0; i < highestIndex; i++)
            {
                ulong[] currentIndeces = variable.ToIndeces(i);
                if (currentSetup.Transpose)
                    table.Rows[(int)currentIndeces[1]][(int)currentIndeces[0]] = indexer(i + tableOffset);
                else
                    table.Rows[(int)currentIndeces[0]][(int)currentIndeces[1]] = indexer(i + tableOffset);
            }

            return table;
        }

        /// <summary>
        /// Writes one matrix. Without Transpose the stored dimensions are {matrix rows, matrix
        /// columns}; with it they are swapped. For curve types the first row and column are
        /// headers: a 4x5 matrix without Transpose yields _data 4x5 (all cells), _x 1x4 (first row
        /// minus corner), _y 1x3 (first column minus corner) and _f 3x4 (cells without headers).
        /// </summary>
        public override void Export(string fileName, ModelicaMatrix matrix, IOSetup setup)
        {
            currentSetup = (MATLABIOSetup)setup;

            int columns = currentSetup.Transpose ? matrix.Columns.Count : matrix.Rows.Count;
            int rows = currentSetup.Transpose ? matrix.Rows.Count : matrix.Columns.Count;

            // Removes any earlier file so Create starts from an empty one; File.Delete does
            // nothing when the file is absent.
            System.IO.File.Delete(fileName);

            using (MatFile file = MatFileIO.Create(fileName))
                if (currentSetup.Type.IsCurve)
                {
                    // The empty using blocks only dispose each array handle returned by
                    // AddVariable right after it is written.
                    using (AddVariable(file, $"{currentSetup.VariableName}_data", new ulong[] { (ulong)columns, (ulong)rows },
                        GetTableData(new[] { matrix }, false)))
                    { }
                    using (AddVariable(file, $"{currentSetup.VariableName}_x", new ulong[] { 1, (ulong)rows - 1 },
                        GetHeader(new[] { matrix }, currentSetup.Transpose ? 1 : 0)))
                    { }
                    using (AddVariable(file, $"{currentSetup.VariableName}_y", new ulong[] { 1, (ulong)columns - 1},
                        GetHeader(new[] { matrix }, !currentSetup.Transpose ? 1 : 0)))
                    { }
                    using (AddVariable(file, $"{currentSetup.VariableName}_f", new ulong[] { (ulong)columns - 1, (ulong)rows - 1 },
                        GetTableData(new[] { matrix }, true)))
                    { }
                }
                else
                {
                    using (AddVariable(file, currentSetup.VariableName, new ulong[] { (ulong)columns, (ulong)rows },
                        GetTableData(new[] { matrix }, false)))
                    { }
                }
        }

        /// <summary>
        /// Writes several equally shaped matrices as one 3-D variable whose third dimension is the
        /// table count. For curve types _z also holds the corner cell of each table; three 4x5
        /// tables without Transpose give _data 4x5x3, _x 1x4, _y 1x3, _z 1x3 and _f 3x4x3.
        /// </summary>
        public override void MultipleExport(string fileName, IEnumerable<ModelicaMatrix> matrices, IOSetup setup)
        {
            // A null setup casts to null and is rejected below; a setup of another type throws
            // InvalidCastException here.
            currentSetup = (MATLABIOSetup)setup;
            if (currentSetup == null)
                throw new ArgumentNullException(nameof(setup));
            if (matrices == null)
                throw new ArgumentNullException(nameof(matrices));

            ModelicaMatrix[] tables = matrices.ToArray();
            int tableCount = tables.Length;

            if (tableCount == 0)
                throw new ArgumentException(Resources.MultipleMatrixExportNoTables, nameof(matrices));

            int rowCount = tables[0].Rows.Count;
            int columnCount = tables[0].Columns.Count;

            // All tables must match the first one's shape, since GetTableData and GetHeader take
            // their sizes from tables[0] only.
            if (tables.Any(t => t.Rows.Count != rowCount || t.Columns.Count != columnCount))
                throw new ArgumentException(Resources.MultipleMatrixExportDimensionMismatch, nameof(matrices));

            // Swapping makes the stored dimensions follow the transposed layout that GetTableData
            // writes.
            if (currentSetup.Transpose)
            {
                int temp = rowCount;
                rowCount = columnCount;
                columnCount = temp;
            }

            System.IO.File.Delete(fileName);

            using (MatFile file = MatFileIO.Create(fileName))
                if (currentSetup.Type.IsCurve)
                {
                    using (AddVariable(file, $"{currentSetup.VariableName}_data", new ulong[] { (ulong)rowCount, (ulong)columnCount, (ulong)tableCount },
                        GetTableData(tables, false)))
                    { }
                    using (AddVariable(file, $"{currentSetup.VariableName}_x", new ulong[] { 1, (ulong)columnCount - 1 },
                        GetHeader(tables, currentSetup.Transpose ? 1 : 0)))
                    { }
                    using (AddVariable(file, $"{currentSetup.VariableName}_y", new ulong[] { 1, (ulong)rowCount - 1 },
                        GetHeader(tables, !currentSetup.Transpose ? 1 : 0)))
                    { }
                    using (AddVariable(file, $"{currentSetup.VariableName}_z", new ulong[] { 1, (ulong)tableCount },
                        GetHeader(tables, 2)))
                    { }
                    using (AddVariable(file, $"{currentSetup.VariableName}_f", new ulong[] { (ulong)rowCount - 1, (ulong)columnCount - 1, (ulong)tableCount },
                        GetTableData(tables, true)))
                    { }
                }
                else
                {
                    using (AddVariable(file, currentSetup.VariableName, new[] { (ulong)rowCount, (ulong)columnCount, (ulong)tableCount },
                        GetTableData(tables, false)))
                    { }
                }
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Builds an empty table in the layout of one slice, with columns named "1", "2" and so on.
        /// Row and column counts are swapped when Transpose is set, e.g. a 2x3 variable gives 3
        /// rows of 2 columns.
        /// </summary>
        private ModelicaMatrix CreateTable(MatlabArray variable)
        {
            ModelicaMatrix table = new ModelicaMatrix(variable.Name, currentSetup.Type);
            ulong numColumns = currentSetup.Transpose ? variable.RowCount : variable.ColumnCount;
            ulong numRows = currentSetup.Transpose ? variable.ColumnCount : variable.RowCount;

            for (ulong i = 0; i < numColumns; i++)
                table.AddColumn((i + 1).ToString());
            for (ulong i = 0; i < numRows; i++)
                table.AddRow();

            return table;
        }

        /// <summary>
        /// Picks a reader for the array's concrete element type so ImportTable need not check the
        /// type per element. Booleans come back as 1 or 0, and complex values as a string such as
        /// "1.5+-2*i" for 1.5 and -2. Any other array type throws ArgumentOutOfRangeException.
        /// </summary>
        private Func<ulong, object> GetIndexer(MatlabArray array)
        {
            if (array is GenericMatlabArray<Complex>)
                return i => { Complex item = ((GenericMatlabArray<Complex>)array)[i]; return $"{item.Real}+{item.Imaginary}*i"; };
            if (array is GenericMatlabArray<double>)
                return i => ((GenericMatlabArray<double>)array)[i];
            if (array is GenericMatlabArray<float>)
                return i => ((GenericMatlabArray<float>)array)[i];
            if (array is GenericMatlabArray<ulong>)
                return i => ((GenericMatlabArray<ulong>)array)[i];
            if (array is GenericMatlabArray<long>)
                return i => ((GenericMatlabArray<long>)array)[i];
            if (array is GenericMatlabArray<uint>)
                return i => ((GenericMatlabArray<uint>)array)[i];
            if (array is GenericMatlabArray<int>)
                return i => ((GenericMatlabArray<int>)array)[i];
            if (array is GenericMatlabArray<ushort>)
                return i => ((GenericMatlabArray<ushort>)array)[i];
            if (array is GenericMatlabArray<short>)
                return i => ((GenericMatlabArray<short>)array)[i];
            if (array is GenericMatlabArray<byte>)
                return i => ((GenericMatlabArray<byte>)array)[i];
            if (array is GenericMatlabArray<sbyte>)
                return i => ((GenericMatlabArray<sbyte>)array)[i];
            if (array is GenericMatlabArray<bool>)
                return i => ((GenericMatlabArray<bool>)array)[i] ? 1 : 0;
            if (array is GenericMatlabArray<char>)
                return i => ((GenericMatlabArray<char>)array)[i];
            if (array is MatlabCell)
                return i => ((MatlabCell)array)[i];
            throw new ArgumentOutOfRangeException(nameof(array));
        }

        /// <summary>
        /// Writes data under the setup's value type: Boolean, Integer and Real become logical,
        /// Int32 and double arrays, Enum writes each alternative's Ident, and every other type
        /// writes strings. Cast throws InvalidCastException if any boxed item is not exactly the
        /// target type, e.g. a boxed long for an Integer setup.
        /// </summary>
        private MatlabArray AddVariable(MatFile file, string name, ulong[] dimensions, object[] data)
        {
            switch (currentSetup.Type.ValueType)
            {
                case GUILib.ImportWizard.EnumValueType.Boolean:
                    return MatlabArrayFactory.AddLogicalArray(file, name, dimensions, data.Cast<bool>().ToArray());
                case GUILib.ImportWizard.EnumValueType.Integer:
                    return MatlabArrayFactory.AddInt32Array(file, name, dimensions, data.Cast<int>().ToArray());
                case GUILib.ImportWizard.EnumValueType.Real:
                    return MatlabArrayFactory.AddDoubleArray(file, name, dimensions, data.Cast<double>().ToArray());
                case GUILib.ImportWizard.EnumValueType.Enum:
                    return MatlabArrayFactory.AddStringArray(file, name, dimensions, data.Select(o => ((ModelicaEnumAlternative)o).Ident).ToArray());
                default:
                    return MatlabArrayFactory.AddStringArray(file, name, dimensions, data.Cast<string>().ToArray());
            }
        }

        /// <summary>
        /// Flattens the tables into one array, one table after another, optionally dropping the
        /// first row and column. Without Transpose the row index runs fastest (i + j*rows); with it
        /// the column index does (j + i*columns). In a 2x3 table, cell (0,1) goes to slot 2 or slot
        /// 1 respectively. Throws when no data row or column remains.
        /// </summary>
        private object[] GetTableData(ModelicaMatrix[] tables, bool removeHeaders)
        {
            int headerOffset = removeHeaders ? 1 : 0;
            int rows = tables[0].Rows.Count - headerOffset;
            int columns = tables[0].Columns.Count - headerOffset;
            int tableSize = rows*columns;
            int tableCount = tables.Length;

            if (rows < 1 || columns < 1)
                throw new ArgumentException(Resources.MATLABIOExportNoData, nameof(tables));

            object[] data = new object[tableCount*tableSize];

            for (int k = 0; k < tableCount; k++)
            {
                ModelicaMatrix currentTable = tables[k];
                for (int i = 0; i < rows; i++)
                {
                    DataRow row = currentTable.Rows[i + headerOffset];
                    for (int j = 0; j < columns; j++)
                    {
                        object item = row[j + headerOffset];
                        if (currentSetup.Transpose)
                            data[j + i*columns + k * tableSize] = item;
                        else
                            data[i + j*rows + k * tableSize] = item;
                    }
                }
            }

            return data;
        }

        /// <summary>
        /// Dimension 0 returns the first row without its corner cell and dimension 1 the first
        /// column without it, both from the first table only. Dimension 2 returns the corner cell
        /// of every table. Any other value throws.
        /// </summary>
        private object[] GetHeader(ModelicaMatrix[] tables, int dimension)
        {
            switch (dimension)
            {
                case 0:
                    ModelicaMatrix firstTable = tables[0];
                    DataRow row = firstTable.Rows[0];
                    object[] rowOutput = new object[firstTable.Columns.Count - 1];
                    for (int i = 0; i < firstTable.Columns.Count - 1; i++)
                        rowOutput[i] = row[i + 1];
                    return rowOutput;
                case 1:
                    firstTable = tables[0];
                    object[] columnOutput = new object[firstTable.Rows.Count - 1];
                    for (int i = 0; i < firstTable.Rows.Count - 1; i++)
                        columnOutput[i] = firstTable.Rows[i + 1][0];
                    return columnOutput;
                case 2:
                    object[] surfaceOutput = new object[tables.Length];
                    for (int i = 0; i < tables.Length; i++)
                        surfaceOutput[i] = tables[i].Rows[0][0];
                    return surfaceOutput;
                default:
                    throw new ArgumentOutOfRangeException(nameof(dimension));
            }
        }

        #endregion
    }
}
