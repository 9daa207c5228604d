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
        /// Single-matrix calls return the first table only, or null when there is none.
        /// </summary>
        public override ModelicaMatrix Import(string fileName, IOSetup setup)
        {
            return MultipleImport(fileName, setup).FirstOrDefault();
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
        /// The stream is disposed when this returns, so an override must read the stream before
        /// returning. A lazy sequence such as an iterator would find it already closed.
        /// </summary>
        public virtual IEnumerable<ModelicaMatrix> MultipleImport(string fileName, IOSetup setup)
        {
            using (var stream = GetImportStream(fileName))
            {
                return MultipleImport(stream, setup);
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
