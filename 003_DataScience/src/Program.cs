/*
 * Reads the start arguments and runs the add-in's main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace DataScience
{
    static class Program
    {
        /// <summary>
        /// DataScience.exe ["file.csv"] [/w:"working dir"] [/t:"template dir"], as the SRA add-in starts it.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string filePath = "", workingDir = "", templDir = "";
            // Arguments can come in any order. Any argument without /w: or /t: is the file path,
            // and the last one wins. /w:"D:\work" yields D:\work, and an absent option stays
            // empty.
            foreach (string arg in args)
            {
                if (arg.StartsWith("/w:", StringComparison.OrdinalIgnoreCase)) workingDir = arg.Substring(3).Trim('"');
                else if (arg.StartsWith("/t:", StringComparison.OrdinalIgnoreCase)) templDir = arg.Substring(3).Trim('"');
                else filePath = arg;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new DataScienceAddIn(filePath, workingDir, templDir));
        }
    }
}
