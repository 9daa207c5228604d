/*
 * Carries a string as a null-terminated ANSI copy in HGlobal memory, converting with the Marshal
 * string helpers in each direction; DisposablePtr frees the copy.
 */
using System;
using Runtime = System.Runtime.InteropServices;

namespace MatIOWrapper.Marshaling
{
    public class DisposableString : DisposablePtr<string>
    {
        #region Constructor

        public DisposableString(string value)
        {
            Value = value;
        }

        /// <summary>
        /// The adopted pointer becomes owned by this object and is freed on Dispose.
        /// </summary>
        public DisposableString(IntPtr reference)
        {
            Reference = reference;
        }
        #endregion

        protected override IntPtr ToPtr(string value)
        {
            return Runtime.Marshal.StringToHGlobalAnsi(value);
        }

        protected override string FromPtr(IntPtr reference)
        {
            return Runtime.Marshal.PtrToStringAnsi(reference);
        }
    }
}
