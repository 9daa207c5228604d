/*
 * Local copies of Office core enums. Each TypeIdentifier ties its enum to the type library's type
 * so the two are type-equivalent, so member values must match the library's.
 */
using System.Diagnostics.Contracts;
using System.Runtime.InteropServices;


namespace Microsoft.Office.Core
{
	[TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoAppLanguageID")]
	public enum MsoAppLanguageID
	{
		/// <summary>
		/// Later members count up from 1, so msoLanguageIDUI is 2 and msoLanguageIDUIPrevious is 5.
		/// </summary>
		msoLanguageIDInstall = 1,
		msoLanguageIDUI,
		msoLanguageIDHelp,
		msoLanguageIDExeMode,
		msoLanguageIDUIPrevious
	}

    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoAlignCmd")]
    public enum MsoAlignCmd
    {
        msoAlignLefts,
        msoAlignCenters,
        msoAlignRights,
        msoAlignTops,
        msoAlignMiddles,
        msoAlignBottoms
    }

    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoTriState")]
	public enum MsoTriState
	{
		/// <summary>
		/// msoFalse is 0, and msoTriStateMixed follows msoTriStateToggle, so its value is -2.
		/// </summary>
		msoTrue = -1,
		msoFalse,
		msoCTrue = 1,
		msoTriStateToggle = -3,
		msoTriStateMixed
	}

    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.RibbonControlSize")]
    public enum RibbonControlSize
    {
        RibbonControlSizeRegular,
        RibbonControlSizeLarge
    }

}
