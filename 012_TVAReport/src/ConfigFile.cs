/*
 * Reads a line-based configuration text, given either as a file path or as the text itself, and
 * sorts each line into collections according to the bracketed section header above it. The
 * constructor only stores the path or text and its mode flag, and Read must then be called to fill
 * the collections. The Settings section fills scalar values that start with defaults. Damping and
 * speed-ratio lines become Element objects. Engine and compound lines are split into a name and a
 * bracketed argument string. Callers read the results through the read-only collection properties
 * and the setting properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Globalization;
using System.Text.RegularExpressions;

namespace TVAReport
{
    /// <summary>
    /// In this class, the configuration file which intially was to be used in excel is interpreted. It
    /// contains two kind of information. First at it contains the configuration section which is important for the
    /// excel macros (which this tool obsoletes) and secondly it contains information of the TVA model, here especially on
    /// the interconnector.
    /// 
    /// This class reads this interconnector and configuration data from the file and prepares it to be processed by the tool
    /// further on.
    /// </summary>
    public class ConfigFile
    {
        /// <summary>
        /// True when _sConfigFile holds a file path, and false when it holds the configuration text
        /// itself; Read uses it to choose between the two.
        /// </summary>
        private bool _bFromFile;
        /// <summary>
        /// Holds either a file path or the raw configuration text, depending on _bFromFile.
        /// </summary>
        private string _sConfigFile;

        private string _sMode = string.Empty;
        private string _sCustomer = string.Empty;
        private string _sProjectName = string.Empty;
        private string _sProjectNumber = string.Empty;
        private string _sVariant = string.Empty;
        /// <summary>
        /// These four defaults stay in place unless the Settings section supplies a value that can
        /// be used.
        /// </summary>
        private string _sFMin = "1e-3";
        private string _sFMax = "500.0";
        private string _sOrderMax = "12";
        private string _sOrderStepSize = "0.5";
        /// <summary>
        /// These lists keep each line of their section verbatim and in file order; duplicate lines
        /// are kept.
        /// </summary>
        private List<string> _lInertias = new List<string>();
        private List<string> _lStiffness = new List<string>();
        /// <summary>
        /// These maps are keyed by the element identifier taken from the line; a duplicate
        /// identifier makes Dictionary.Add throw while reading.
        /// </summary>
        private Dictionary<string, Element> _lDamping = new Dictionary<string, Element>();
        private Dictionary<string, Element> _lSpeedRatio = new Dictionary<string, Element>();
        private Dictionary<string, Element> _lAbsDamping = new Dictionary<string, Element>();
        /// <summary>
        /// Each engine or compound map goes from a name to a bracketed argument string with its
        /// spaces removed, or to an empty string when the line has no parentheses.
        /// </summary>
        private Dictionary<string, string> _lVEngines = new Dictionary<string, string>();
        private Dictionary<string, string> _lLEngines = new Dictionary<string, string>();
        private Dictionary<string, string> _lVCylEngines = new Dictionary<string, string>();
        private Dictionary<string, string> _lLCylEngines = new Dictionary<string, string>();
        private Dictionary<string, string> _lCylEngines = new Dictionary<string, string>();
        private Dictionary<string, string> _lArbitraryCompounds = new Dictionary<string, string>();
        private bool _bCalculatedOnly = false;

        public List<string> Inertias
        {
            get
            {
                return _lInertias;
            }
        }

        public List<string> Stiffnesses
        {
            get
            {
                return _lStiffness;
            }
        }

        public Dictionary<string, Element> Damping
        {
            get
            {
                return _lDamping;
            }
        }

        public Dictionary<string, Element> SpeedRatio
        {
            get
            {
                return _lSpeedRatio;
            }
        }

        public Dictionary<string, Element> AbsoluteDamping
        {
            get
            {
                return _lAbsDamping;
            }
        }

        public Dictionary<string, string> VEngine
        {
            get
            {
                return _lVEngines;
            }
        }

        public Dictionary<string, string> LEngine
        {
            get
            {
                return _lLEngines;
            }
        }

        public Dictionary<string, string> VEngineCylinders
        {
            get
            {
                return _lVCylEngines;
            }
        }

        public Dictionary<string, string> LEngineCylinders
        {
            get
            {
                return _lLCylEngines;
            }
        }

        public Dictionary<string, string> EngineCylinders
        {
            get
            {
                return _lCylEngines;
            }
        }

        public Dictionary<string, string> ArbitraryCompound
        {
            get
            {
                return _lArbitraryCompounds;
            }
        }

        public string Mode
        {
            get
            {
                return _sMode;
            }
            set
            {
                _sMode = value;
            }
        }

        public string Customer
        {
            get
            {
                return _sCustomer;
            }
            set
            {
                _sCustomer = value;
            }
        }

        public string ProjectName
        {
            get
            {
                return _sProjectName;
            }
            set
            {
                _sProjectName = value;
            }
        }

        public string ProjectNumber
        {
            get
            {
                return _sProjectNumber;
            }
            set
            {
                _sProjectNumber = value;
            }
        }

        public string Variant
        {
            get
            {
                return _sVariant;
            }
            set
            {
                _sVariant = value;
            }
        }

        /// <summary>
        /// In string mode this returns the configuration text itself, not a path.
        /// </summary>
        public string Path
        {
            get
            {
                return _sConfigFile;
            }
        }

        /// <summary>
        /// fMin, fMax, OrderMax and OrderStep hold strings, not numbers; a value read from the file
        /// is either kept verbatim when it starts with "$" or re-formatted from a parsed double.
        /// </summary>
        public string fMin
        {
            get
            {
                return _sFMin;
            }
            set
            {
                _sFMin = value;
            }
        }

        public string fMax
        {
            get
            {
                return _sFMax;
            }
            set
            {
                _sFMax = value;
            }
        }

        public string OrderMax
        {
            get
            {
                return _sOrderMax;
            }
            set
            {
                _sOrderMax = value;
            }
        }

        public string OrderStep
        {
            get
            {
                return _sOrderStepSize;
            }
            set
            {
                _sOrderStepSize = value;
            }
        }

        /// <summary>
        /// Has no setter; only the CALCULATEDONLY key in the Settings section changes it.
        /// </summary>
        public bool CalculatedModelsOnly
        {
            get
            {
                return _bCalculatedOnly;
            }
        }

        /// <summary>
        /// Standard constructor for the configuration file. Pass the path to the file as first parameter and indicate by the
        /// second parameter, if the first one is holding a path to the file (true) or the actual content of a file (false).
        /// </summary>
        /// <param name="PathToFile"></param>
        /// <param name="IsFile"></param>
        public ConfigFile(string PathToFile, bool IsFile = true)
        {
            // The file's existence is checked at construction time, but the file is opened only
            // later, in Read.
            if (IsFile)
            {
                if (File.Exists(PathToFile))
                {
                    _sConfigFile = PathToFile;
                    _bFromFile = true;
                }
                else
                {
                    // Thrown without a message or file name, so callers that report it must add
                    // the path themselves.
                    throw new FileNotFoundException();
                }
            }
            else
            {
                // In string mode the text is only stored here; nothing is parsed until Read is
                // called.
                ReadFromString(PathToFile);
            }
        }

        /// <summary>
        /// Sets the actual content of the file.
        /// </summary>
        /// <param name="ConfigText"></param>
        private void ReadFromString(string ConfigText)
        {
            _bFromFile = false;
            _sConfigFile = ConfigText;
        }

        /// <summary>
        /// Actual function to read the configuration file. Checks wether the file is known or the content is known and
        /// acts accordingly.
        /// </summary>
        public void Read()
        {
            // A second call appends to the same collections again, so Dictionary.Add throws on the
            // keys it already holds.
            if (_bFromFile)
            {
                using (TextReader TR = File.OpenText(_sConfigFile))
                {
                    ReadSettings(TR.ReadToEnd());
                }
            }
            else
            {
                ReadSettings(_sConfigFile);
            }
        }

        /// <summary>
        /// The actual reading of the config file is made in here. Foremost, by creating elements according to TVA.
        /// </summary>
        /// <param name="reader"></param>
        private void ReadSettings(string reader)
        {
            Section currentSection = Section.Undefined;
            // Splitting on both '\r' and '\n' reads Windows and Unix line ends alike; "\r\n" leaves
            // empty entries between lines, and the length check below skips them.
            string[] contentLines = reader.Split(new[] { '\r', '\n' });
            // Each line is handled on its own; the only state carried from one line to the next is
            // currentSection.
            foreach (string line in contentLines)
            {
                if (line.Length > 0 && !line.StartsWith("#") && !line.StartsWith(";"))
                {
                    string strToProcess = string.Empty;
                    // Only a ";" preceded by a space starts an inline comment, and the space is
                    // cut off with it: "J1 ; flywheel" becomes "J1", while "J1;x" is kept whole.
                    // Leading and trailing blanks are not otherwise trimmed, so they remain part
                    // of keys and values.
                    int commentFound = line.IndexOf(" ;");
                    if (commentFound > 0)
                        strToProcess = line.Substring(0, commentFound);
                    else
                        strToProcess = line;

                    Regex reSection = new Regex(@"^\[(.*)\]$");
                    Regex reParentheses = new Regex(@"^(.*)\((.*)\)");
                    MatchCollection matches;
                    Match m = reSection.Match(strToProcess);
                    // Header names must match a Section member exactly, since TryParse is
                    // case-sensitive here. If a bracketed header does not parse, TryParse still
                    // sets currentSection to the enum's default value. The header line then goes
                    // on into the switch, and later lines no longer count as part of the previous
                    // section.
                    if (m.Success && Enum.TryParse(m.Groups[1].Value, out currentSection))
                    {
                        continue;
                    }
                    // Sections that have no case here, including the default one, are read past
                    // without storing anything. Each case ends with continue, which moves on to
                    // the next line.
                    switch (currentSection)
                    {
                        case Section.Damping:
                            // A line without "=" is an identifier on its own and gets damping kind
                            // b; for example "K1" yields key "K1" with kind b.
                            if (!strToProcess.Contains("="))
                            {
                                Element currEl = new Element(strToProcess);
                                currEl.KindOfDamping = DampingKind.b;
                                _lDamping.Add(strToProcess, currEl);
                                continue;
                            }
                            else
                            {
                                // Only the text before the first "=" becomes the key, and only the
                                // text directly after it is parsed as the kind: "K3=psi" gives key
                                // "K3" with kind psi.
                                Element currEl = new Element(strToProcess.Split('=')[0]);
                                DampingKind dKind;
                                // If the kind text does not parse, dKind gets DampingKind's
                                // default value rather than b.
                                Enum.TryParse(strToProcess.Split('=')[1], out dKind);
                                currEl.KindOfDamping = dKind;
                                _lDamping.Add(strToProcess.Split('=')[0], currEl);
                                continue;
                            }
                        case Section.SpeedRatio:
                            // Speed-ratio lines use the same key=kind layout as damping; without
                            // "=" the direction defaults to ratio12, and a direction that does not
                            // parse gives the enum's default value.
                            if (!strToProcess.Contains("="))
                            {
                                Element currEl = new Element(strToProcess);
                                currEl.KindOfRatio = RatioDirection.ratio12;
                                _lSpeedRatio.Add(strToProcess, currEl);
                                continue;
                            }
                            else
                            {
                                Element currEl = new Element(strToProcess.Split('=')[0]);
                                RatioDirection rDirection;
                                Enum.TryParse(strToProcess.Split('=')[1], out rDirection);
                                currEl.KindOfRatio = rDirection;
                                _lSpeedRatio.Add(strToProcess.Split('=')[0], currEl);
                                continue;
                            }
                        // Inertia and stiffness lines are stored unparsed, so comment-stripped
                        // text with any surrounding blanks becomes the identifier.
                        case Section.Inertias:
                            _lInertias.Add(strToProcess);
                            continue;
                        case Section.Stiffness:
                            _lStiffness.Add(strToProcess);
                            continue;
                        case Section.Settings:
                            // Skips lines that have no "=" as well as lines that begin with "=",
                            // because the key would be empty.
                            if (strToProcess.IndexOf("=") <= 0)
                            {
                                continue;
                            }
                            else
                            {
                                // A value that itself contains "=" is cut at that sign, since only
                                // currSetting[1] is read.
                                string[] currSetting = strToProcess.Split('=');
                                // Keys match regardless of case, but they are not trimmed, so
                                // "Mode = x" has key "MODE " and falls to the default case, where
                                // it is ignored.
                                switch (currSetting[0].ToUpperInvariant())
                                {
                                    case "CALCULATEDONLY":
                                        // Any text other than a boolean literal leaves the flag
                                        // false.
                                        if (!Boolean.TryParse(currSetting[1], out _bCalculatedOnly))
                                            _bCalculatedOnly = false;
                                        continue;
                                    case "MODE":
                                        if (currSetting.Length > 1)
                                        {
                                            // Double quotes are removed: "\"TVA\"" is stored as
                                            // TVA.
                                            _sMode = currSetting[1].Replace("\"", string.Empty);
                                        }
                                        continue;
                                    case "CUSTOMER":
                                        if (currSetting.Length > 1)
                                            _sCustomer = currSetting[1];
                                        continue;
                                    case "PROJECTNAME":
                                        if (currSetting.Length > 1)
                                            _sProjectName = currSetting[1];
                                        continue;
                                    case "PROJECTNUMBER":
                                        if (currSetting.Length > 1)
                                            _sProjectNumber = currSetting[1];
                                        continue;
                                    case "VARIANT":
                                        if (currSetting.Length > 1)
                                        {
                                            // A value starting with "$" is stored verbatim. Any
                                            // other value must parse as an integer, which
                                            // normalises it: "007" is stored as "7". Text that
                                            // does not parse leaves the previous value.
                                            if (!currSetting[1].StartsWith("$"))
                                            {
                                                int iVariant = 0;
                                                if (int.TryParse(currSetting[1], out iVariant))
                                                    _sVariant = iVariant.ToString();
                                            }
                                            else
                                                _sVariant = currSetting[1];
                                        }
                                        continue;
                                    case "MINFREQUENCY":
                                        if (currSetting.Length > 1)
                                        {
                                            if (!currSetting[1].StartsWith("$"))
                                            {
                                                double dFmin = 0;
                                                // The value is parsed with the invariant culture and
                                                // may use thousands separators and exponents:
                                                // "1,000.5" gives 1000.5. It is then written back
                                                // with the current culture, so under a culture with
                                                // a decimal comma 0.5 is stored as "0,5". Text that
                                                // does not parse keeps the default.
                                                if (double.TryParse(currSetting[1], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out dFmin))
                                                    _sFMin = dFmin.ToString();
                                            }
                                            else
                                                _sFMin = currSetting[1];
                                        }
                                        continue;
                                    case "MAXFREQUENCY":
                                        if (currSetting.Length > 1)
                                        {
                                            if (!currSetting[1].StartsWith("$"))
                                            {
                                                double dFmax = 0;
                                                // Uses the same parse and write-back as
                                                // MINFREQUENCY; "500" stays "500", and "$x" is kept
                                                // verbatim.
                                                if (double.TryParse(currSetting[1], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out dFmax))
                                                    _sFMax = dFmax.ToString();
                                            }
                                            else
                                                _sFMax = currSetting[1];
                                        }
                                        continue;
                                    case "MAXORDER":
                                        if (currSetting.Length > 1)
                                        {
                                            if (!currSetting[1].StartsWith("$"))
                                            {
                                                double dOrder = 0;
                                                // Uses the same rules; a fractional order such as
                                                // "12.5" is accepted.
                                                if (double.TryParse(currSetting[1], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out dOrder))
                                                    _sOrderMax = dOrder.ToString();
                                            }
                                            else
                                                _sOrderMax = currSetting[1];
                                        }
                                        continue;
                                    case "ORDERSTEPSIZE":
                                        if (currSetting.Length > 1)
                                        {
                                            if (!currSetting[1].StartsWith("$"))
                                            {
                                                double dOrderSize = 0;
                                                // Uses the same rules; the default step "0.5"
                                                // remains when the value does not parse.
                                                if (double.TryParse(currSetting[1], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out dOrderSize))
                                                    _sOrderStepSize = dOrderSize.ToString();
                                            }
                                            else
                                                _sOrderStepSize = currSetting[1];
                                        }
                                        continue;
                                    default:
                                        continue;
                                }
                            }
                        case Section.VEngine:
                            // The pattern is greedy, so group 1 runs up to the last "(" that is
                            // followed by a ")". "V1 (A, B)" gives key "V1" with value "A,B", and
                            // "E(a)(b)" gives key "E(a)" with value "b". Any text after the
                            // closing ")" is dropped.
                            matches = reParentheses.Matches(strToProcess);
                            if (matches.Count > 0)
                            {
                                // The name is trimmed and all spaces are removed from the
                                // arguments, so "A, B" and "A,B" give the same value.
                                _lVEngines.Add(matches[0].Groups[1].Value.Trim(), matches[0].Groups[2].Value.Replace(" ", string.Empty));
                            }
                            else
                            {
                                // Without parentheses, the whole line is the key and the value is
                                // empty.
                                _lVEngines.Add(strToProcess, string.Empty);
                            }
                            continue;
                        case Section.LEngine:
                            matches = reParentheses.Matches(strToProcess);
                            if (matches.Count > 0)
                            {
                                _lLEngines.Add(matches[0].Groups[1].Value.Trim(), matches[0].Groups[2].Value.Replace(" ", string.Empty));
                            }
                            else
                            {
                                _lLEngines.Add(strToProcess, string.Empty);
                            }
                            continue;
                        // Cylinder lines for the L and V sections are not split at parentheses, so
                        // a bracketed part stays inside the key.
                        case Section.LEngineCylinder:
                            _lLCylEngines.Add(strToProcess, string.Empty);
                            continue;
                        case Section.VEngineCylinder:
                            _lVCylEngines.Add(strToProcess, string.Empty);
                            continue;
                        // Unlike the two sections above, this one splits at parentheses, like
                        // VEngine.
                        case Section.EngineCylinder:
                            matches = reParentheses.Matches(strToProcess);
                            if (matches.Count > 0)
                            {
                                _lCylEngines.Add(matches[0].Groups[1].Value.Trim(), matches[0].Groups[2].Value.Replace(" ", string.Empty));
                            }
                            else
                            {
                                _lCylEngines.Add(strToProcess, string.Empty);
                            }
                            continue;
                        // Compound lines are split the same way; a repeated compound name makes
                        // Add throw.
                        case Section.ArbitraryCompound:
                            matches = reParentheses.Matches(strToProcess);
                            if (matches.Count > 0)
                            {
                                _lArbitraryCompounds.Add(matches[0].Groups[1].Value.Trim(), matches[0].Groups[2].Value.Replace(" ", string.Empty));
                            }
                            else
                            {
                                _lArbitraryCompounds.Add(strToProcess, string.Empty);
                            }
                            continue;
                    }
                }
            }
        }
    }
}
