using System.Collections.Generic;
using System.IO;
using SID2Modelica;
using Xunit;

namespace SID2Modelica.Tests
{
    public class ParserTests
    {
        class ListLogger : Logger
        {
            public List<string> Errors = new List<string>();
            public void Info(string message) { }
            public void Warn(string message) { }
            public void Error(string message) { Errors.Add(message); }
        }

        [Fact]
        public void FileWithoutModalBlockLogsTheMissingModal()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "no part here\n");
            var logger = new ListLogger();
            var sid = new SIDFile { logger = logger };
            sid.readFile(path);
            Assert.Contains("Modal class not found in SID file.", logger.Errors);
        }
    }
}
