using System.IO;
using GUILib.Properties;

namespace GUILib.ImportWizard.Filter
{
    /// <summary>
    /// Base filter. The stream overloads do nothing here, so subclasses override them.
    /// </summary>
    public abstract class ModelicaMatrixIOFilter
    {
        /// <summary>
        /// Lade Datei aus Datensystem unter Brauch von <see cref="Import(Stream, IOSetup)"/>.
        /// </summary>
        /// <param name="fileName">Dateiname</param>
        /// <param name="setup">Konfiguration für Import</param>
        public virtual ModelicaMatrix Import(string fileName, IOSetup setup)
        {
            using var stream = GetImportStream(fileName);
            return Import(stream, setup);
        }

        protected Stream GetImportStream(string fileName)
        {
            // FileShare.ReadWrite allows files that another process still holds open for writing
            // to be read.
            return File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        }

        /// <summary>
        /// Lies Matrix aus Stream ein.
        /// </summary>
        /// <param name="stream">Stream, aus dem gelesen werden soll</param>
        /// <param name="setup">Konfiguration für Import</param>
        public virtual ModelicaMatrix? Import(Stream stream, IOSetup setup)
        {
            return null;
        }

        /// <summary>
        /// Schreibe Matrix in Datei unter Brauch von <see cref="Export(Stream, ModelicaMatrix, IOSetup)"/>.
        /// </summary>
        /// <param name="fileName">Dateiname</param>
        /// <param name="matrix">Zu schreibendes Objekt</param>
        /// <param name="setup">Konfiguration für Export</param>
        public virtual void Export(string fileName, ModelicaMatrix matrix, IOSetup setup)
        {
            using var stream = GetExportStream(fileName);
            Export(stream, matrix, setup);
        }

        protected Stream GetExportStream(string fileName)
        {
            // An existing file is truncated rather than appended to.
            var mode = File.Exists(fileName) ? FileMode.Truncate : FileMode.Create;
            return new FileStream(fileName, mode, FileAccess.Write);
        }

        /// <summary>
        /// Schreibe Matrix in Stream.
        /// </summary>
        /// <param name="stream">Stream, in den geschrieben werden soll</param>
        /// <param name="matrix">Das Objekt, welches geschrieben werden soll</param>
        /// <param name="setup">Konfiguration für Export</param>
        public virtual void Export(Stream stream, ModelicaMatrix matrix, IOSetup setup)
        {
        }
    }
}
