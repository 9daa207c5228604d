/*
 * Declares the program's command-line switches for the CommandLine parser library, which fills an
 * instance of this class from the arguments. Every switch here is optional; each bool property is
 * true only when its switch is given, and the string and list properties stay unset when theirs is
 * missing.
 */
using System.Collections.Generic;
using CommandLine;

namespace TVAReport
{
    public class CliOptions
    {
        /// <summary>
        /// The comma separator lets one argument carry several node names: "-n A,B,C" yields the
        /// three items A, B and C.
        /// </summary>
        [Option('n', "nodes", Required = false, Separator =',',
            HelpText = "Specify list of enabled tree nodes.")]
        public IEnumerable<string> EnabledTreeNodes { get; set; }

        [Option('b', "batchmode", Required = false, HelpText =
            "If set, the report generator starts with default settings, generates a report and exits.")]
        public bool BatchMode { get; set; }

        [Option('a', "append", Required = false, HelpText =
            "Append data to an existing report.")]
        public bool AppendToReport { get; set; }

        [Option('o', "open", Required = false, HelpText =
            "Opens report after generation.")]
        public bool OpenReport { get; set; }

        [Option('t', "target-report", Required = false, HelpText =
            "Contains the path to a target report.")]
        public string TargetReportPath { get; set; }

        [Option('h', "help", HelpText = "Display this help screen.", Required = false)]
        public bool Help { get; set; }
    }
}
