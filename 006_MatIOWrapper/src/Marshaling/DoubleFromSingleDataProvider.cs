/*
 * Exposes single-precision native data as doubles. It reports single class and type, widens each
 * float to a double on read and narrows each double to a float on write. Widening is exact but
 * narrowing rounds, so 0.1 written and read back comes out as about 0.100000001490116. Doubles
 * beyond the float range become infinity.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Runtime = System.Runtime.InteropServices;

namespace MatIOWrapper.Marshaling
{
    class DoubleFromSingleDataProvider :
        IFullDataProvider<double>
    {
        #region IFullDataProvider<double> Members

        public EnumVariableClass VariableClass
        {
            get { return EnumVariableClass.MAT_C_SINGLE; }
        }

        public EnumDataType DataType
        {
            get { return EnumDataType.MAT_T_SINGLE; }
        }

        public EnumArrayFlags Flags
        {
            get { return EnumArrayFlags.MAT_F_DEFAULT; }
        }

        #region Marshal<double> Members

        public double[] MarshalData(IntPtr ptr, int length)
        {
            double[] values = new double[length];
            int i = 0;
            // Each float is widened exactly, and the result has length elements.
            foreach (float f in ArrayMarshaling.ReadSingleData(ptr, length))
                values[i++] = f;
            return values;
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public IntPtr UnmarshalData(double[] data)
        {
            // A null array gives IntPtr.Zero, which FreeData hands to FreeHGlobal.
            if (data == null)
                return IntPtr.Zero;

            float[] values = new float[data.Length];
            int i = 0;
            foreach (double d in data)
                values[i++] = (float)d;
            return ArrayMarshaling.WriteSingleData(values);
        }

        public void FreeData(IntPtr ptr)
        {
            Runtime.Marshal.FreeHGlobal(ptr);
        }

        #endregion
        #endregion
    }
}
