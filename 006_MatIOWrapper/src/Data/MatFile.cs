using System;
using System.Collections.Generic;
using MatIOWrapper.Marshaling;

namespace MatIOWrapper.Data
{
	/// <summary>
	/// Provides access to a Matlab MAT file.
	/// </summary>
	public class MatFile : IDisposable, IEnumerable<MatlabArray>
	{
		private IntPtr reference;
		private EnumMatFileVersion version;
		private string fileName;
		private bool disposed;

		internal MatFile(IntPtr reference)
		{
			this.reference = reference;
		}

		/// <summary>
		/// Gets the <see cref="MatlabArray"/> with the specified name from the file.
		/// </summary>
		/// <param name="name">The name of the <see cref="MatlabArray"/> to get.</param>
		public MatlabArray this[string name]
		{
			get
			{
				using (var variableName = new DisposableString(name))
				{
					// Reads only the header of the named variable. The factory handles the case
					// where the name is not found.
					var reference = Marshaling.MatIOWrapper.Mat_VarReadInfo(this.reference, variableName.Reference);
					return MatlabArrayFactory.FromPointer(this, reference);
				}
			}
		}

		internal IntPtr Reference
		{
			get { return reference; }
		}

		/// <summary>
		/// Gets the version of the MAT file.
		/// </summary>
		public EnumMatFileVersion Version
		{
			get { return version; }
			internal set { version = value; }
		}

		/// <summary>
		/// Gets the absolute path of the given MAT file.
		/// </summary>
		public string FileName
		{
			get { return fileName; }
			internal set { fileName = value; }
		}

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources.
		/// </summary>
		/// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (!disposed)
			{
				// A file whose native open failed has a null handle, so there is nothing to close.
				if (reference != IntPtr.Zero)
				{
					Marshaling.MatIOWrapper.Mat_Close(reference);
					reference = IntPtr.Zero;
				}
				disposed = true;
			}
		}

		/// <summary>
		/// Returns an enumerator that iterates through the collection.
		/// </summary>
		/// <returns>
		/// A <see cref="IEnumerator{T}"/> that can be used to iterate through the collection.
		/// </returns>
		public IEnumerator<MatlabArray> GetEnumerator()
		{
			return new MatFileEnumerator(this);
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		/// <summary>
		/// This shares the native read position of the file, so two enumerations running at once
		/// would interfere with each other.
		/// </summary>
		private class MatFileEnumerator : IEnumerator<MatlabArray>
		{
			private readonly MatFile matFile;
			private MatlabArray current;

			public MatFileEnumerator(MatFile matFile)
			{
				this.matFile = matFile;
				Reset();
			}

			public MatlabArray Current
			{
				get { return current; }
			}
			object System.Collections.IEnumerator.Current
			{
				get { return Current; }
			}

			public void Dispose()
			{
			}

			public bool MoveNext()
			{
				current = matFile.GetNextVariable();
				return current != null;
			}

			public void Reset()
			{
				// Construction and Reset both rewind to the first variable.
				matFile.Rewind();
			}
		}
	}
}
