using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using SafetyDesignerExcelAddIn.Properties;

namespace SafetyDesignerExcelAddIn
{
    // ReSharper disable UnusedMember.Global
    // This class is used to serialize/deserialize between its XML form and the InputData document used by the SafetyDesigner.
    [Serializable]
    [XmlRoot("VariantsSettings")]
    public class VariantsDocument
    {
        [XmlAttribute("KindOfSimulation")] // "KindOfSimulationVariants" in the InputData document.
        public int KindOfSimulation { get; set; }

        [XmlAttribute("TitleFormat")] // "VariantsTitle" in the InputData document.
        public string TitleFormat { get; set; }

        [XmlArray("Parameters")] // "InputVariantExplorer" element in the InputData document.
        [XmlArrayItem("Parameter")] // "Expression" elements in the InputData document.
        public List<XmlParameter> Parameters { get; set; }

        [XmlArray("Variants")] // "Simulations" element in the InputData document.
        [XmlArrayItem("Variant")] // "Simulation" elements in the InputData document.
        public List<XmlVariant> Variants { get; set; }

        [XmlArray("Results")] // "OutputVariantExplorer" element in the InputData document.
        [XmlArrayItem("Result")] // "Indicator" elements in the InputData document.
        public List<XmlResult> Results { get; set; }
    }

    [Serializable]
    public class XmlParameter
    {
        [XmlAttribute("Expression")] // For a parameter for which a variation series has been defined, this attribute contains the variation series.
        public string Expression { get; set; }

        [XmlAttribute("Unit")] // The unit of the parameter.
        public string Unit { get; set; }

        [XmlText] // This is the name of the parameter.
        public string Name { get; set; }
    }

    [Serializable]
    public class XmlVariant
    {
        [XmlElement("Data")] // A "Data" element indicates the value for a parameter in this variant.
        public List<XmlVariantData> Data { get; set; }
    }

    [Serializable]
    public class XmlVariantData
    {
        [XmlAttribute("Parameter")] // The parameter name that this data is for.
        public string Name { get; set; }

        [XmlText] // This is value of the parameter in this variant.
        public string Value { get; set; }
    }

    [Serializable]
    public class XmlResult
    {
        [XmlAttribute("Index")] // Indices define which result are evaluated for a risk level.
        public int Index { get; set; }

        [XmlAttribute("Unit")] // The unit of the result.
        public string Unit { get; set; }

        [XmlText] // The name of the result.
        public string Name { get; set; }
    }
    // ReSharper restore UnusedMember.Global

    public class VariantsDocumentBuilder
    {
        private readonly HashSet<string> parameterNames = new HashSet<string>();

        /// <summary>
        /// The document's lists start out empty rather than null, so a document built with no
        /// parameters, variants or results serializes with empty elements.
        /// </summary>
        private readonly VariantsDocument document = new VariantsDocument
        {
            KindOfSimulation = 1, // ScenarioCalculation::SimulationKind::enVariants
            TitleFormat = "<iVar>", // Each variant will have the text <iVar> made available to it when outputting to a report.
            Parameters = new List<XmlParameter>(),
            Variants = new List<XmlVariant>(),
            Results = new List<XmlResult>()
        };

        /// <summary>
        /// The constructor is private, so instances can only be created through CreateDocument.
        /// </summary>
        private VariantsDocumentBuilder()
        {
        }

        /// <summary>
        /// Creates a new variants document.
        /// </summary>
        /// <returns>The builder for this document.</returns>
        public static VariantsDocumentBuilder CreateDocument()
        {
            return new VariantsDocumentBuilder();
        }

        /// <summary>
        /// Adds parameters to the variants document.
        /// </summary>
        /// <param name="names">The parameter names to add.</param>
        /// <returns>The document builder.</returns>
        public VariantsDocumentBuilder WithParameters(IEnumerable<string> names)
        {
            foreach (var name in names)
            {
                AddParameter(name);
            }

            return this;
        }

        /// <summary>
        /// Adds a parameter to the variants document.
        /// </summary>
        /// <param name="name">The parameter name to add.</param>
        /// <returns>The document builder.</returns>
        public VariantsDocumentBuilder WithParameter(string name)
        {
            AddParameter(name);

            return this;
        }

        private void AddParameter(string name)
        {
            // A name already added is ignored, so each parameter appears once in Parameters and
            // once per variant, and repeated calls to WithParameter(s) are harmless.
            if (parameterNames.Contains(name))
            {
                return;
            }

            parameterNames.Add(name);

            // Every parameter is an on/off switch, so its variation series is always {false,true}
            // and it has no unit.
            document.Parameters.Add(new XmlParameter {Name = name, Unit = "-", Expression = "{false,true}"});

            // Every variant must hold a Data entry for every parameter. A parameter added after
            // some variants exist is appended to each of them as "false", so the Data order in
            // earlier variants follows the order the parameters were added.
            foreach (var variant in document.Variants)
            {
                // Ensure this parameter exists and is set to false in all earlier-defined variants.
                AddData(variant, name);
            }
        }

        /// <summary>
        /// Adds a variant to the document.
        /// </summary>
        ///  <param name="names">The parameter names to add.</param>
        /// <param name="expression">The expression for the parameters in this variant.</param>
        /// <returns>The document builder.</returns>
        public VariantsDocumentBuilder WithVariant(string expression, params string[] names)
        {
            // Duplicate names collapse into one entry in the set. An empty names array produces a
            // variant with every parameter set to "false".
            AddVariant(new HashSet<string>(names), expression);

            return this;
        }

        private void AddVariant(HashSet<string> names, string expression)
        {
            // The capacity is the current parameter count, since exactly one entry per parameter
            // is added below.
            var variant = new XmlVariant {Data = new List<XmlVariantData>(parameterNames.Count)};

            // Data is written in the order of parameterNames rather than the order the caller
            // passed, so every variant lists the same parameters in the same sequence.
            foreach (var name in parameterNames)
            {
                if (names.Contains(name))
                {
                    AddData(variant, name, expression);
                }
                else
                {
                    AddData(variant, name);
                }

                // Each known name is removed from the caller's set as it is matched. Anything left
                // over after the loop was never added as a parameter.
                names.Remove(name);
            }

            // Unknown names cause an exception before the variant is stored, so the document is
            // left unchanged. For example, with parameters {A, B} and names {B, C}, the message
            // lists 'C'.
            if (names.Any())
            {
                throw new ArgumentException(string.Format(Resources.ErrorUnknownVariantParameter, string.Join(", ", names.Select(n => "'" + n + "'"))));
            }

            document.Variants.Add(variant);
        }

        /// <summary>
        /// When no expression is given, the parameter is switched off in this variant.
        /// </summary>
        private void AddData(XmlVariant variant, string name, string expression = "false")
        {
            variant.Data.Add(new XmlVariantData {Name = name, Value = expression});
        }

        /// <summary>
        /// Adds a result to use in the risk level calculations to the variants document.
        /// </summary>
        /// <param name="index">The index to use for this result in risk level calculations.</param>
        /// <param name="name">The name of this result.</param>
        /// <param name="unit">The unit of this result.</param>
        /// <returns>The document builder.</returns>
        public VariantsDocumentBuilder WithResult(int index, string name, string unit)
        {
            AddResult(index, name, unit);

            return this;
        }

        private void AddResult(int index, string name, string unit)
        {
            // Results are not checked for duplicate indices or names and are stored in the order
            // they are added.
            document.Results.Add(new XmlResult {Index = index, Name = name, Unit = unit});
        }

        /// <summary>
        /// Complete building this document.
        /// </summary>
        /// <returns>The built document.</returns>
        public VariantsDocument Build()
        {
            return document;
        }
    }
}
