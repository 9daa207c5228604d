using System.Runtime.InteropServices;

namespace SimX39
{

    /// SimulationX object properties
    [Guid("9649B287-76B7-48F7-8993-F6B6755AD724")]
    [TypeIdentifier("11D6D74A-CA6B-4391-9645-7AF6749CCB69", "SimX39.SimProperty")]
    public enum SimProperty
    {
        /// <summary>
        /// Values are implicit and positional, so simIsHidden is 0 and simShowText is 24; they must
        /// line up with the automation interface's own numbering.
        /// </summary>
        simIsHidden,          // Do not show in window/dialog
        simIsSelected,        // Selected object
        simNoStore,           // Do not store to document file
        simIsFinal,           // Class/Connector is final
        simIsReplaceable,     // Component parameters are replaceable
        simIsTypeAssign,      // Assign modification to type    
        simIsBaseClass,       // Is base class
        simIsToplevel,        // Is a toplevel object
        simIsDisabled,        // Eqaution or link is disabled
        simIsDiscrete,        // Discrete variable
        simIsDefaultDiscrete, // Default for discrete
        simIsInput,           // Input (discrete) variable
        simIsOutput,          // Output (discrete) variable
        simIsFlowVar,         // Flow keyword in connectors or constants
        simIsPartial,         // Partial model
        simIsInner,           // Inner object
        simIsOuter,           // Outer object
        simIsModified,        // Modified due to translation
        simIsProtected,       // Is protected object
        simIsDynamic,         // Dynamic type information
        simValueMark,         // Reference value
        /// <summary>
        /// Inserting, removing or reordering a member here shifts every later value by one.
        /// simIsAttribute would then no longer be 22, and a property query would silently ask the
        /// tool for a different flag.
        /// </summary>
        simIsForCompat,
        simIsAttribute,       // Not displayed in modifier dialog
        simShowDiagram,       // Show subdiagram instead of official icon
        /// <summary>
        /// Add any new member only after this last one.
        /// </summary>
        simShowText,          // Show model text in icon area
    }
}
