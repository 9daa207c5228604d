/*
 * Holds a list of array dimensions as native memory made of pointer-sized integers. When built
 * from managed values, it writes each ulong as an IntPtr element. When built from a native
 * reference, it reads back length elements, which is why the length is kept. Freeing the block is
 * inherited from DisposablePtr.
 */
using System;
using Runtime = System.Runtime.InteropServices;
using System.Linq;

namespace MatIOWrapper.Marshaling
{
    public class DisposableDimensions : DisposablePtr<ulong[]>
    {
        /// <summary>
        /// Element count used only when reading from a reference; the value constructor leaves it
        /// at zero.
        /// </summary>
        private readonly Int32 length;

        #region Constructor

        public DisposableDimensions(UInt64[] value)
        {
            Value = value;
        }

        public DisposableDimensions(IntPtr reference, Int32 length)
        {
            this.length = length;
            Reference = reference;
        }
        #endregion

        #region Pointer and String Conversion Methods

        protected override IntPtr ToPtr(ulong[] value)
        {
            if (value == null)
                return IntPtr.Zero;

            return
                 ArrayMarshaling.WriteIntPtrData(
                    (from d in value
                     select new IntPtr((long)d)).ToArray());
        }

        protected override ulong[] FromPtr(IntPtr reference)
        {
            // A zero reference reads as a null array rather than an empty one.
            if (reference == IntPtr.Zero)
                return null;

            return (from p in ArrayMarshaling.ReadIntPtrData(reference, length)
                    select (ulong)p.ToInt64()).ToArray();
        }

        #endregion

    }
}
