using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using SafetyDesignerExcelAddIn.Properties;
using SimX39;

namespace SafetyDesignerExcelAddIn
{
    /// <summary>
    /// A container for static method related to file dialogs.
    /// </summary>
    public static class FileDialogService 
    {
        /// <summary>
        /// Gets the initial directory to use for the File Save/Open dialog
        /// </summary>
        /// <param name="fileName">The (possibly empty) filename of a file. This can also contain a directory.</param>
        /// <returns>A directory, or null.</returns>
        public static string GetInitialDirectoryFromFileName(String fileName)
        {
            if(string.IsNullOrEmpty(fileName))
            {
                return null;
            }

            // Did we get a file name? Or a directory?
            if(File.Exists(fileName))
            {
                // A path naming an existing file yields its containing folder, so the dialog opens
                // beside that file.
                return Path.GetDirectoryName(fileName);
            }
            
            // Or maybe it is a directory. Walk up until there is an actual directory?
            while (!string.IsNullOrEmpty(fileName) && !Directory.Exists(fileName))
            {
                fileName = Path.GetDirectoryName(fileName);
            }

            // Loop ends either at an existing directory or at null or empty, once a root or bare
            // name has no parent; "C:\a\b\missing.txt" with only "C:\a" present gives "C:\a".
            return fileName;
        }
    }
    /// <summary>
    /// A service which opens a <see cref="SaveFileDialog"/>.
    /// </summary>
    public class SaveFileDialogService : IUserDialogService
    {
        private readonly SaveFileDialog dialog;

        public SaveFileDialogService(string exportFilter)
        {
            dialog = new SaveFileDialog
            {
                Filter = exportFilter,
                RestoreDirectory = true // reset the cwd after the dialog is closed.
            };
        }

        public string GetUserInput()
        {
            // The previous FileName seeds the folder; when nothing usable is found, the last
            // InitialDirectory is kept rather than cleared.
            dialog.InitialDirectory = FileDialogService.GetInitialDirectoryFromFileName(dialog.FileName)
                                      ?? dialog.InitialDirectory;
            // FileName is cleared after its folder has been read, so the name box starts empty;
            // the chosen name is read back on the next call.
            dialog.FileName = String.Empty; // restart your typing?

            // Cancel or any result other than OK gives null, so callers must treat null as no
            // selection.
            return DialogResult.OK != dialog.ShowDialog() ? null : dialog.FileName;
        }
    }

    /// <summary>
    /// A service which opens an <see cref="OpenFileDialog"/>.
    /// </summary>
    public class OpenFileDialogService : IUserDialogService
    {
        private readonly OpenFileDialog dialog;

        public OpenFileDialogService(string importFilter, string initialFileName = null)
        {
            dialog = new OpenFileDialog
            {
                Filter = importFilter,
                RestoreDirectory = true, // reset the cwd after the dialog is closed. 
                FileName = initialFileName,
            };
        }

        public string GetUserInput()
        {
            // Same as the save service: the constructor's initialFileName only steers the first
            // folder, later calls use the previous pick.
            dialog.InitialDirectory = FileDialogService.GetInitialDirectoryFromFileName(dialog.FileName)
                                      ?? dialog.InitialDirectory;
            dialog.FileName = String.Empty; // restart your typing?

            return DialogResult.OK != dialog.ShowDialog() ? null : dialog.FileName;
        }
    }

    /// <summary>
    /// A service to open the file dialog to import a HiP-HOPS model file.
    /// </summary>
    public class HiPHOPSImportDialogService : OpenFileDialogService
    {
        /// <summary>
        /// Passes a folder, not a file, as the initial name; GetInitialDirectoryFromFileName walks
        /// up from it if it does not exist.
        /// </summary>
        public HiPHOPSImportDialogService() 
            : base(Resources.HiPHOPSImportFilter, 
                Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData),"Temp"))
        {
        }
    }

    internal class ModelicaType
    {
        public SimModelicaClass Class { get; set; }
        public string Name { get; set; }
        public string BaseComponent { get; set; }
        public string BaseType { get; set; }
        /// <summary>
        /// Gets or sets the element sim model parameters relating to failure output ports.
        /// </summary>
        public ModelicaParameter[] Parameters { get; set; }

        public override string ToString()
        {
            var ClassDef = $"{ToString(Class)} {Name} \"{Name}\"";
            // With a BaseType the header ends in a semicolon, e.g. "model Pump \"Pump\" extends
            // Base;"; without one it has none.
            return string.IsNullOrEmpty(BaseType) ? ClassDef : $"{ClassDef} extends {BaseType};";
        }

        public void AppendTo(System.Text.StringBuilder sb)
        {
            sb.AppendLine(this.ToString());

            // Null Parameters yields a type with only its header and end line.
            if (Parameters != null)
            {
                foreach (var param in Parameters)
                {
                    param.AppendTo(sb);
                }
            }

            sb.AppendLine($"end {Name};");
        }
        public static string ToString(SimModelicaClass modelicaClass)
        {
            switch (modelicaClass)
            {
                case SimModelicaClass.simModModel:
                    return "model";
                case SimModelicaClass.simModBlock:
                    return "block";
                case SimModelicaClass.simModClass:
                // Unknown enum values fall back to "class", so output is always a valid keyword.
                default:
                    return "class";
            }
        }
    }

    internal class ModelicaParameter
    {
        public string Name { get; set; }
        public string BaseName { get; set; }
        public string Comment { get { return $"Switch for {BaseName} event"; } }
        public string DefaultValue { get; set; }

        public void AppendTo(System.Text.StringBuilder sb)
        {
            sb.AppendLine(this.ToString());
        }

        public override string ToString()
        {
            // For Name "sw", DefaultValue "true", BaseName "Leak" this gives _iti_parameter
            // Boolean sw=true "Switch for Leak event" placed on the Failure Events dialog tab.
            return $"_iti_parameter Boolean {Name}={DefaultValue} \"{Comment}\" annotation(Dialog(tab=\"Failure Events\"));";
        }
    }
}
