/*
 * These tests check the SID parser by writing SID text to temporary files, reading them with
 * SIDFile into a ListLogger and collecting every block visited by travelBlock. Assertions then
 * look at block names, Taylor trimming results and the exact warning and error texts. Two tests
 * instead run the assembly's entry point on a file and compare the Modelica text written next to
 * it at path + ".mo". Modal and Taylor build small inputs whose line layout is fixed, which the
 * line numbers in expected messages depend on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SID2Modelica;
using Xunit;

namespace SID2Modelica.Tests
{
    public class ParserTests : IDisposable
    {
        /// <summary>
        /// The folder is created during field initialisation, so every test instance starts with
        /// its own empty folder.
        /// </summary>
        readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
        public void Dispose() => Directory.Delete(dir, true);

        /// <summary>
        /// Warnings and errors are kept as exact strings so tests can match them; info messages are
        /// dropped.
        /// </summary>
        class ListLogger : Logger
        {
            public List<string> Warnings = new List<string>();
            public List<string> Errors = new List<string>();
            public void Info(string message) { }
            public void Warn(string message) { Warnings.Add(message); }
            public void Error(string message) { Errors.Add(message); }
        }

        class BlockCollector : SIDBlockVisitor
        {
            public List<SIDBlock> Blocks = new List<SIDBlock>();
            /// <summary>
            /// Every block handed to visit is recorded in call order, and an Ok result is returned
            /// for it.
            /// </summary>
            public override VisitContext visit(SIDBlock block)
            {
                Blocks.Add(block);
                return new VisitContext(this, SIDVisitResult.Ok, block);
            }
        }

        string WriteTemp(string text)
        {
            string path = Path.Combine(dir, Guid.NewGuid().ToString("N") + ".SID_FEM");
            File.WriteAllText(path, text);
            return path;
        }

        List<SIDBlock> Read(string text, ListLogger logger)
        {
            // The logger must be set before readFile so messages raised while parsing reach it.
            var sid = new SIDFile { logger = logger };
            sid.readFile(WriteTemp(text));
            var collector = new BlockCollector();
            sid.travelBlock(collector);
            return collector.Blocks;
        }

        static string Modal(string body) => "new part(1)\n new modal\n  frame\n  end frame\n" + body + " end modal\nend part\n";

        /// <summary>
        /// nrow, ncol, nq and nqn are fixed at 2, 2, 1 and 1; each entry is indented one level
        /// deeper than the block name.
        /// </summary>
        static string Taylor(string name, int order, int structure, params string[] entries) =>
            $"  {name}\n   order = {order}\n   nrow = 2\n   ncol = 2\n   nq = 1\n   nqn = 1\n   structure = {structure}\n"
            + string.Concat(entries.Select(e => "   " + e + "\n")) + $"  end {name}\n";

        /// <summary>
        /// The sample covers text before the part, a node whose origin is all zeros, a node with
        /// data, Fortran D exponents and an mmi block that uses the key struct.
        /// </summary>
        const string SmallSid = @"leading text before the part
new part(1)
 new modal
  refmod
   mass = 2.5D+00
   nelastq = 1
   ielastq(1) = bending
  end refmod
  frame
   new node = 1
    rframe = body
    origin
     order = 1
     nrow = 3
     ncol = 1
     nq = 1
     structure = 3
     m0(1,1) = 0.0
     m1(1,1,1) = 0.0
    end origin
   end node
   new node = 2
    rframe = body
    origin
     order = 1
     nrow = 3
     ncol = 1
     nq = 1
     structure = 3
     m0(1,1) = 1.0D+00
     m1(2,1,1) = 1.5D-03
    end origin
   end node
  end frame
  mmi
   order = 0
   nrow = 2
   ncol = 2
   struct = 2
   m0(1,1) = 1.0
   m0(1,2) = 0.5
  end mmi
 end modal
end part
";

        /// <summary>
        /// The expected output shows the all-zero origin reduced to order 0 with structure zero and
        /// no data, m1(2,1,1) placed in the second row, and the mmi data becoming J with the
        /// symmetric m0 filled out.
        /// </summary>
        const string SmallModelica = @"model Model1
	extends SimModel;
	SID.Modal modal1(
		refmod(
			mass = 2.5E+00,
			nelastq = 1,
			ielastq={""bending""}
		),
		frame={
			SID.Node(
				rframe = ""body"",
				origin = SID.TaylorSID(
					order = 0,
					nrow = 3,
					ncol = 1,
					nq = 1,
					structure = SID.TaylorStructure.zero
				)
			),
			SID.Node(
				rframe = ""body"",
				origin = SID.TaylorSID(
					order = 1,
					nrow = 3,
					ncol = 1,
					nq = 1,
					structure = SID.TaylorStructure.general,
					m0 = {{1.0E+00},{0},{0}},
					m1 = {{{0}},{{1.5E-03}},{{0}}}
				)
			)
		},
		J(
			order = 0,
			nrow = 2,
			ncol = 2,
			structure = SID.TaylorStructure.symmetric,
			m0 = {{1.0,0.5},{0.5,0}}
		)
	);
end Model1;";

        [Fact]
        public void ProgramConvertsSidFileToModelicaBesideIt()
        {
            // Line endings are normalised so the comparison does not depend on how this source
            // file stores its verbatim strings.
            string path = WriteTemp(SmallSid.Replace("\r\n", "\n"));
            // Main is invoked by reflection with the file path as its only argument.
            typeof(SIDFile).Assembly.EntryPoint.Invoke(null, new object[] { new[] { path } });

            string mo = File.ReadAllText(path + ".mo").Replace("\r\n", "\n");
            Assert.Equal(SmallModelica.Replace("\r\n", "\n"), mo);
        }

        [Fact]
        public void IndexedValuesListedOutOfOrderAreWrittenInIndexOrder()
        {
            // ielastq(2) is listed before ielastq(1) while nelastq becomes 2.
            string path = WriteTemp(SmallSid.Replace("\r\n", "\n").Replace("nelastq = 1\n   ielastq(1) = bending", "nelastq = 2\n   ielastq(2) = torsion\n   ielastq(1) = bending"));
            typeof(SIDFile).Assembly.EntryPoint.Invoke(null, new object[] { new[] { path } });

            Assert.Contains("ielastq = {\"bending\",\"torsion\"}", File.ReadAllText(path + ".mo"));
        }

        // Order trimming: the order drops while the higher coefficients are all zero, unneeded blocks go,
        // an all-zero m0 turns the structure to zero, zero/identity structures never keep data.
        [Theory]
        [InlineData(2, 3, new[] { "m0(1,1) = 1", "m1(1,1,1) = 1", "mn(1,1,1) = 1" }, 2, 3, "m0 m1 mn", 1, 1)]
        [InlineData(2, 3, new[] { "m0(1,1) = 1", "m1(1,1,1) = 1", "mn(1,1,1) = 0" }, 1, 3, "m0 m1", 1, 0)]
        [InlineData(1, 3, new[] { "m0(1,1) = 1", "m1(1,1,1) = 0.0D+00" }, 0, 3, "m0", 0, 0)]
        [InlineData(1, 3, new[] { "m0(1,1) = 0", "m1(1,1,1) = 0" }, 0, 0, "", 0, 0)]
        [InlineData(2, 4, new[] { "m0(1,1) = 1", "m1(1,1,1) = 1", "mn(1,1,1) = 1" }, 0, 4, "", 0, 0)]
        public void TaylorOrderIsTrimmedToTheDataPresent(int order, int structure, string[] entries,
            int expectedOrder, int expectedStructure, string expectedMatrices, int expectedNq, int expectedNqn)
        {
            // Worked examples from the rows: an order-2 block whose mn is all zero drops to order
            // 1, loses mn and gets nqn 0; when order reaches 0, nq also becomes 0; with structure
            // 4 every matrix is removed even though the data is nonzero.
            var logger = new ListLogger();
            var blocks = Read(Modal(Taylor("Ct", order, structure, entries)), logger);

            var ct = blocks.Single(b => b.name == "Ct");
            Assert.Empty(logger.Errors);
            Assert.Equal(expectedOrder, ct.getTaylorOrder());
            Assert.Equal(expectedStructure, ct.getChild("structure").IntValue);
            Assert.Equal(expectedNq, ct.getChild("nq").IntValue);
            Assert.Equal(expectedNqn, ct.getChild("nqn").IntValue);
            // Entries sharing a name (several m0 lines) appear as separate children, so names are
            // reduced with Distinct.
            Assert.Equal(expectedMatrices, string.Join(" ", ct.blockChildren.Where(b => b.name.StartsWith("m")).Select(b => b.name).Distinct()));
        }

        [Fact]
        public void FortranDExponentsAreReadAndWrittenAsE()
        {
            // Only a D exponent is rewritten; "0.25" has none and is returned as it was.
            Assert.Equal("1.5E-03", SIDBlock.ConvertNumberString("1.5D-03"));
            Assert.Equal("2.0E+01", SIDBlock.ConvertNumberString("2.0D+01"));
            Assert.Equal("0.25", SIDBlock.ConvertNumberString("0.25"));
            // The text after the '=' is parsed after the D exponent is converted, giving 1500.
            Assert.Equal(1500.0, new SIDLine("   x = 1.5D+03", 1).DoubleValue);
        }

        [Fact]
        public void DotDecimalsAreReadWhereTheCultureUsesAComma()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // de-DE writes decimals with a comma, so a parse that depends on the culture would
            // misread "1.5".
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                Assert.Equal(1.5, new SIDLine("   x = 1.5", 1).DoubleValue);
                // Setting DoubleValue rewrites Value, which must use a dot under this culture too.
                var line = new SIDLine("   x = 0", 1) { DoubleValue = 0.25 };
                Assert.Equal("0.25", line.Value);
            }
            finally
            {
                // The thread culture is restored so later tests on the same thread are not
                // affected.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void UnknownKeywordIsReportedAndSkippedWhileTheRestIsConverted()
        {
            var logger = new ListLogger();
            string text = Modal("  bogus = 1\n" + Taylor("Ct", 1, 3, "m0(1,1) = 1", "m1(1,1,1) = 0"));
            var blocks = Read(text, logger);

            Assert.Contains("modal : unexpected child bogus at line 5", logger.Warnings);
            Assert.Contains("Unknown SID Element: bogus", logger.Errors);
            // The unknown block stays in the tree with a null sidType instead of being dropped.
            Assert.Null(blocks.Single(b => b.name == "bogus").sidType);
            // the Taylor block after the unknown line is still trimmed
            Assert.Equal(0, blocks.Single(b => b.name == "Ct").getTaylorOrder());
        }

        [Fact]
        public void UnclosedBlockSwallowsTheFollowingBlockAsUnknown()
        {
            var logger = new ListLogger();
            string unclosed = Taylor("Ct", 0, 3, "m0(1,1) = 1").Replace("  end Ct\n", "");
            var blocks = Read(Modal(unclosed + Taylor("Cr", 0, 3, "m0(1,1) = 1")), logger);

            Assert.Contains("Ct : unexpected child Cr at line 13", logger.Warnings);
            Assert.Contains("Unknown SID Element: Cr", logger.Errors);
            var modal = blocks.First(b => b.name == "modal");
            // Cr was taken in by Ct, so modal never gets it as a child.
            Assert.DoesNotContain(modal.blockChildren, b => b.name == "Cr");
        }

        [Theory]
        [InlineData("structure")]
        [InlineData("order")]
        public void TaylorWithoutStructureOrOrderIsReported(string missing)
        {
            var logger = new ListLogger();
            // Every line whose trimmed text starts with the keyword is dropped.
            string taylor = string.Join("\n", Taylor("Ct", 1, 3, "m0(1,1) = 1").Split('\n').Where(l => !l.Trim().StartsWith(missing)));
            Read(Modal(taylor), logger);

            // The message names the block by its dotted path from SIDFile down to Ct.
            Assert.Contains($"SIDFile.part.modal.Ct semantic check: wrong number of {missing}, expected one.", logger.Warnings);
            Assert.NotEmpty(logger.Errors);
        }

        [Fact]
        public void FileWithoutModalBlockLogsTheMissingModal()
        {
            // The text has no part at all, so no modal block can be found.
            string path = WriteTemp("no part here\n");
            var logger = new ListLogger();
            var sid = new SIDFile { logger = logger };
            sid.readFile(path);
            Assert.Contains("Modal class not found in SID file.", logger.Errors);
        }
    }
}
