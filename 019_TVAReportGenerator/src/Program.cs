/*
 * Parses the command-line options, exits with code 1 if parsing fails, then shows the
 * TVAReportGenerator window with those options and exits with code 0 once it closes.
 */
using System;
using CommandLine;
using System.Windows.Forms;

using TVAReport;

namespace TVAReportGenerator {
    static class Program {
        [STAThread]
        public static void Main( string[] cmdArgs ) {
            CliOptions options = new CliOptions();

            Parser.Default.ParseArguments<CliOptions>( cmdArgs )
                .WithParsed( parsedOptions => options = parsedOptions )
                .WithNotParsed( errors => {
                    Environment.Exit( 1 );
                });

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault( false );

            // Blocks until the window closes.
            Application.Run( new TVAReportGenerator( options ) );

            Environment.Exit( 0 );
        }
    }
}
