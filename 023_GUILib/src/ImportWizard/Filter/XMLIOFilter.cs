/*
 * Writes ModelicaMatrix tables to XML through the DataTable and DataSet serializers and reads them
 * back. Imports load every table of the XML into a DataSet named "dataSet". Each table is then
 * converted with a per-column converter chosen from the setup's Modelica type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;

namespace GUILib.ImportWizard.Filter
{
    using GUILib.Properties;

    public class XMLIOFilter : MultipleMatrixIOFilter
    {
        public override void Export(string fileName, ModelicaMatrix matrix, IOSetup setup)
        {
            matrix.WriteXml(fileName);
        }

        public override void Export(Stream stream, ModelicaMatrix matrix, IOSetup setup)
        {
            matrix.WriteXml(stream);
        }

        /// <summary>
        /// A DataTable can belong to only one DataSet, so the finally block detaches the matrices
        /// again, even when writing fails. This leaves them free to be added to another set later.
        /// </summary>
        public override void MultipleExport(Stream stream, IEnumerable<ModelicaMatrix> matrices, IOSetup setup)
        {
            DataSet dataSet = new DataSet("dataSet");
            try
            {
                dataSet.Tables.AddRange(matrices.ToArray());
                dataSet.WriteXml(stream);
            }
            finally
            {
                dataSet.Tables.Clear();
            }
        }

        public override void MultipleExport(string fileName, IEnumerable<ModelicaMatrix> matrices, IOSetup setup)
        {
            DataSet dataSet = new DataSet("dataSet");
            try
            {
                dataSet.Tables.AddRange(matrices.ToArray());
                dataSet.WriteXml(fileName);
            }
            finally
            {
                dataSet.Tables.Clear();
            }
        }

        /// <summary>
        /// As an iterator this reads nothing until the result is first enumerated; every table
        /// found in the XML is converted with the same setup type.
        /// </summary>
        public override IEnumerable<ModelicaMatrix> MultipleImport(Stream stream, IOSetup setup)
        {
            DataSet dataSet = new DataSet("dataSet");
            dataSet.ReadXml(stream);
            foreach (DataTable table in dataSet.Tables)
                yield return ConvertTable(table, setup);
        }

        public override IEnumerable<ModelicaMatrix> MultipleImport(string fileName, IOSetup setup)
        {
            DataSet dataSet = new DataSet("dataSet");
            dataSet.ReadXml(fileName);
            foreach (DataTable table in dataSet.Tables)
                yield return ConvertTable(table, setup);
        }

        private ModelicaMatrix ConvertTable(DataTable table, IOSetup setup)
        {
            return table.Convert(GetConverter(setup.Type), setup.Type, false, false);
        }

        /// <summary>
        /// Returns a delegate that converts the value in column index of a row into objects[index].
        /// It uses the invariant culture so numbers parse the same in every locale.
        /// </summary>
        private Action<DataRow, object[], int> GetConverter(ModelicaType type)
        {
            switch (type.ValueType)
            {
                case GUILib.ImportWizard.EnumValueType.Boolean:
                    return (row, objects, index) =>
                    {
                        objects[index] = Convert.ToBoolean(row[index], CultureInfo.InvariantCulture);
                    };
                case GUILib.ImportWizard.EnumValueType.Integer:
                    return (row, objects, index) =>
                    {
                        objects[index] = Convert.ToInt32(row[index], CultureInfo.InvariantCulture);
                    };
                case GUILib.ImportWizard.EnumValueType.Real:
                    return (row, objects, index) =>
                    {
                        if ((row[index] as string) == "INF")
                            objects[index] = Double.PositiveInfinity;
                        else if ((row[index] as string) == "-INF")
                            objects[index] = Double.NegativeInfinity;
                        else if ((row[index] as string) == "NaN")
                            objects[index] = Double.NaN;
                        else
                            objects[index] = Convert.ToDouble(row[index], CultureInfo.InvariantCulture);
                    };
                case GUILib.ImportWizard.EnumValueType.String:
                    return (row, objects, index) =>
                    {
                        objects[index] = Convert.ToString(row[index], CultureInfo.InvariantCulture);
                    };
                case GUILib.ImportWizard.EnumValueType.Enum:
                    return (row, objects, index) =>
                    {
                        // Looks up the alternative by its string value. A missing alternative list
                        // and an unknown value both throw ArgumentException naming the value.
                        ModelicaEnumAlternative alternative = type.EnumAlternatives?.Find(row[index] as string);
                        if (alternative == null)
                            throw new ArgumentException(string.Format(Resources.IOFilterEnumValueMissing, row[index]));
                        objects[index] = alternative;
                    };
                case GUILib.ImportWizard.EnumValueType.Record:
                    // One converter per record component, chosen by column index modulo the
                    // component count, so with 3 components column 4 uses component 1's converter.
                    var converters = type.RecordComponents.Select(GetConverter).ToArray();
                    return (row, objects, index) =>
                    {
                        converters[index % type.RecordComponents.Length](row, objects, index);
                    };
                case GUILib.ImportWizard.EnumValueType.Undefined:
                default:
                    // Undefined and unknown types copy the cell value unchanged.
                    return (row, objects, index) => { objects[index] = row[index]; };
            }
        }
    }
}
