/*
 * Implements Logger by prefixing each message with its level, storing it in Messages and printing
 * it to the console. Errors print in dark red and warnings in dark yellow, through a disposable
 * helper that restores the previous console colour afterwards.
 */
using System;
using System.Collections.Generic;

namespace SID2Modelica
{
    public class ConsoleLogging : Logger
    {
        public List<string> Messages { get; set; } = new List<string>(); 
        public void Error(string message)
        {
            message = "[error] " + message;
            Messages.Add(message);
            // The using block puts the previous foreground colour back after the line is written,
            // so later console output is not left coloured.
            using (new ConsoleLoggerTemporaryProps(ConsoleColor.DarkRed))
                Console.WriteLine(message);
        }

        public void Info(string message)
        {
            message = "[info] " + message;
            Messages.Add(message);
            Console.WriteLine(message);
        }

        public void Warn(string message)
        {
            message = "[warning] " + message;
            Messages.Add(message);
            using (new ConsoleLoggerTemporaryProps(ConsoleColor.DarkYellow))
                Console.WriteLine(message);
        }

        private class ConsoleLoggerTemporaryProps : IDisposable
        {
            private ConsoleColor prevColor;

            public ConsoleLoggerTemporaryProps(ConsoleColor textColor)
            {
                this.prevColor = Console.ForegroundColor;
                Console.ForegroundColor = textColor;
            }
            public void Dispose()
            {
                Console.ForegroundColor = prevColor;
            }
        }
    }
}
