// Stand-in marker for the Office Core declarations copied from the type library (part 008's
// MSO_ENUMS.cs, LanguageSettings.cs). There they marked embedded ("no PIA") copies; built here as
// the one real declaration, the marker must not make the compiler hide them from the add-ins, so
// [TypeIdentifier] in this namespace binds to this plain attribute.
using System;

namespace Microsoft.Office.Core
{
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Enum | AttributeTargets.Struct | AttributeTargets.Delegate)]
    internal sealed class TypeIdentifierAttribute : Attribute
    {
        public TypeIdentifierAttribute() { }
        public TypeIdentifierAttribute(string scope, string identifier) { }
    }
}
