/*
 * Moves double-precision arrays between managed memory and native buffers, describing them as
 * double class and type with default flags. A zero pointer reads as an empty array and a null
 * array writes as a zero pointer. Buffers this class returns are released with FreeHGlobal in
 * FreeData. ComplexDataProvider accepts it for each half of complex data.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Runtime = System.Runtime.InteropServices;

namespace MatIOWrapper.Marshaling
{
    class DoubleDataProvider : IFullDataProvider<double>
    {
        #region IFullDataProvider<double> Members

        public EnumVariableClass VariableClass
        {
            get { return EnumVariableClass.MAT_C_DOUBLE; }
        }

        public EnumDataType DataType
        {
            get { return EnumDataType.MAT_T_DOUBLE; }
        }

        public EnumArrayFlags Flags
        {
            get { return EnumArrayFlags.MAT_F_DEFAULT; }
        }

        #region Marshal<double> Members

        public double[] MarshalData(IntPtr ptr, int length)
        {
            // Length is ignored here, so a zero pointer with length 5 still gives an empty array.
            if (ptr == IntPtr.Zero)
                return new double[0];
            return ArrayMarshaling.ReadDoubleData(ptr, length);
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Cannot marshal null data.")]
        public IntPtr UnmarshalData(double[] data)
        {
            if (data == null)
                return IntPtr.Zero;

            return ArrayMarshaling.WriteDoubleData(data);
        }

        public void FreeData(IntPtr ptr)
        {
            Runtime.Marshal.FreeHGlobal(ptr);
        }

        #endregion

        #endregion
    }
}
