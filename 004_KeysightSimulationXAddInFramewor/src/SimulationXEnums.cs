/*
 * Holds the add-in framework's enumerations as nested types, so callers write them as
 * SimulationXEnums.SimEntityClass and so on. Most count up implicitly from zero. A few pin
 * explicit values: the bit-valued solution states, the offset steady-state results, and the -1
 * "current" members. The using directive supplies the Description attribute attached to some
 * steady-state result names.
 */
using System.ComponentModel;

namespace Keysight.SimulationX.AddIn.Framework
{
    // Summary:
    //     Container class.
    public class SimulationXEnums
    {
        public enum SimCalculationMode
        {
            /// <summary>
            /// Sitting at -1 ahead of the implicit sequence, this leaves
            /// simCalculationModeTransient at 0 and simCalculationModeInit at 5.
            /// </summary>
            simCalculationModeCurrent = -1,
            simCalculationModeTransient,
            simCalculationModeEquilibration,
            simCalculationModeSteadyState,
            simCalculationModeAnimation,
            simCalculationModeFaultTree,
            simCalculationModeInit
        }

        public enum SimChildFilter
        {
            simGetTypes,
            simGetNoTypes,
            simGetBases,
            simGetNoBases,
            simGetAll
        }

        public enum SimChildFlags
        {
            simNoFilterFlags,
            simResolveAliases,
            simRecursive
        }

        public enum SimEntityClass
        {
            /// <summary>
            /// Values are implicit from simEntity = 0, so inserting or reordering a member shifts
            /// the number of every member after it.
            /// </summary>
            simEntity,
            simNameSpace,
            simParameter,
            simRealParameter,
            simIntParameter,
            simBoolParameter,
            simEnumeration,
            simBoolean,
            simString,
            simVariable,
            simRealVariable,
            simIntVariable,
            simBoolVariable,
            simCurve,
            simCurveSet,
            simCurve2D,
            simCurve3D,
            simHystereseCurve,
            simPin,
            simConservPin,
            simSignalInputPin,
            simSignalOutputPin,
            simPinRef,
            simTypeAssign,
            simTypedComponent,
            simStateReference,
            simFluidRef,
            simFluid,
            simFluidImpl,
            simFluidMixture,
            simFluidSet,
            simAlias,
            simSimObject,
            simSimModel,
            simSimBlock,
            simFunction,
            simConnection,
            simSignalConnection,
            simConservConnection,
            simFluidConnection,
            simActivityGroups,
            simActivityGroup,
            simDBGroup,
            simLibrary,
            simXSequence,
            simYSequence,
            simCurveMap,
            simCurveAxis,
            simCurveValues,
            simGeneralParameter,
            simGeneralCurve,
            simSelEnum,
            simModelicaPin,
            simModelicaState
        }

        public enum SimInitStates
        {
            /// <summary>
            /// simUninitialized is 0, so a default SimInitStates value reads as uninitialized.
            /// </summary>
            simUninitialized,
            simInitBase,
            simInitAutomatic,
            simInitManual
        }

        public enum SimModelicaClass
        {
            simModClass,
            simModRecord,
            simModType,
            simModConnector,
            simModModel,
            simModBlock,
            simModPackage,
            simModFunction
        }

        public enum SimProperty
        {
            /// <summary>
            /// Implicit values from 0; the order of members fixes each number.
            /// </summary>
            simIsHidden,
            simIsSelected,
            simNoStore,
            simIsFinal,
            simIsReplaceable,
            simIsTypeAssign,
            simIsBaseClass,
            simIsToplevel,
            simIsDisabled,
            simIsDiscrete,
            simIsDefaultDiscrete,
            simIsInput,
            simIsOutput,
            simIsFlowVar,
            simIsPartial,
            simIsInner,
            simIsOuter,
            simIsModified,
            simIsProtected,
            simIsDynamic,
            simValueMark,
            simIsForCompat,
            simIsAttribute,
            simShowDiagram,
            simShowText
        }

        public enum SimSolutionStates
        {
            /// <summary>
            /// Each state is a distinct power of two, so states can be combined and tested bitwise.
            /// No Flags attribute is applied, so ToString on a combination such as SimRunning |
            /// SimReady prints the number 10.
            /// </summary>
            SimNoSolutionServer = 1,
            SimReady = 2,
            SimInitPrepare = 4,
            SimRunning = 8,
            SimStopped = 16,
            SimFailed = 32,
            SimContinuePrepare = 64,
            SimBlocked = 128,
        }

        public enum SimSteadyStateResult
        {
            /// <summary>
            /// Values 1 to 6 are the base quantities. Each Sum member adds 16 to its base and each
            /// Mean member adds 32, e.g. Phase 4, PhaseSum 20, PhaseMean 36.
            /// </summary>
            simSteadyStateArgument = 0,
            /// <summary>
            /// The text is readable by reflection through DescriptionAttribute. Only the six base
            /// quantities carry one; Argument and the Sum and Mean members do not.
            /// </summary>
            [Description("Amplitude")] simSteadyStateAmplitude = 1,
            [Description("FluctuationCoefficient")] simSteadyStateFluctuationCoefficient = 2,
            [Description("Excitation")] simSteadyStateExcitation = 3,
            [Description("Phase")] simSteadyStatePhase = 4,
            [Description("RealPart")] simSteadyStateRealPart = 5,
            [Description("ImagPart")] simSteadyStateImagPart = 6,

            simSteadyStateAmplitudeSum = 17,
            simSteadyStateFluctuationCoefficientSum = 18,
            simSteadyStateExcitationSum = 19,
            simSteadyStatePhaseSum = 20,
            simSteadyStateRealPartSum = 21,
            simSteadyStateImagPartSum = 22,

            simSteadyStateAmplitudeMean = 33,
            simSteadyStateFluctuationCoefficientMean = 34,
            simSteadyStateExcitationMean = 35,
            simSteadyStatePhaseMean = 36,
            simSteadyStateRealPartMean = 37,
            simSteadyStateImagPartMean = 38
        }

        public enum SimTraceMsgLocation
        {
            /// <summary>
            /// As in SimCalculationMode, the current member is -1, below the explicit 0 and 1 of
            /// the other members.
            /// </summary>
            simTraceMsgCurrent = -1,
            simTraceMsgSimulation = 0,
            simTraceMsgLocationFile = 1
        }
    }
}
