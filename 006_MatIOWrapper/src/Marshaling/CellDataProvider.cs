/*
 * Converts between the native block of element pointers behind a cell variable and managed
 * MatlabArray objects. MarshalData reads length pointers, wraps each through MatlabArrayFactory in
 * the owning cell's container and links it back to that cell as parent. UnmarshalData goes the
 * other way: it registers each element with the native cell through Mat_VarSetCell and writes
 * their pointers into a new block. That block is released by FreeData with FreeHGlobal. The
 * descriptor properties report cell class and type with default flags.
 */
using System;
using Runtime = System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using MatIOWrapper.Data;

namespace MatIOWrapper.Marshaling
{

    internal class CellDataProvider :
        IFullDataProvider<MatlabArray>
    {
        /// <summary>
        /// The cell whose elements are read or written; it supplies the container, the parent link
        /// and the native reference.
        /// </summary>
        private readonly MatlabCell array;

        #region IFullDataProvider<MatlabArray> Members

        public EnumVariableClass VariableClass
        {
            get { return EnumVariableClass.MAT_C_CELL; }
        }

        public EnumDataType DataType
        {
            get { return EnumDataType.MAT_T_CELL; }
        }

        public EnumArrayFlags Flags
        {
            get { return EnumArrayFlags.MAT_F_DEFAULT; }
        }

        #region Constructor

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "The cell constructor is normally responsible for validation.")]
        public CellDataProvider(MatlabCell array)
        {
            this.array = array;
        }
        #endregion

        #region Marshal<matlabArray> Members

        public MatlabArray[] MarshalData(IntPtr ptr, int length)
        {
            // A zero data pointer means no elements, so an empty array comes back whatever length
            // says.
            if (ptr == IntPtr.Zero)
                return new MatlabArray[0];

            MatlabArray[] res = new MatlabArray[length];
            int i = 0;
            IntPtr[] arrays = ArrayMarshaling.ReadIntPtrData(ptr, length);
            foreach (IntPtr cellRef in arrays)
            {
                // Every element is wrapped in the same container as the owning cell.
                MatlabArray cell = MatlabArrayFactory.FromPointer(array.Container, cellRef);
                cell.Parent = array;
                res[i++] = cell;
            }
            return res;
        }

        public IntPtr UnmarshalData(MatlabArray[] data)
        {
            if (data == null)
                return IntPtr.Zero;

            IntPtr[] cells = new IntPtr[data.Length];
            int i = 0;
            foreach (MatlabArray cell in data)
            {
                // The parent link is set and the element registered at index i before i advances,
                // so slot i of the native cell and slot i of the pointer block hold the same
                // element.
                cell.Parent = array;
                MatIOWrapper.Mat_VarSetCell(array.Reference, i, cell.Reference);
                cells[i++] = cell.Reference;
            }
            // Only this pointer block is new memory, and FreeData releases just that block.
            return ArrayMarshaling.WriteIntPtrData(cells);
        }

        public void FreeData(IntPtr ptr)
        {
            Runtime.Marshal.FreeHGlobal(ptr);
        }

        #endregion

        #endregion
    }
}
