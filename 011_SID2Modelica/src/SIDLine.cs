using System;
using System.Linq;
using System.Globalization;

namespace SID2Modelica
{
    /// <summary>
    /// In SID2Modelica, the structure of theses .sid files consists of line-dependent definition, following these rules:
    /// - A class type definition - composition or inline declaration - is introduced with a new(classname) form
    /// - The end of a class type definition is introduced with a end(classname) form
    /// - An object declaration - that creates one or more instances of a specific class type, with specific values - 
    /// is introduced with a new(classtype) classname = value structure
    /// - There is no such thing as an isolated object declaration - an orphan instance has no representation
    /// - An enumerated structure - specifically a Taylor structure - that mentions an element as being a lower order of the
    /// Taylor structure must HAVE all the lower order elements mentioned explicitely
    /// </summary>
    public class SIDLine
    {
        public int LineNumber { get; set; } = -1;   // The position in the original .sid file
        public string Content { get; set; } = ""; // The raw string content

        public SIDLine() { }

        public SIDLine(string content, int number)
        {
            Content = content;
            LineNumber = number;
        }

        public override string ToString()		// use the line identifier as ToString() method
        {
            return Identifier;
        }

        private int countLeadingChar(string theString, char thisOne)
        {
            int count = 0;

            while (count < theString.Count() && theString[count] == thisOne)
            {
                count++;
            }
            return count;
        }

        /// <summary>
        /// Depth counts only the leading run of whichever character comes first, so mixed spaces
        /// and tabs count just the first kind.
        /// </summary>
        public int Depth
        {
            get
            {
                if (Content.Length == 0)
                {		// Empty string => no depth
                    return 0;
                }
                if (Content.StartsWith(" "))
                {	// Count leading spaces
                    return countLeadingChar(Content, ' ');
                }
                else if (Content.StartsWith("\t"))
                {	// Count leading tabs
                    return countLeadingChar(Content, '\t');
                }
                return 0;
            }
        }

        public Boolean HasComment
        {
            get
            {
                // Any colon marks a comment, so a colon inside a value also starts the comment.
                return Content.Contains(":");
            }
        }

        public string Comment
        {
            get
            {
                if (HasComment)
                {
                    // The returned comment keeps its leading colon.
                    return Content.Substring(Content.IndexOf(':'));
                }
                return "";
            }
        }

        public string Uncommented
        {
            get
            {
                if (String.IsNullOrEmpty(Content))
                {	// Empty string -> no identifier
                    return "";
                }

                // Everything from the first colon onward is dropped, so Identifier and Value never
                // see comment text.
                string[] splittedContent = Content.Split(new char[] { ':' });
                return splittedContent[0];
            }
        }

        public Boolean HasValue
        {
            get
            {
                return Uncommented.Contains("=");
            }
        }

        public string Identifier
        {
            get
            {
                if (String.IsNullOrEmpty(Content))
                {	// Empty string -> no identifier
                    return "";
                }

                // Only the part before the first equals sign is the identifier; surrounding
                // whitespace is removed.
                string[] splittedContent = Uncommented.Split(new char[] { '=' });
                return splittedContent[0].TrimEnd().TrimStart();
            }
        }

        public string KeyWord
        {
            get
            {
                if (String.IsNullOrEmpty(Identifier))
                {
                    return "";
                }

                string identifier = Identifier;

                // Strips the four-character "new " or "end " prefix so the keyword of "new
                // part(1)" is "part".
                if (identifier.StartsWith("new ") || identifier.StartsWith("end "))
                {
                    identifier = identifier.Substring(4);
                }
                string[] splittedIdentifier = identifier.Split(new char[] { '(' });
                return splittedIdentifier[0].Trim();
            }
        }

        public string IndexExpr
        {
            get
            {
                // Splitting "m0(1,2)" on both parentheses gives three pieces, and the middle one,
                // "1,2", is the index; any other count above one is a malformed index.
                string[] splittedExpr = Identifier.Split(new char[] { '(', ')' });
                if (splittedExpr.Length == 3)
                {
                    return splittedExpr[1];
                }
                else if (splittedExpr.Length > 1)
                {
                    throw new SIDParseException(this, "Unexpected Index Expression: " + Identifier);
                }
                return "";
            }
        }

        public string Value
        {
            get
            {
                if (String.IsNullOrEmpty(Content))
                {	// Empty string -> no identifier
                    return "";
                }

                string[] splittedContent = Uncommented.Split(new char[] { '=' });
                // A line with no equals sign gives a single piece here, so index 1 throws; callers
                // should check HasValue first.
                return splittedContent[1].TrimEnd().TrimStart();
            }
            set
            {
                string identifier = Identifier;
                if (String.IsNullOrEmpty(identifier))
                {
                    throw new InvalidOperationException("Cannot set Value without Identifier");
                }
                // Setting rebuilds the whole content, dropping indentation and any comment.
                Content = String.Format("{0} = {1}", identifier, value);
            }
        }

        public double DoubleValue
        {
            get
            {
                double value = 0.0;
                string valueString = this.Value;
                if (!string.IsNullOrEmpty(valueString))
                {
                    // Turns Fortran-style exponents like "1.5D+03" into "1.5e+03" before parsing,
                    // giving 1500.0. Parsing uses the invariant culture.
                    value = Double.Parse(valueString.ToLower().Replace('d', 'e'), CultureInfo.InvariantCulture);   // if the value is empty, default to 0.0
                }

                return value;
            }
            set
            {
                // Seventeen significant digits let the written text parse back to the same double.
                Value = String.Format(CultureInfo.InvariantCulture, "{0:g17}", value);
            }
        }

        public int IntValue
        {
            get
            {
                int value = 0;
                if (!string.IsNullOrEmpty(Value)) {
                    value = int.Parse(Value);
                }
                return value;
            }
            set
            {
                Value = String.Format("{0}", value);
            }
        }

        public Boolean IsZero()
        {
            // Exact comparison; a tiny nonzero value such as 1e-300 is not zero.
            return DoubleValue == 0.0;
        }
    }
}
