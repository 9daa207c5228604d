/*
 * Base class that pairs a managed value with a native copy of it on the HGlobal heap. Setting
 * Value converts through ToPtr and stores the resulting pointer, and setting Reference converts
 * back through FromPtr, so the two stay in step. Dispose frees the pointer once with FreeHGlobal
 * and zeroes it, and any later call does nothing.
 */
using System;
using Runtime = System.Runtime.InteropServices;

namespace MatIOWrapper.Marshaling
{
    public abstract class DisposablePtr<T> : IDisposable
    {
        private T value;
        private IntPtr reference;
        private bool disposed;

        #region Pointer and String Creation Methods

        protected abstract IntPtr ToPtr(T value);
        protected abstract T FromPtr(IntPtr reference);

        public T Value
        {
            get { return value; }
            // Each assignment allocates through ToPtr, so afterwards the pointer reflects the
            // latest value.
            set
            {
                this.value = value;
                reference = ToPtr(value);
            }
        }

        public IntPtr Reference
        {
            get { return reference; }
            // Setting a reference adopts that pointer, and Dispose later frees it with
            // FreeHGlobal, so the pointer must come from that heap.
            set
            {
                this.reference = value;
                this.value = FromPtr(value);
            }
        }

        #endregion

        public override string ToString()
        {
            return String.Format("{0}", Value);
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposing flag is not consulted; the native block is freed on both paths.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (reference != IntPtr.Zero)
                {
                    Runtime.Marshal.FreeHGlobal(reference);
                    reference = IntPtr.Zero;
                }

                disposed = true;
            }
        }

        #endregion
    }
}
