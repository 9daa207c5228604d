/*
 * Embedded COM interop declaration of Office language settings, with a read-only indexer that
 * returns the language id for a given MsoAppLanguageID.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{

	[TypeIdentifier]
	[ComImport()]
	[Guid("000C0353-0000-0000-C000-000000000046")]
	public interface LanguageSettings : _IMsoDispObj
	{
		[IndexerName("LanguageID")]
		[DispId(1)]
		int this[[In] MsoAppLanguageID Id]
		{
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}

}
