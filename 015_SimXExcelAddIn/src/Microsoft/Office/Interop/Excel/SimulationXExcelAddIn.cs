#pragma warning disable 1591

namespace Microsoft.Office.Interop.Excel
{
    
    
    /// <summary>
    /// Interface _Application
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Reflection.DefaultMember("_Default")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("000208D5-0000-0000-C000-000000000046")]
    public interface _Application
    {
        
        /// <summary>
        /// DispId 0 is the COM default member, and the DefaultMember attribute on the interface
        /// names the same property, so late-bound access to the object without a member name
        /// reaches this getter. The BSTR result is marshaled into a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        string _Default { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		get; }
        
        /// <summary>
        /// The result is marshaled as a COM interface pointer and wrapped as the Workbook interface
        /// type. The getter repeats the DispId because the accessor is the method that actually
        /// crosses into COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(308)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Workbook ActiveWorkbook { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(308)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get; }
        
        /// <summary>
        /// LCIDConversion(0) makes the marshaler insert the current thread's locale ID as the first
        /// unmanaged argument. Callers therefore read and write a plain bool and never pass a
        /// locale themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(361)]
        bool Interactive { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(361)]
		[System.Runtime.InteropServices.LCIDConversion(0)]
		get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(361)]
		[System.Runtime.InteropServices.LCIDConversion(0)]
		[param: System.Runtime.InteropServices.InAttribute()]
		set; }
        
        /// <summary>
        /// Uses the same locale-inserting pattern as Interactive. Both accessors carry DispId 558,
        /// so the getter and setter reach one COM property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(558)]
        bool Visible { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.LCIDConversion(0)]
		[System.Runtime.InteropServices.DispIdAttribute(558)]
		get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.LCIDConversion(0)]
		[System.Runtime.InteropServices.DispIdAttribute(558)]
		[param: System.Runtime.InteropServices.InAttribute()]
		set; }
        
        /// <summary>
        /// The type comes from the Office Core namespace rather than this one. Its value is
        /// returned as an interface pointer, just as ActiveWorkbook is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1801)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Microsoft.Office.Core.LanguageSettings LanguageSettings { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1801)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get; }
        
        /// <summary>
        /// Strings cross as BSTR in both directions. The setter's value is marked In, so it is
        /// marshaled only into the call and not copied back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1809)]
        string DecimalSeparator { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1809)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1809)]
		[param: System.Runtime.InteropServices.InAttribute()]
		[param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		set; }
        
        /// <summary>
        /// Follows the same BSTR get/set layout as DecimalSeparator, under its own DispId of 1810.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1810)]
        string ThousandsSeparator { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1810)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1810)]
		[param: System.Runtime.InteropServices.InAttribute()]
		[param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		set; }
        
        /// <summary>
        /// Unlike Interactive and Visible, this property has no LCIDConversion, so no locale
        /// argument is inserted. Its bool uses the default COM interface marshaling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1961)]
        bool UseSystemSeparators { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1961)]
		get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1961)]
		[param: System.Runtime.InteropServices.InAttribute()]
		set; }
        
        /// <summary>
        /// This property is read-only and takes a locale argument at position 0. Its BSTR result
        /// arrives as a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(392)]
        string Version { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.LCIDConversion(0)]
		[System.Runtime.InteropServices.DispIdAttribute(392)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		get; }
        
        /// <summary>
        /// LCIDConversion(2) inserts the locale ID as the third unmanaged argument, after Keys and
        /// Wait. Both parameters are marshaled as VARIANTs (UnmanagedType.Struct on object). Wait
        /// is marked Optional, so callers can leave it out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(383)]
        [System.Runtime.InteropServices.LCIDConversion(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SendKeys([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Keys, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Wait);
    }
}

namespace SimX39
{
    using System;
    
    
    /// <summary>
    /// Enum SimProperty
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9649B287-76B7-48F7-8993-F6B6755AD724")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute("11D6D74A-CA6B-4391-9645-7AF6749CCB69", "SimX39.SimProperty")]
    public enum SimProperty
    {
        /// <summary>
        /// The values are explicit and consecutive from 0 to 24. The integer, not the name, is what
        /// crosses into COM, so renumbering or reordering a member would make it refer to a
        /// different property on the library side.
        /// </summary>
        simIsHidden = 0,
        simIsSelected = 1,
        simNoStore = 2,
        simIsFinal = 3,
        simIsReplaceable = 4,
        simIsTypeAssign = 5,
        simIsBaseClass = 6,
        simIsToplevel = 7,
        simIsDisabled = 8,
        simIsDiscrete = 9,
        simIsDefaultDiscrete = 10,
        simIsInput = 11,
        simIsOutput = 12,
        simIsFlowVar = 13,
        simIsPartial = 14,
        simIsInner = 15,
        simIsOuter = 16,
        simIsModified = 17,
        simIsProtected = 18,
        simIsDynamic = 19,
        simValueMark = 20,
        simIsForCompat = 21,
        simIsAttribute = 22,
        simShowDiagram = 23,
        /// <summary>
        /// This is the last member. A new member needs the next unused value, 25, so that it does
        /// not collide with an existing one.
        /// </summary>
        simShowText = 24,
    }

    /// <summary>
    /// Delegate IApplicationEvents_AfterCloseDocumentEventHandler
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("11D6D74A-CA6B-4391-9645-7AF6749CCB69", "SimX39.IApplicationEvents_AfterCloseDocumentEventHandler")]
    public delegate void IApplicationEvents_AfterCloseDocumentEventHandler();

    /// <summary>
    /// Delegate IApplicationEvents_AfterNewDocumentEventHandler
    /// </summary>
    /// <param name="ThisDocument">The ThisDocument parameter of type Document</param>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("11D6D74A-CA6B-4391-9645-7AF6749CCB69", "SimX39.IApplicationEvents_AfterNewDocumentEventHandler")]
    public delegate void IApplicationEvents_AfterNewDocumentEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Document ThisDocument);

    /// <summary>
    /// Delegate IApplicationEvents_AfterOpenDocumentEventHandler
    /// </summary>
    /// <param name="ThisDocument">The ThisDocument parameter of type Document</param>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("11D6D74A-CA6B-4391-9645-7AF6749CCB69", "SimX39.IApplicationEvents_AfterOpenDocumentEventHandler")]
    public delegate void IApplicationEvents_AfterOpenDocumentEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Document ThisDocument);

    /// <summary>
    /// Delegate IApplicationEvents_AfterSimulationEventHandler
    /// </summary>
    /// <param name="ThisDocument">The ThisDocument parameter of type Document</param>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("11D6D74A-CA6B-4391-9645-7AF6749CCB69", "SimX39.IApplicationEvents_AfterSimulationEventHandler")]
    public delegate void IApplicationEvents_AfterSimulationEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Document ThisDocument);
}
#pragma warning restore 1591
