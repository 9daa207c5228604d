using Microsoft.Office.Interop.Excel;
using SafetyDesignerExcelAddIn.Properties;
using SimX39;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SafetyDesignerExcelAddIn
{
    /// <summary> Modelica Code generator. </summary>
    public class ModelicaCodeGenerator
    {
        /// <summary> Document. </summary>
        private readonly dynamic document;

        /// <summary> Generated types. </summary>
        private ModelicaType[]? generatedTypes;

        /// <summary> Failures. </summary>
        private readonly List<Failure> failures = new List<Failure>();

        /// <summary>
        /// Initializes a new instance of the <see cref="ModelicaCodeGenerator"/> class.
        /// </summary>
        /// <param name="document">The document.</param>
        public ModelicaCodeGenerator(dynamic document)
        {
            this.document = document;
        }

        /// <summary>
        /// Gets the parameters.
        /// </summary>
        /// <value> The parameters. </value>
        public IEnumerable<Failure> Parameters => this.failures;

        /// <summary>
        /// Gets the generated types.
        /// </summary>
        /// <value> The generated types. </value>
        private IEnumerable<ModelicaType> GeneratedTypes => this.generatedTypes ??= this.failures
            .GroupBy(f => f.Component)
            .Select(this.GenerateType)
            .ToArray();

        /// <summary> Adds a failure. </summary>
        /// <param name="failure"> The failure. </param>
        /// <returns> A string that represents this object. </returns>
        public string Add(Failure failure)
        {
            if (this.Exists(failure))
                return Resources.MessageFailureParameterExists;

            this.failures.Add(failure);
            // Must run after the failure is added, because renaming rebuilds the generated types
            // from the full failure list.
            this.GenerateUniqueTypeNames();

            if (string.IsNullOrEmpty(failure.Component))
                return Resources.MessageGenerateFailureParameter;

            // Only reached with a non-empty component, and the failure was just grouped under that
            // key, so First finds a match.
            var type = this.GeneratedTypes.First(t => t.BaseComponent == failure.Component);

            return string.Format(Resources.MessageGenerateComponent, ModelicaType.ToString(type.Class), type.Name);
        }

        /// <summary>
        /// Clears this object to its blank/initial state.
        /// </summary>
        public void Clear()
        {
            this.failures.Clear();
            this.generatedTypes = null;
        }

        /// <summary>
        /// Determine if we can exists.
        /// </summary>
        /// <param name="failure"> The failure. </param>
        /// <returns> True if it succeeds, false if it fails. </returns>
        public bool Exists(Failure failure)
        {
            // Throws rather than returning true for a repeated full parameter name, so a duplicate
            // never reaches the list.
            if (this.failures.Any(f => string.Equals(failure.FullParameterName, f.FullParameterName)))
                throw new Exception(
                    string.Format(Resources.ErrorDuplicateFailureParameter, failure.FullParameterName));

            // A name already present among the document's results cannot also become a failure
            // parameter.
            if (this.document.Results[failure.FullParameterName] != null)
                throw new Exception(
                    string.Format(Resources.ErrorMappingMismatchingParameter, failure.FullParameterName));

            var param = this.document.Parameters[failure.FullParameterName];
            if (param == null)
                return false;

            // An existing boolean parameter is reused, so true means the failure needs no new
            // parameter; any other existing type is a mismatch.
            if (this.IsBoolean(param.Type))
                return true;

            throw new Exception(
                string.Format(Resources.ErrorMappingMismatchingParameter, failure.FullParameterName));
        }


        /// <summary> Query if 'type' is boolean. </summary>
        /// <param name="type"> The type. </param>
        /// <returns> True if boolean, false if not. </returns>
        public bool IsBoolean(dynamic type)
        {
            // A type counts as boolean only when all three checks hold: Modelica class 2, a single
            // value and one of the two boolean identifiers.
            if (type.ModelicaClass != 2)
                return false;
            if (type.ValueSize != 1)
                return false;

            if (type.Ident != "Boolean" &&
                type.Ident != "BuiltIn.BoolParameter")
                return false;

            return true;
        }

        /// <summary> Generates a modelica code. </summary>
        /// <returns> The modelica code. </returns>
        public string GenerateModelicaCode()
        {
            var code = new StringBuilder();
            code.AppendLine("class Helper");

            // Types without a name come from failures with no component and become plain
            // parameters instead of helper classes.
            foreach (var type in this.GeneratedTypes.Where(t => !string.IsNullOrEmpty(t.Name)))
            {
                type.AppendTo(code);
            }

            code.AppendLine("end Helper;");
            return code.ToString();
        }

        /// <summary>
        /// Generates the unique type names.
        /// </summary>
        private void GenerateUniqueTypeNames()
        {
            var targetNames = new HashSet<string>();
            // Drops the cached types so the grouping is rebuilt from the current failures before
            // names are assigned; the renamed objects then stay cached for later calls.
            this.generatedTypes = null;

            foreach (var type in this.GeneratedTypes.Where(t => !string.IsNullOrEmpty(t.Name)))
            {
                var uniqueName = type.Name;
                var ct = 0;
                // A candidate name is rejected if another generated type already took it or the
                // document already resolves it; suffixes count up from 1, so "NewPump" becomes
                // "NewPump1", then "NewPump2".
                while (!targetNames.Add(uniqueName) || this.document.Lookup(uniqueName) != null)
                {
                    ct++;
                    uniqueName = type.Name + ct.ToString();
                }

                type.Name = uniqueName;
            }
        }

        /// <summary>
        /// Commit modifications.
        /// </summary>
        public void CommitModifications()
        {
            if (!this.GeneratedTypes.Any())
                return;

            // The helper code is added only when at least one type found its component, since only
            // those get a base type.
            if (this.GeneratedTypes.Any(t => !string.IsNullOrEmpty(t.BaseType)))
                this.document.AddFromModelica(this.GenerateModelicaCode());

            foreach (var type in this.GeneratedTypes)
            {
                // A type without a name groups the failures that have no component; each one
                // becomes a top-level boolean parameter.
                if (string.IsNullOrEmpty(type.Name))
                {
                    var boolType = this.document.Parent.Lookup("BuiltIn.BoolParameter");
                    foreach (var parameter in type.Parameters)
                    {
                        var target = this.document.CreateComponent(parameter.Name, boolType);
                        target.Comment = parameter.Comment;
                        target.Value = parameter.DefaultValue;
                    }
                }
                else if (!string.IsNullOrEmpty(type.BaseType) && type.BaseComponent?.Contains('.') != true)
                {
                    var baseType = this.document.Lookup(type.BaseComponent);
                    baseType.ChangeType(type.Name);
                }
            }

            // Applied once after all components are created and retyped.
            this.document.Update();
        }

        /// <summary>
        /// Generates a type.
        /// </summary>
        /// <returns>
        /// The type generated from the given group of failures.
        /// </returns>
        private ModelicaType GenerateType(IGrouping<string?, Failure> group)
        {
            var type = new ModelicaType {
                BaseComponent = group.Key,
                Parameters = group.Select(this.GenerateParameter).ToArray()
            };

            // Failures without a component share one group that keeps no name, base type or class.
            if (!string.IsNullOrEmpty(group.Key))
            {
                type.Name = this.GenerateTypeName(group.Key);
                var component = this.document.Lookup(group.Key);
                // When the component is missing the type keeps its name but no base type, which
                // CollectWarnings reports as a missing component.
                if (component != null)
                {
                    var componentType = component.Type;
                    type.BaseType = componentType.Ident;
                    type.Class = (SimModelicaClass)componentType.ModelicaClass;
                }
            }

            return type;
        }

        /// <summary>
        /// Generates a modelica parameter using the given failure.
        /// </summary>
        /// <param name="failure">The failure.</param>
        /// <returns>The modelica parameter.</returns>
        private ModelicaParameter GenerateParameter(Failure failure)
        {
            return new ModelicaParameter {
                BaseName = failure.FullName,
                DefaultValue = failure.ParameterValue,
                Name = failure.ParameterName
            };
        }

        /// <summary>
        /// Generates a type name.
        /// </summary>
        /// <param name="component">The original component name.</param>
        /// <returns>The type name by replacing . with _.</returns>
        private string GenerateTypeName(string component)
        {
            // Expects a non-empty name; for example "pump.valve" becomes "NewPump_valve".
            return $"New{char.ToUpper(component[0])}{component.Substring(1).Replace('.', '_')}";
        }

        /// <summary>
        /// Collect warnings.
        /// </summary>
        /// <returns> An enumerator that allows foreach to be used to process warnings in this collection. </returns>
        public IEnumerable<string> CollectWarnings()
        {
            var uniqueBaseTypes = new HashSet<string>();

            foreach (var type in this.GeneratedTypes)
            {
                // Checks run in this order, so each type yields at most one message and only types
                // with a base type reach the duplicate check.
                if (string.IsNullOrEmpty(type.BaseType) && !string.IsNullOrEmpty(type.BaseComponent))
                    yield return string.Format(Resources.ErrorMissingComponent, type.BaseComponent, string.Join(", ", type.Parameters.Select(p => p.Name)));
                else if (type.BaseComponent?.Contains('.') == true)
                    yield return string.Format(Resources.ErrorReplacingSubComponentType, type.BaseComponent, string.Join(", ", type.Parameters.Select(p => p.Name)));
                else if (!uniqueBaseTypes.Add(type.BaseType!))
                    yield return string.Format(Resources.WarningDuplicateGeneratedType, type.BaseComponent, type.BaseType);
            }
        }
    }
}
