/*
 * Numbers the kinds of entity in the host's object model for COM. Every member has an explicit
 * value, running 0 to 53 without gaps. The TypeIdentifier and Guid attributes give the enum a
 * fixed identity, so the runtime can treat it as equivalent to the host's declaration of the same
 * enum.
 */
namespace SimX39
{
    /// <summary>
    /// Enum SimEntityClass
    /// </summary>
    [TypeIdentifier("11D6D74A-CA6B-4391-9645-7AF6749CCB69", "SimX39.SimEntityClass")]
    [System.Runtime.InteropServices.GuidAttribute("65099987-B3BE-47CB-85B6-CEE6EB38E94C")]
    public enum SimEntityClass
    {
        /// <summary>
        /// Zero, so an unset SimEntityClass field reads as simEntity.
        /// </summary>
        simEntity = 0,
        simNameSpace = 1,
        simParameter = 2,
        simRealParameter = 3,
        simIntParameter = 4,
        simBoolParameter = 5,
        simEnumeration = 6,
        simBoolean = 7,
        simString = 8,
        simVariable = 9,
        simRealVariable = 10,
        simIntVariable = 11,
        simBoolVariable = 12,
        simCurve = 13,
        simCurveSet = 14,
        simCurve2D = 15,
        simCurve3D = 16,
        simHystereseCurve = 17,
        simPin = 18,
        simConservPin = 19,
        simSignalInputPin = 20,
        simSignalOutputPin = 21,
        simPinRef = 22,
        simTypeAssign = 23,
        simTypedComponent = 24,
        simStateReference = 25,
        simFluidRef = 26,
        simFluid = 27,
        simFluidImpl = 28,
        simFluidMixture = 29,
        simFluidSet = 30,
        simAlias = 31,
        simSimObject = 32,
        simSimModel = 33,
        simSimBlock = 34,
        simFunction = 35,
        simConnection = 36,
        simSignalConnection = 37,
        simConservConnection = 38,
        simFluidConnection = 39,
        simActivityGroups = 40,
        simActivityGroup = 41,
        simDBGroup = 42,
        simLibrary = 43,
        simXSequence = 44,
        simYSequence = 45,
        simCurveMap = 46,
        simCurveAxis = 47,
        simCurveValues = 48,
        simGeneralParameter = 49,
        simGeneralCurve = 50,
        simSelEnum = 51,
        simModelicaPin = 52,
        /// <summary>
        /// The last and highest value. A number above 53 from the host still casts to this enum but
        /// matches no named member.
        /// </summary>
        simModelicaState = 53,
    }
}
