using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace DataScience
{
    /// <summary>
    /// One setting of the Python config: the text of its value as Python reads it (e.g. 0.25, True,
    /// "gini", r"C:\data.csv") and the values offered for it.
    /// </summary>
    public class Parameter
    {
        public object Value;
        public List<string> Alternatives = new List<string>();
        public bool HasAlternatives => Alternatives.Count > 0;
        internal string Comment = "";
        internal int Line;
    }

    /// <summary>
    /// The settings under one section header of the Python config.
    /// </summary>
    public class Section
    {
        public string Name;
        public Dictionary<string, Parameter> Parameters = new Dictionary<string, Parameter>();
    }

    /// <summary>
    /// The Python config of the analysis scripts (the template's scripts\fda_config.py, written back as
    /// user_config.py). A section begins with a comment line "# [name]"; a setting is a line
    /// "key = value", optionally followed by a comment "# alternatives: a | b | c" that lists the values
    /// offered for it. All other lines are written back as they were read.
    /// </summary>
    public class Parameters
    {
        const string AlternativesMark = "alternatives:";
        List<string> lines = new List<string>();
        List<Section> sections = new List<Section>();

        public void Read(string filePath)
        {
            lines = File.ReadAllLines(filePath).ToList();
            sections.Clear();
            Section section = null;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("#"))
                {
                    string header = line.TrimStart('#').Trim();
                    if (header.StartsWith("[") && header.EndsWith("]"))
                    {
                        section = new Section { Name = header.Substring(1, header.Length - 2).Trim() };
                        sections.Add(section);
                    }
                    continue;
                }
                int eq = line.IndexOf('=');
                if (section == null || eq <= 0 || lines[i].StartsWith(" ") || lines[i].StartsWith("\t"))
                    continue;
                string key = line.Substring(0, eq).Trim();
                string rest = line.Substring(eq + 1);
                int hash = CommentStart(rest);
                var parameter = new Parameter { Line = i, Value = (hash < 0 ? rest : rest.Substring(0, hash)).Trim() };
                if (hash >= 0)
                {
                    parameter.Comment = rest.Substring(hash).Trim();
                    string comment = parameter.Comment.TrimStart('#').Trim();
                    if (comment.StartsWith(AlternativesMark, StringComparison.OrdinalIgnoreCase))
                        parameter.Alternatives = comment.Substring(AlternativesMark.Length).Split('|').Select(a => a.Trim()).Where(a => a.Length > 0).ToList();
                }
                section.Parameters[key] = parameter;
            }
        }

        /// <summary>Position of the '#' that starts a comment, outside of quotes; -1 if none.</summary>
        static int CommentStart(string text)
        {
            char quote = '\0';
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quote != '\0') { if (c == quote) quote = '\0'; }
                else if (c == '"' || c == '\'') quote = c;
                else if (c == '#') return i;
            }
            return -1;
        }

        public Section GetSection(string name)
        {
            return sections.FirstOrDefault(s => s.Name == name);
        }

        public void Write(string filePath)
        {
            var output = new List<string>(lines);
            foreach (Section section in sections)
            {
                foreach (KeyValuePair<string, Parameter> p in section.Parameters)
                {
                    string value = Convert.ToString(p.Value.Value, CultureInfo.InvariantCulture);
                    output[p.Value.Line] = p.Key + " = " + value + (p.Value.Comment.Length > 0 ? "  " + p.Value.Comment : "");
                }
            }
            File.WriteAllLines(filePath, output);
        }
    }
}
