using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace GUILib.ImportWizard.Filter
{
    /// <summary>
    /// Filter implementation that gives default implementations to handle only one matrix instead of an enumeration of matrices.
    /// </summary>
    public abstract class MultipleMatrixIOFilter : ModelicaMatrixIOFilter
    {
        /// <summary>
        /// Single-matrix calls read the file through <see cref="Import(Stream, IOSetup)"/>, which
        /// returns the first table only, or null when there is none, unless a filter overrides it.
        /// </summary>
        public override ModelicaMatrix Import(string fileName, IOSetup setup)
        {
            return base.Import(fileName, setup);
        }

        public override ModelicaMatrix Import(Stream stream, IOSetup setup)
        {
            return MultipleImport(stream, setup).FirstOrDefault();
        }

        public override void Export(string fileName, ModelicaMatrix matrix, IOSetup setup) =>
            MultipleExport(fileName, new[] {matrix}, setup);

        public override void Export(Stream stream, ModelicaMatrix matrix, IOSetup setup) =>
            MultipleExport(stream, new[] {matrix}, setup);

        /// <summary>
        /// The file stays open while the sequence is enumerated and is closed when the enumeration
        /// ends or is disposed.
        /// </summary>
        public virtual IEnumerable<ModelicaMatrix> MultipleImport(string fileName, IOSetup setup)
        {
            using (var stream = GetImportStream(fileName))
            {
                foreach (var matrix in MultipleImport(stream, setup))
                    yield return matrix;
            }
        }

        /// <summary>
        /// The default finds no tables, so Import returns null unless this is overridden.
        /// </summary>
        public virtual IEnumerable<ModelicaMatrix> MultipleImport(Stream stream, IOSetup setup)
        {
            yield break;
        }

        public virtual void MultipleExport(string fileName, IEnumerable<ModelicaMatrix> matrices, IOSetup setup)
        {
            using (var stream = GetExportStream(fileName))
            {
                MultipleExport(stream, matrices, setup);
            }
        }

        public virtual void MultipleExport(Stream stream, IEnumerable<ModelicaMatrix> matrices, IOSetup setup)
        {
        }
    }
}
