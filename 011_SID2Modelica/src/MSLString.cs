/*
 * Accumulates generated Modelica text line by line. The + operator starts a new line prefixed with
 * the current tab indent, ++ and -- grow or shrink that indent, and appendToLastLine adds text to
 * the current line. It also carries state shared across a generation run: the constructor flag,
 * the modal numbering counter and collected warnings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SID2Modelica
{
    public class MSLString
    {
        public bool InsideConstructor { get; private set; } = false;
        public int modalCount = 1;

        public List<string> warnings = new List<string>();

        private StringBuilder content = new StringBuilder();

        private string indent = "";

        public static MSLString operator ++(MSLString s)
        {
            s.indent += "\t";
            return s;
        }
        public static MSLString operator --(MSLString s)
        {
            // Drops one trailing tab; on an empty indent Remove throws, so each -- must follow a
            // matching ++.
            s.indent = s.indent.Remove(s.indent.Length - 1);
            return s;
        }
        public static MSLString operator +(MSLString s, string c)
        {
            if (s.content.Length > 0)
                s.content.Append(Environment.NewLine);
            s.content.Append(s.indent + c);
            return s;
        }

        public void appendToLastLine(string newLineEnd, bool newline = true)
        {
            content.Append(newLineEnd);
        }

        public bool SetInsideConstructor(bool doIt)
        {
            var old = InsideConstructor;
            InsideConstructor = doIt;
            return old;
        }

        public override string ToString()
        {
            return content.ToString();
        }
    }
}
