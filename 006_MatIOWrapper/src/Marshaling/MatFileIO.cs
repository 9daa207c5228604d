using System;
using System.IO;
using MatIOWrapper.Data;

namespace MatIOWrapper.Marshaling
{
	/// <summary>
	/// Provides IO functionality for MAT files.
	/// </summary>
	public static class MatFileIO
	{
		/// <summary>
		/// Offsets into the native mat_t structure, which holds three pointers followed by the
		/// file-name pointer, each aligned in turn.
		/// </summary>
		internal static readonly int MatFilePointerOffset = MatIOWrapper.AlignStructMember(0);
		internal static readonly int MatHeaderOffset = MatIOWrapper.AlignStructMember(MatFilePointerOffset + IntPtr.Size);
		internal static readonly int MatSubsysOffset = MatIOWrapper.AlignStructMember(MatHeaderOffset + IntPtr.Size);
		internal static readonly int MatFileNameOffset = MatIOWrapper.AlignStructMember(MatSubsysOffset + IntPtr.Size);
		/// <summary>
		/// From here on the fields are 4-byte ints packed after the file-name pointer, so each
		/// offset adds 4 to the one before it.
		/// </summary>
		internal static readonly int MatVersionOffset = MatFileNameOffset + IntPtr.Size;
		internal static readonly int MatByteSwapOffset = MatVersionOffset + 4;
		internal static readonly int MatAccessModeOffset = MatByteSwapOffset + 4;
		internal static readonly int MatBeginningOfFileOffset = MatAccessModeOffset + 4;
		internal static readonly int MatNextIndexOffset = MatBeginningOfFileOffset + 4;
		internal static readonly int MatNumberOfDatasetsOffset = MatNextIndexOffset + 4;
		internal static readonly int MatHDF5ReferenceIdOffset = MatNumberOfDatasetsOffset + 4;
		/// <summary>
		/// Total size of the native structure. On 64-bit, with AlignStructMember leaving multiples
		/// of 8 unchanged, this is 32 + 7*4 = 60.
		/// </summary>
		internal static readonly int MatSize = MatHDF5ReferenceIdOffset + 4;

		/// <summary>
		/// Gets the version of the underlying MatIO library.
		/// </summary>
		public static Version LibraryVersion
		{
			get
			{
				var majorPtr = IntPtr.Zero;
				var minorPtr = IntPtr.Zero;
				var releasePtr = IntPtr.Zero;
				try
				{
					// Allocate memory for the 3 return values
					majorPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(4);
					minorPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(4);
					releasePtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(4);

					// Query the library version
					MatIOWrapper.Mat_GetLibraryVersion(majorPtr, minorPtr, releasePtr);

					// Marshal the version parts
					var major = System.Runtime.InteropServices.Marshal.ReadInt32(majorPtr);
					var minor = System.Runtime.InteropServices.Marshal.ReadInt32(minorPtr);
					var release = System.Runtime.InteropServices.Marshal.ReadInt32(releasePtr);

					// The native release number becomes the Build component of the Version.
					return new Version(major, minor, release);
				}
				finally
				{
					if (majorPtr != IntPtr.Zero) System.Runtime.InteropServices.Marshal.FreeHGlobal(majorPtr);
					if (minorPtr != IntPtr.Zero) System.Runtime.InteropServices.Marshal.FreeHGlobal(minorPtr);
					if (releasePtr != IntPtr.Zero) System.Runtime.InteropServices.Marshal.FreeHGlobal(releasePtr);
				}
			}
		}

		/// <summary>
		/// Gets a <see cref="MatFile"/> from disk.
		/// </summary>
		/// <param name="fileName">The name of the file to load.</param>
		/// <returns>The loaded <see cref="MatFile"/>.</returns>
		public static MatFile OpenRead(string fileName)
		{
			//as the internals might prevent us to catch unvalid files or access violations we need to do some wrapping around the nativ call
			using (var fileStream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			{

			}
			// The empty using block opens the file and closes it again, so a missing or locked
			// file throws a managed exception before the native open runs.
			return Open(fileName, EnumMatAccess.MAT_ACC_RDONLY);
		}

		/// <summary>
		/// A null native handle is still wrapped in a MatFile. That file then has no variables and
		/// reports the version as MAT4.
		/// </summary>
		private static MatFile Open(string fileName, EnumMatAccess access)
		{
			using (var disposableFileName = new DisposableString(fileName))
			{
				var reference = MatIOWrapper.Mat_Open(disposableFileName.Reference, access);

				var newMat = new MatFile(reference);
				if (reference == IntPtr.Zero)
				{
					newMat.FileName = fileName;
					newMat.Version = EnumMatFileVersion.MAT_FT_MAT4;
				}
				else
				{
					// The file name and version are read from the native structure, using the
					// offsets defined above.
					newMat.FileName = new DisposableString(System.Runtime.InteropServices.Marshal.ReadIntPtr(reference, MatFileNameOffset)).Value;
					newMat.Version = (EnumMatFileVersion)System.Runtime.InteropServices.Marshal.ReadInt32(reference, MatVersionOffset);
				}

				return newMat;
			}
		}

		/// <summary>
		/// Creates a new <see cref="MatFile"/> on disk.
		/// </summary>
		/// <param name="fileName">The name of the file to create.</param>
		/// <returns>The created <see cref="MatFile"/>.</returns>
		public static MatFile Create(string fileName)
		{
			//fileName can exists, but we can't write to it, so we need to try old access io and not the 
			using (var fileStream = File.Open(fileName, FileMode.CreateNew))
			{

			}
			// CreateNew throws if the file already exists, and the file it creates is deleted
			// again so the native library creates it itself.
			File.Delete(fileName);
			using (var disposableFileName = new DisposableString(fileName))
			{
				// New files are always written as MAT5, and a null header is passed to the native
				// call.
				var reference = MatIOWrapper.Mat_CreateVer(disposableFileName.Reference, IntPtr.Zero, EnumMatFileVersion.MAT_FT_MAT5);
				// A null handle would take every write without a word, so it is refused here.
				if (reference == IntPtr.Zero)
					throw new IOException("The MAT file could not be created: " + fileName);
				return new MatFile(reference)
				{
					FileName = new DisposableString(System.Runtime.InteropServices.Marshal.ReadIntPtr(reference, MatFileNameOffset)).Value,
					Version = (EnumMatFileVersion) System.Runtime.InteropServices.Marshal.ReadInt32(reference, MatVersionOffset)
				};
			}
		}

		/// <summary>
		/// Returns the result of the factory for the next variable. Enumeration ends when that
		/// result is null.
		/// </summary>
		internal static MatlabArray GetNextVariable(this MatFile matFile)
		{
			var reference = MatIOWrapper.Mat_VarReadNextInfo(matFile.Reference);
			return MatlabArrayFactory.FromPointer(matFile, reference);
		}

		internal static void Rewind(this MatFile matFile)
		{
			// A file whose native open failed has nothing to rewind.
			if (matFile.Reference == IntPtr.Zero) return;
			
			MatIOWrapper.Mat_Rewind(matFile.Reference);
		}
	}
}
