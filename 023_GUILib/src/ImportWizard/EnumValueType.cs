/*
 * Lists the value types an imported element can have, including Undefined.
 */
namespace GUILib.ImportWizard
{
    public enum EnumValueType
    {
        Boolean,
        Enum,
        Integer,
        Real,
        String,
        Record,
        Undefined,
        Char
    }
}
