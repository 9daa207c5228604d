using System;

namespace SimX39
{
    /// <summary>
    /// The SimX39 enums were embedded ("no PIA") copies of the host's type library. Built here as
    /// the one shared declaration, [TypeIdentifier] in this namespace binds to this plain attribute
    /// so that the compiler does not hide the enums from the add-ins that reference this library.
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum)]
    internal sealed class TypeIdentifierAttribute : Attribute
    {
        public TypeIdentifierAttribute() { }
        public TypeIdentifierAttribute(string scope, string identifier) { }
    }
}
