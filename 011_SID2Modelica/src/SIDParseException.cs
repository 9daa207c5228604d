using System;

namespace SID2Modelica
{
    /// <summary>
    /// Indicates that an error happened when parsing a SIDLine
    /// </summary>
	public class SIDParseException : Exception
	{
        /// <summary>
        /// The message carries the line number and trimmed content so logs point to the offending
        /// source line.
        /// </summary>
        public SIDParseException(SIDLine line, string message) : base(String.Format("Parse Exception at Line {0} : {1} ({2})",
            line.LineNumber, message, line.Content.TrimStart()))
		{ }
    }

    /// <summary>
    /// Indicates that a SIDRead process should abort without further investigation
    /// </summary>
	public class SIDParseAbort : Exception
	{
		public SIDParseAbort(SIDLine line, string message) : base(String.Format("Parse Exception at Line {0} : {1} ({2})",
			line.LineNumber, message, line.Content.TrimStart()))
		{ }
    }
}
