/*
 * Marshals complex arrays as a small native struct that holds two pointers, one to a buffer of
 * real parts and one to a buffer of imaginary parts. The wrapped double provider produces and
 * reads both buffers, and three static offsets computed through AlignStructMember fix the struct
 * layout. MarshalData reads both pointers and zips the two double arrays. UnmarshalData splits the
 * values, obtains two buffers and writes them into a newly allocated struct. FreeData releases
 * both buffers through the inner provider and then the struct. Class and type come from the inner
 * provider, while the flags always mark the data as complex.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using Runtime = System.Runtime.InteropServices;

namespace MatIOWrapper.Marshaling
{
    class ComplexDataProvider :
        IFullDataProvider<Complex>
    {
        /// <summary>
        /// Slot of the real-part pointer, at the aligned start of the struct.
        /// </summary>
        internal static readonly int ComplexRealOffset =
            MatIOWrapper.AlignStructMember(0);

        /// <summary>
        /// Starts at the end of the real pointer (ComplexRealOffset plus IntPtr.Size) and goes
        /// through the same alignment step.
        /// </summary>
        internal static readonly int ComplexImaginaryOffset =
            MatIOWrapper.AlignStructMember(ComplexRealOffset + IntPtr.Size);

        /// <summary>
        /// Bytes to allocate, which is the end of the second pointer; with offsets 0 and 8 and
        /// 8-byte pointers this is 16.
        /// </summary>
        internal static readonly int ComplexSize =
            (ComplexImaginaryOffset + IntPtr.Size);

        /// <summary>
        /// Handles each half separately; its class and type also describe the whole complex
        /// variable.
        /// </summary>
        private readonly IFullDataProvider<double> dataProvider;

        #region Constructor

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "dataProvider shouldn't be null, but if it is,  it will cause a null reference exception.")]
        public ComplexDataProvider(IFullDataProvider<double> dataProvider)
        {
            this.dataProvider = dataProvider;
        }

        #endregion


        #region IFullDataProvider<Complex> Members

        public EnumVariableClass VariableClass
        {
            get { return dataProvider.VariableClass; }
        }

        public EnumDataType DataType
        {
            get { return dataProvider.DataType; }
        }

        public EnumArrayFlags Flags
        {
            get { return EnumArrayFlags.MAT_F_COMPLEX; }
        }

        #region Marshal<Complex> Members

        public Complex[] MarshalData(IntPtr ptr, int length)
        {
            // Read dataPtr
            IntPtr realPtr = Runtime.Marshal.ReadIntPtr(ptr, ComplexRealOffset);
            // Both halves are read with the same length, so index i of each buffer pairs into
            // element i.
            IntPtr imaginaryPtr = Runtime.Marshal.ReadIntPtr(ptr, ComplexImaginaryOffset);
            double[] realDouble = dataProvider.MarshalData(realPtr, length);
            double[] imaginaryDouble = dataProvider.MarshalData(imaginaryPtr, length);

            // Create array
            Complex[] data = new Complex[length];
            for (int i = 0; i < length; i++)
                data[i] = new Complex(realDouble[i], imaginaryDouble[i]);
            return data;
        }

        public IntPtr UnmarshalData(Complex[] data)
        {
            // Convert VarArray
            double[] realDouble = null;
            double[] imaginaryDouble = null;
            // With null input both halves stay null and are passed to the inner provider as null
            // arrays; the struct is still allocated and stores whatever pointers come back.
            if (data != null)
            {
                int length = data.Length;
                realDouble = new double[length];
                imaginaryDouble = new double[length];
                for (int i = 0; i < length; i++)
                {
                    realDouble[i] = data[i].Real;
                    imaginaryDouble[i] = data[i].Imaginary;
                }
            }

            // Convert C Data
            IntPtr realPtr, imaginaryPtr;
            realPtr = dataProvider.UnmarshalData(realDouble);
            imaginaryPtr = dataProvider.UnmarshalData(imaginaryDouble);

            // Write dataPtr
            IntPtr cmplxStruct = Runtime.Marshal.AllocHGlobal(ComplexSize);
            Runtime.Marshal.WriteIntPtr(cmplxStruct, ComplexRealOffset, realPtr);
            Runtime.Marshal.WriteIntPtr(cmplxStruct, ComplexImaginaryOffset, imaginaryPtr);

            return cmplxStruct;
        }

        public void FreeData(IntPtr dataPtr)
        {
            // Read dataPtr
            IntPtr realPtr = Runtime.Marshal.ReadIntPtr(dataPtr, ComplexRealOffset);
            dataProvider.FreeData(realPtr);
            // Each slot is zeroed right after its buffer is released, so the struct holds no freed
            // pointer while it still exists.
            Runtime.Marshal.WriteIntPtr(dataPtr, ComplexRealOffset, IntPtr.Zero);

            IntPtr imaginaryPtr = Runtime.Marshal.ReadIntPtr(dataPtr, ComplexImaginaryOffset);
            dataProvider.FreeData(imaginaryPtr);
            Runtime.Marshal.WriteIntPtr(dataPtr, ComplexImaginaryOffset, IntPtr.Zero);

            // The struct is freed last because both buffer pointers had to be read out of it
            // first.
            Runtime.Marshal.FreeHGlobal(dataPtr);
        }

        #endregion

        #endregion
    }
}
