/*
 * Takes the SID file path from the first argument, reads it and generates Modelica model text with
 * an empty filter. Writes the result to SIDFile.FilePath with .mo appended, then reports each
 * generation warning through the logger at error level.
 */
using System;
using System.IO;

namespace SID2Modelica
{
    class Program
    {
        static void Main(string[] args)
        {
            Logger logger = new ConsoleLogging();
            if (args.Length == 0)
            {
                logger.Info("No argument given. Please specify the SID file to be converted.");
                return;
            }
            string sidFilePath = args[0];
            if (!File.Exists(sidFilePath))
            {
                logger.Info($"Given file \"{sidFilePath}\" not found.");
                return;
            }

            var sidFile = new SIDFile();
            sidFile.readFile(sidFilePath);
            string filePath = Path.GetFullPath(sidFile.FilePath + ".mo");

            VisitorFilter filter = new VisitorFilter();

            var mslString = sidFile.generateMSL(filter, true);
            File.WriteAllText(filePath, mslString.ToString());
            foreach (string s in mslString.warnings)
                logger.Error(s);
            Console.WriteLine("MSL written to {0}", filePath);
        }
    }
}
