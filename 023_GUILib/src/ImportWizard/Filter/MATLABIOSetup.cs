/*
 * Holds MATLAB transfer options and splits a name such as "data(:,:,3)" into VariableName "data"
 * and zero-based MatrixIndeces {2}. A name without parentheses leaves MatrixIndeces null, which
 * the import treats as all slices.
 */
using System;
using System.Linq;

namespace GUILib.ImportWizard.Filter
{
    using GUILib.Properties;

    /// <summary>
    /// Defines the setup of a importing or exporting a MATLAB filter.
    /// </summary>
    public class MATLABIOSetup : IOSetup
    {
        public MATLABIOSetup(ModelicaType type, string variableName, bool transpose)
            : base(type)
        {
            if (string.IsNullOrEmpty(variableName))
                throw new ArgumentNullException(nameof(variableName));

            int indexOffset = variableName.IndexOf('(');
            if (indexOffset < 0)
            {
                VariableName = variableName;
                MatrixIndeces = null;
            }
            else
            {
                if (variableName.Last() != ')')
                    throw new ArgumentException(Resources.MATLABIOImportInvalidIndexString, nameof(variableName));
                VariableName = variableName.Substring(0, indexOffset);
                // Takes the text between the first '(' and the final ')'. The first two entries
                // must be ":" and the rest are parsed as one-based numbers, so a non-numeric entry
                // makes ulong.Parse throw.
                string indexString = variableName.Substring(indexOffset + 1, variableName.Length - indexOffset - 2);
                if (!indexString.StartsWith(":,:,"))
                    throw new ArgumentException(Resources.MATLABIOImportInvalidIndexString, nameof(variableName));
                MatrixIndeces = indexString.Split(',').Skip(2).Select(s => ulong.Parse(s) - 1).ToArray();
            }
            Transpose = transpose;
        }

        public string VariableName { get; }
        public ulong[] MatrixIndeces { get; }
        public bool Transpose { get; }
    }
}
