/*
 * Declares four named outcomes, numbered 0 to 3 in declaration order.
 */
namespace SimXExcelAddIn
{
    public enum ValidationResult
    {
        NotValidateable, Valid, Invalid, NullErrors
    }
}
