using System;
using System.IO;
using System.Windows.Forms;
using SID2ModelicaGUI.Controls;

namespace SID2ModelicaGUI
{
    static class Program
    {
        /// <summary>
        /// Opens the import window on the SID file given on the command line (or picked in a file dialog)
        /// and, when the import is confirmed, writes the generated Modelica code to standard output.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string sidFilePath = args.Length > 0 ? args[0] : SID2ModelicaForm.OpenSIDFile();
            if (string.IsNullOrEmpty(sidFilePath))
                return;
            TextWriter stdout = Console.Out;
            Console.SetOut(Console.Error); // the parser logs to the console; standard output keeps the model alone
            using (var form = new SID2ModelicaForm(sidFilePath))
            {
                if (form.ShowDialog() == DialogResult.OK)
                    stdout.Write(form.GetModelicaCode());
            }
        }
    }
}
