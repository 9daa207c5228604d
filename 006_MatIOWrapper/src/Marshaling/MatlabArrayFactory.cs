/*
 * Maps MATLAB variables in the native matio library to managed array objects, in both directions.
 * Reading starts at FromPointer: it reads the native variable's header fields at precomputed byte
 * offsets, and CreateInstance picks and configures the matching managed array type. Each
 * Create*Instance method attaches a data provider for element conversion, a data range provider
 * and a preview provider. Writing goes through the public Add* extension methods in a fixed order:
 * create the managed array, Fill it (validate, marshal, Mat_VarCreate), then Write it into the
 * MatFile. GetDataPtr loads element data only on first access, so headers can be read without the
 * full payload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MatIOWrapper.Previewing;
using System.Numerics;
using MatIOWrapper.Data;
using MatIOWrapper.Properties;
using System.Globalization;
using System.Runtime.InteropServices;

namespace MatIOWrapper.Marshaling
{
    /// <summary>
    /// Static factory and extension-method holder; its only state is the read-only offset table,
    /// computed once when the class is first used.
    /// </summary>
    public static class MatlabArrayFactory
    {
        /// <summary>
        /// Byte offsets into the native variable struct, each built from the previous field's
        /// offset plus its size, so their order must match the native declaration exactly. This
        /// first offset is never assigned and stays zero. In a 64-bit process (IntPtr.Size 8) the
        /// chain gives Rank 8, DataType 12, DataSize 16, ClassType 20, IsComplex 24, IsGlobal 28,
        /// IsLogical 32, and AlignStructMember is then given 36 to place the dimensions pointer.
        /// Inserting or reordering a field shifts every offset after it.
        /// </summary>
        internal static readonly int VariableSizeOffset;
        internal static readonly int VariableRankOffset = VariableSizeOffset + IntPtr.Size;
        internal static readonly int VariableDataTypeOffset = VariableRankOffset + sizeof(int);
        internal static readonly int VariableDataSizeOffset = VariableDataTypeOffset + sizeof(int);
        internal static readonly int VariableClassTypeOffset = VariableDataSizeOffset + sizeof(int);
        internal static readonly int VariableIsComplexOffset = VariableClassTypeOffset + sizeof(int);
        internal static readonly int VariableIsGlobalOffset = VariableIsComplexOffset + sizeof(int);
        internal static readonly int VariableIsLogicalOffset = VariableIsGlobalOffset + sizeof(int);
        /// <summary>
        /// Pointer-sized members follow int members here, so their offsets go through
        /// AlignStructMember and are not simple sums.
        /// </summary>
        internal static readonly int VariableDimensionsOffset = MatIOWrapper.AlignStructMember(VariableIsLogicalOffset + sizeof(int));
        internal static readonly int VariableNameOffset = MatIOWrapper.AlignStructMember(VariableDimensionsOffset + IntPtr.Size);
        internal static readonly int VariableDataOffset = MatIOWrapper.AlignStructMember(VariableNameOffset + IntPtr.Size);
        internal static readonly int VariableIsMemoryConservedOffset = VariableDataOffset + IntPtr.Size;
        internal static readonly int VariableCompressionOffset = VariableIsMemoryConservedOffset + sizeof(int);
        internal static readonly int VariableInternalOffset = MatIOWrapper.AlignStructMember(VariableCompressionOffset + sizeof(int));
        /// <summary>
        /// Total size of the native variable struct: the offset of its last member plus one
        /// pointer.
        /// </summary>
        internal static readonly int VariableSize = VariableInternalOffset + IntPtr.Size;
        /// <summary>
        /// Offsets into the separate internal struct, reached through the pointer stored at
        /// VariableInternalOffset; the chain starts again from zero.
        /// </summary>
        internal static readonly int InternalHDF5NameOffset = MatIOWrapper.AlignStructMember(0);
        internal static readonly int InternalHDF5ReferenceOffset = InternalHDF5NameOffset + IntPtr.Size;
        /// <summary>
        /// The HDF5 reference member takes a fixed 8 bytes whatever the pointer size, so this step
        /// adds 8 rather than IntPtr.Size.
        /// </summary>
        internal static readonly int InternalIdOffset = InternalHDF5ReferenceOffset + 8;
        internal static readonly int InternalVariablePositionOffset = InternalIdOffset + sizeof(int);
        internal static readonly int InternalDataPositionOffset = InternalVariablePositionOffset + sizeof(int);
        internal static readonly int InternalFilePointerOffset = MatIOWrapper.AlignStructMember(InternalDataPositionOffset + sizeof(int));
        internal static readonly int InternalNumberOfFieldsOffset = InternalFilePointerOffset + IntPtr.Size;
        internal static readonly int InternalFieldNamesOffset = MatIOWrapper.AlignStructMember(InternalNumberOfFieldsOffset + sizeof(int));
        internal static readonly int InternalZStreamOffset = MatIOWrapper.AlignStructMember(InternalFieldNamesOffset + IntPtr.Size);
        internal static readonly int InternalSize = InternalZStreamOffset + IntPtr.Size;

        /// <summary>
        /// Wraps an existing native variable in a managed array bound to the given file. A zero
        /// pointer gives null and not an exception, so callers must check the result.
        /// </summary>
        internal static MatlabArray FromPointer(MatFile container, IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
                return null;

            // Each header field is read straight from unmanaged memory at its offset; the enum
            // casts assume the native values line up with EnumVariableClass and EnumDataType.
            int size = Marshal.ReadInt32(ptr, VariableCompressionOffset);
            EnumVariableClass variableClass = (EnumVariableClass)Marshal.ReadInt32(ptr, VariableClassTypeOffset);
            EnumDataType dataType = (EnumDataType)Marshal.ReadInt32(ptr, VariableDataTypeOffset);

            // For a sparse variable the header can still report an unknown data type before its
            // data is loaded. Reading all data fills in the real type, which CreateInstance needs
            // to pick a sparse provider; without this step a sparse complex array would reach the
            // default branch of CreateSparseComplexInstance and throw.
            if (dataType == EnumDataType.MAT_T_UNKNOWN && variableClass == EnumVariableClass.MAT_C_SPARSE)
            {
                MatIOWrapper.Mat_VarReadDataAll(container.Reference, ptr);
                dataType = (EnumDataType)Marshal.ReadInt32(ptr, VariableDataTypeOffset);
            }

            // Native flags are ints, and any non-zero value counts as true.
            bool isLogical = Marshal.ReadInt32(ptr, VariableIsLogicalOffset) != 0;
            bool isComplex = Marshal.ReadInt32(ptr, VariableIsComplexOffset) != 0;
            int rank = Marshal.ReadInt32(ptr, VariableRankOffset);
            // The rank read above tells the wrapper how many dimension entries to read from the
            // native dimensions pointer.
            DisposableDimensions dimensions = new DisposableDimensions(Marshal.ReadIntPtr(ptr, VariableDimensionsOffset), rank);
            DisposableString name = new DisposableString(Marshal.ReadIntPtr(ptr, VariableNameOffset));

            // Only the extracted name and dimension values are passed on; the native pointers
            // themselves are stored on the array just below.
            MatlabArray array = CreateInstance(name.Value, dimensions.Value, variableClass, dataType, isLogical, isComplex);
            array.Container = container;
            array.Reference = ptr;
            // The internal pointer is cached here so later code need not read it again through
            // Reference.
            array.InternalReference = Marshal.ReadIntPtr(ptr, VariableInternalOffset);

            return array;
        }

        /// <summary>
        /// Returns the native element data pointer, loading the data from the container file if the
        /// header was read without it. This needs both Container and Reference to be set, as
        /// FromPointer and Write do. If the pointer is still zero after the read, zero is returned.
        /// </summary>
        internal static IntPtr GetDataPtr(this MatlabArray array)
        {
            IntPtr ptr = Marshal.ReadIntPtr(array.Reference, VariableDataOffset);

            if (ptr != IntPtr.Zero)
                return ptr;

            MatIOWrapper.Mat_VarReadDataAll(array.Container.Reference, array.Reference);
            return Marshal.ReadIntPtr(array.Reference, VariableDataOffset);
        }

        /// <summary>
        /// Chooses the managed type, and the order of the tests is part of the rules. Sparse is
        /// tested first, and inside it complex beats logical, which beats double data; any other
        /// sparse data type gets a plain default array. For non-sparse variables cell and struct
        /// come next, then logical before complex, so a logical flag wins even if complex is also
        /// set. Only then is the class type matched. For example, a complex int16 matrix has
        /// isComplex set and goes to CreateComplexInstance with MAT_C_INT16. Any class not listed
        /// falls through to the default instance.
        /// </summary>
        private static MatlabArray CreateInstance(string name, IEnumerable<ulong> dimensions, EnumVariableClass classType, EnumDataType dataType, bool isLogical, bool isComplex)
        {
            if (classType == EnumVariableClass.MAT_C_SPARSE)
            {
                if (isComplex)
                    return CreateSparseComplexInstance(name, dataType, dimensions);

                if (isLogical)
                    return CreateSparseLogicalInstance(name, dimensions);

                if (dataType == EnumDataType.MAT_T_DOUBLE)
                    return CreateSparseDoubleInstance(name, dimensions);

                return CreateDefaultInstance(name, dimensions);
            }

            if (classType == EnumVariableClass.MAT_C_CELL)
                return CreateCellInstance(name, dimensions);

            if (classType == EnumVariableClass.MAT_C_STRUCT)
                return CreateStructInstance(name, dimensions);

            if (isLogical)
                return CreateLogicalInstance(name, dimensions);

            if (isComplex)
                return CreateComplexInstance(name, classType, dimensions);

            if (classType == EnumVariableClass.MAT_C_CHAR)
                return CreateCharacterInstance(name, dimensions);

            if (classType == EnumVariableClass.MAT_C_DOUBLE)
                return CreateDoubleInstance(name, dimensions);

            if (classType == EnumVariableClass.MAT_C_SINGLE)
                return CreateSingleInstance(name, dimensions);

            if (classType == EnumVariableClass.MAT_C_INT64)
                return CreateInt64Instance(name, dimensions);

            if (classType == EnumVariableClass.MAT_C_UINT64)
                return CreateUInt64Instance(name, dimensions);

            if (classType == EnumVariableClass.MAT_C_INT32)
                return CreateInt32Instance(name, dimensions);

            if (classType == EnumVariableClass.MAT_C_UINT32)
                return CreateUInt32Instance(name, dimensions);

            if (classType == EnumVariableClass.MAT_C_INT16)
                return CreateInt16Instance(name, dimensions);

            if (classType == EnumVariableClass.MAT_C_UINT16)
                return CreateUInt16Instance(name, dimensions);

            if (classType == EnumVariableClass.MAT_C_INT8)
                return CreateInt8Instance(name, dimensions);

            if (classType == EnumVariableClass.MAT_C_UINT8)
                return CreateUInt8Instance(name, dimensions);

            return CreateDefaultInstance(name, dimensions);
        }

        /// <summary>
        /// Sparse complex arrays are chosen by data type, the element storage type, not by class.
        /// Each supported integer or floating-point storage is read as double through a converting
        /// provider, wrapped as Complex and then as sparse. Any other data type throws
        /// ArgumentOutOfRangeException, which also reaches callers of FromPointer and
        /// CreateInstance.
        /// </summary>
        private static MatlabSparseComplexArray CreateSparseComplexInstance(string name, EnumDataType dataType, IEnumerable<ulong> dimensions)
        {
            MatlabSparseComplexArray array = new MatlabSparseComplexArray(name, dataType, dimensions);

            switch (dataType)
            {
                case EnumDataType.MAT_T_DOUBLE:
                    array.DataProvider = new SparseDataProvider<Complex>(new ComplexDataProvider(new DoubleDataProvider()));
                    break;
                case EnumDataType.MAT_T_SINGLE:
                    array.DataProvider = new SparseDataProvider<Complex>(new ComplexDataProvider(new DoubleFromSingleDataProvider()));
                    break;
                case EnumDataType.MAT_T_UINT64:
                    array.DataProvider = new SparseDataProvider<Complex>(new ComplexDataProvider(new DoubleFromUInt64DataProvider()));
                    break;
                case EnumDataType.MAT_T_INT64:
                    array.DataProvider = new SparseDataProvider<Complex>(new ComplexDataProvider(new DoubleFromInt64DataProvider()));
                    break;
                case EnumDataType.MAT_T_UINT32:
                    array.DataProvider = new SparseDataProvider<Complex>(new ComplexDataProvider(new DoubleFromUInt32DataProvider()));
                    break;
                case EnumDataType.MAT_T_INT32:
                    array.DataProvider = new SparseDataProvider<Complex>(new ComplexDataProvider(new DoubleFromInt32DataProvider()));
                    break;
                case EnumDataType.MAT_T_UINT16:
                    array.DataProvider = new SparseDataProvider<Complex>(new ComplexDataProvider(new DoubleFromUInt16DataProvider()));
                    break;
                case EnumDataType.MAT_T_INT16:
                    array.DataProvider = new SparseDataProvider<Complex>(new ComplexDataProvider(new DoubleFromInt16DataProvider()));
                    break;
                case EnumDataType.MAT_T_UINT8:
                    array.DataProvider = new SparseDataProvider<Complex>(new ComplexDataProvider(new DoubleFromUInt8DataProvider()));
                    break;
                case EnumDataType.MAT_T_INT8:
                    array.DataProvider = new SparseDataProvider<Complex>(new ComplexDataProvider(new DoubleFromInt8DataProvider()));
                    break;
                default:
                    throw new ArgumentOutOfRangeException("dataType");
            }

            // Complex has no natural ordering, so the range provider is given an explicit
            // ComplexComparer instead of the IComparable-based provider used by the real-valued
            // types.
            array.DataRangeProvider = new ComparerDataRangeProvider<Complex>(array, new ComplexComparer());
            array.PreviewProvider = new NumericCompactPreviewProvider(array, new SparseComplexPreviewProvider(array, CultureInfo.InvariantCulture));

            return array;
        }

        /// <summary>
        /// Sparse double layers the plain double provider under SparseDataProvider; numbers are
        /// previewed with the invariant culture, so output does not depend on the machine's locale.
        /// </summary>
        private static MatlabSparseDoubleArray CreateSparseDoubleInstance(string name, IEnumerable<ulong> dimensions)
        {
            MatlabSparseDoubleArray array = new MatlabSparseDoubleArray(name, dimensions);
            array.DataProvider = new SparseDataProvider<double>(new DoubleDataProvider());
            array.DataRangeProvider = new ComparableDataRangeProvider<double>(array);
            array.PreviewProvider = new NumericCompactPreviewProvider(array, new SparseDoublePreviewProvider(array, CultureInfo.InvariantCulture));
            return array;
        }

        /// <summary>
        /// Sparse logical arrays reuse the dense logical provider under the sparse wrapper;
        /// booleans are comparable, so the range provider needs no custom comparer.
        /// </summary>
        private static MatlabSparseLogicalArray CreateSparseLogicalInstance(string name, IEnumerable<ulong> dimensions)
        {
            MatlabSparseLogicalArray array = new MatlabSparseLogicalArray(name, dimensions);
            array.DataProvider = new SparseDataProvider<bool>(new LogicalDataProvider());
            array.DataRangeProvider = new ComparableDataRangeProvider<bool>(array);
            array.PreviewProvider = new NumericCompactPreviewProvider(array, new SparseLogicalPreviewProvider(array));
            return array;
        }

        /// <summary>
        /// Cell providers take the array itself, unlike numeric providers that are created without
        /// it, and cells get the default range provider since their elements are arrays and not
        /// comparable values.
        /// </summary>
        private static MatlabCell CreateCellInstance(string name, IEnumerable<ulong> dimensions)
        {
            MatlabCell array = new MatlabCell(name, dimensions);
            array.DataProvider = new CellDataProvider(array);
            array.DataRangeProvider = new DefaultDataRangeProvider();
            array.PreviewProvider = new NumericCompactPreviewProvider(array, new Cell2DPreviewProvider(array));
            return array;
        }

        /// <summary>
        /// Structs get their own compact preview provider directly, not the numeric compact wrapper
        /// used by the other types.
        /// </summary>
        private static MatlabStruct CreateStructInstance(string name, IEnumerable<ulong> dimensions)
        {
            MatlabStruct array = new MatlabStruct(name, dimensions);
            array.DataProvider = new StructDataProvider(array);
            array.DataRangeProvider = new DefaultDataRangeProvider();
            array.PreviewProvider = new StructCompactPreviewProvider(array);

            return array;
        }

        /// <summary>
        /// Dense logical arrays hold bool elements and are ranged through the IComparable-based
        /// provider.
        /// </summary>
        private static MatlabLogicalArray CreateLogicalInstance(string name, IEnumerable<ulong> dimensions)
        {
            MatlabLogicalArray array = new MatlabLogicalArray(name, dimensions);
            array.DataProvider = new LogicalDataProvider();
            array.DataRangeProvider = new ComparableDataRangeProvider<bool>(array);
            array.PreviewProvider = new NumericCompactPreviewProvider(array, new LogicalItemPreviewProvider(array));
            return array;
        }

        /// <summary>
        /// Unlike the sparse variant, this switch tests the class type. Every supported numeric
        /// class is read as double and combined into Complex. Classes such as char or cell throw
        /// ArgumentOutOfRangeException, but CreateInstance reaches this method only after the cell,
        /// struct and logical tests have already been passed.
        /// </summary>
        private static MatlabComplexArray CreateComplexInstance(string name, EnumVariableClass classType, IEnumerable<ulong> dimensions)
        {
            MatlabComplexArray array = new MatlabComplexArray(name, classType, dimensions);

            switch (classType)
            {
                case EnumVariableClass.MAT_C_DOUBLE:
                    array.DataProvider = new ComplexDataProvider(new DoubleDataProvider());
                    break;
                case EnumVariableClass.MAT_C_SINGLE:
                    array.DataProvider = new ComplexDataProvider(new DoubleFromSingleDataProvider());
                    break;
                case EnumVariableClass.MAT_C_UINT64:
                    array.DataProvider = new ComplexDataProvider(new DoubleFromUInt64DataProvider());
                    break;
                case EnumVariableClass.MAT_C_INT64:
                    array.DataProvider = new ComplexDataProvider(new DoubleFromInt64DataProvider());
                    break;
                case EnumVariableClass.MAT_C_UINT32:
                    array.DataProvider = new ComplexDataProvider(new DoubleFromUInt32DataProvider());
                    break;
                case EnumVariableClass.MAT_C_INT32:
                    array.DataProvider = new ComplexDataProvider(new DoubleFromInt32DataProvider());
                    break;
                case EnumVariableClass.MAT_C_UINT16:
                    array.DataProvider = new ComplexDataProvider(new DoubleFromUInt16DataProvider());
                    break;
                case EnumVariableClass.MAT_C_INT16:
                    array.DataProvider = new ComplexDataProvider(new DoubleFromInt16DataProvider());
                    break;
                case EnumVariableClass.MAT_C_UINT8:
                    array.DataProvider = new ComplexDataProvider(new DoubleFromUInt8DataProvider());
                    break;
                case EnumVariableClass.MAT_C_INT8:
                    array.DataProvider = new ComplexDataProvider(new DoubleFromInt8DataProvider());
                    break;
                default:
                    throw new ArgumentOutOfRangeException("classType");
            }

            array.DataRangeProvider = new ComparerDataRangeProvider<Complex>(array, new ComplexComparer());
            array.PreviewProvider = new NumericCompactPreviewProvider(array, new ComplexItemPreviewProvider(array, CultureInfo.InvariantCulture));

            return array;
        }

        /// <summary>
        /// Character arrays hold char elements, and their preview is built row by row.
        /// </summary>
        private static MatlabCharacterArray CreateCharacterInstance(string name, IEnumerable<ulong> dimensions)
        {
            MatlabCharacterArray array = new MatlabCharacterArray(name, dimensions);
            array.DataProvider = new CharacterDataProvider();
            array.DataRangeProvider = new ComparableDataRangeProvider<char>(array);
            array.PreviewProvider = new NumericCompactPreviewProvider(array, new CharacterRowPreviewProvider(array));
            return array;
        }

        /// <summary>
        /// Each dense numeric factory below follows one pattern: a typed provider matching the
        /// element type, an IComparable-based range provider for that type, and an item preview
        /// formatted with the invariant culture inside the compact numeric preview.
        /// </summary>
        private static MatlabDoubleArray CreateDoubleInstance(string name, IEnumerable<ulong> dimensions)
        {
            MatlabDoubleArray array = new MatlabDoubleArray(name, dimensions);
            array.DataProvider = new DoubleDataProvider();
            array.DataRangeProvider = new ComparableDataRangeProvider<double>(array);
            array.PreviewProvider = new NumericCompactPreviewProvider(array, new FloatingPointItemPreviewProvider<double>(array, CultureInfo.InvariantCulture));
            return array;
        }

        /// <summary>
        /// Single-precision arrays keep float elements here, while the complex path widens single
        /// to double.
        /// </summary>
        private static MatlabSingleArray CreateSingleInstance(string name, IEnumerable<ulong> dimensions)
        {
            MatlabSingleArray array = new MatlabSingleArray(name, dimensions);
            array.DataProvider = new SingleDataProvider();
            array.DataRangeProvider = new ComparableDataRangeProvider<float>(array);
            array.PreviewProvider = new NumericCompactPreviewProvider(array, new FloatingPointItemPreviewProvider<float>(array, CultureInfo.InvariantCulture));
            return array;
        }

        /// <summary>
        /// The 64-bit and smaller integer factories differ only in element type, so an element-type
        /// change must be made in the array class, the provider and both generic arguments
        /// together.
        /// </summary>
        private static MatlabUInt64Array CreateUInt64Instance(string name, IEnumerable<ulong> dimensions)
        {
            MatlabUInt64Array array = new MatlabUInt64Array(name, dimensions);
            array.DataProvider = new UInt64DataProvider();
            array.DataRangeProvider = new ComparableDataRangeProvider<ulong>(array);
            array.PreviewProvider = new NumericCompactPreviewProvider(array, new NumericItemPreviewProvider<ulong>(array, CultureInfo.InvariantCulture));
            return array;
        }

        private static MatlabInt64Array CreateInt64Instance(string name, IEnumerable<ulong> dimensions)
        {
            MatlabInt64Array array = new MatlabInt64Array(name, dimensions);
            array.DataProvider = new Int64DataProvider();
            array.DataRangeProvider = new ComparableDataRangeProvider<long>(array);
            array.PreviewProvider = new NumericCompactPreviewProvider(array, new NumericItemPreviewProvider<long>(array, CultureInfo.InvariantCulture));
            return array;
        }

        private static MatlabUInt32Array CreateUInt32Instance(string name, IEnumerable<ulong> dimensions)
        {
            MatlabUInt32Array array = new MatlabUInt32Array(name, dimensions);
            array.DataProvider = new UInt32DataProvider();
            array.DataRangeProvider = new ComparableDataRangeProvider<uint>(array);
            array.PreviewProvider = new NumericCompactPreviewProvider(array, new NumericItemPreviewProvider<uint>(array, CultureInfo.InvariantCulture));
            return array;
        }

        private static MatlabInt32Array CreateInt32Instance(string name, IEnumerable<ulong> dimensions)
        {
            MatlabInt32Array array = new MatlabInt32Array(name, dimensions);
            array.DataProvider = new Int32DataProvider();
            array.DataRangeProvider = new ComparableDataRangeProvider<int>(array);
            array.PreviewProvider = new NumericCompactPreviewProvider(array, new NumericItemPreviewProvider<int>(array, CultureInfo.InvariantCulture));
            return array;
        }

        private static MatlabUInt16Array CreateUInt16Instance(string name, IEnumerable<ulong> dimensions)
        {
            MatlabUInt16Array array = new MatlabUInt16Array(name, dimensions);
            array.DataProvider = new UInt16DataProvider();
            array.DataRangeProvider = new ComparableDataRangeProvider<ushort>(array);
            array.PreviewProvider = new NumericCompactPreviewProvider(array, new NumericItemPreviewProvider<ushort>(array, CultureInfo.InvariantCulture));
            return array;
        }

        private static MatlabInt16Array CreateInt16Instance(string name, IEnumerable<ulong> dimensions)
        {
            MatlabInt16Array array = new MatlabInt16Array(name, dimensions);
            array.DataProvider = new Int16DataProvider();
            array.DataRangeProvider = new ComparableDataRangeProvider<short>(array);
            array.PreviewProvider = new NumericCompactPreviewProvider(array, new NumericItemPreviewProvider<short>(array, CultureInfo.InvariantCulture));
            return array;
        }

        private static MatlabUInt8Array CreateUInt8Instance(string name, IEnumerable<ulong> dimensions)
        {
            MatlabUInt8Array array = new MatlabUInt8Array(name, dimensions);
            array.DataProvider = new UInt8DataProvider();
            array.DataRangeProvider = new ComparableDataRangeProvider<byte>(array);
            array.PreviewProvider = new NumericCompactPreviewProvider(array, new NumericItemPreviewProvider<byte>(array, CultureInfo.InvariantCulture));
            return array;
        }

        private static MatlabInt8Array CreateInt8Instance(string name, IEnumerable<ulong> dimensions)
        {
            MatlabInt8Array array = new MatlabInt8Array(name, dimensions);
            array.DataProvider = new Int8DataProvider();
            array.DataRangeProvider = new ComparableDataRangeProvider<sbyte>(array);
            array.PreviewProvider = new NumericCompactPreviewProvider(array, new NumericItemPreviewProvider<sbyte>(array, CultureInfo.InvariantCulture));
            return array;
        }

        /// <summary>
        /// Fallback for unsupported variables: no DataProvider is set, so such arrays expose only
        /// their name, dimensions and a default preview.
        /// </summary>
        private static MatlabArray CreateDefaultInstance(string name, IEnumerable<ulong> dimensions)
        {
            MatlabArray array = new MatlabArray(name, dimensions) { DataRangeProvider = new DefaultDataRangeProvider() };
            array.PreviewProvider = new DefaultCompactPreviewProvider(array);
            return array;
        }

        /// <summary>
        /// Converts dense data into a map from linear index to value, keeping only entries that
        /// differ from default(T). For example {0, 3.5, 0, 2} becomes {1: 3.5, 3: 2}, and an empty
        /// or all-zero array gives an empty map. Comparison uses Object.Equals, so for Complex only
        /// 0+0i is dropped, and a NaN is kept because it does not equal zero.
        /// </summary>
        public static IDictionary<ulong, T> ToSparseArray<T>(T[] array)
        {
            T zero = default(T);
            var dictionary = new Dictionary<ulong, T>();

            // The index is a ulong so that it can be used as a dictionary key directly; it follows
            // the flat order of the input array.
            for (ulong i = 0; i < (ulong)array.Length; i++)
                if (!Object.Equals(array[i], zero))
                    dictionary.Add(i, array[i]);

            return dictionary;
        }

        /// <summary>
        /// Always writes double-precision storage, whatever data types the reader side supports.
        /// Like every Add* method it creates, fills (validating the name and length) and writes the
        /// variable, then returns the array, which still holds its native reference.
        /// </summary>
        public static MatlabSparseComplexArray AddSparseComplexArray(this MatFile matFile, string name, IEnumerable<ulong> dimensions, Complex[] data)
        {
            MatlabSparseComplexArray array = CreateSparseComplexInstance(name, EnumDataType.MAT_T_DOUBLE, dimensions);
            array.Fill(data);
            array.Write(matFile);
            return array;
        }

        /// <summary>
        /// Data is given in dense form; Fill drops the zeros through ToSparseArray before
        /// marshaling.
        /// </summary>
        public static MatlabSparseDoubleArray AddSparseDoubleArray(this MatFile matFile, string name, IEnumerable<ulong> dimensions, double[] data)
        {
            MatlabSparseDoubleArray array = CreateSparseDoubleInstance(name, dimensions);
            array.Fill(data);
            array.Write(matFile);
            return array;
        }

        public static MatlabSparseLogicalArray AddSparseLogicalArray(this MatFile matFile, string name, IEnumerable<ulong> dimensions, bool[] data)
        {
            MatlabSparseLogicalArray array = CreateSparseLogicalInstance(name, dimensions);
            array.Fill(data);
            array.Write(matFile);
            return array;
        }

        /// <summary>
        /// Writes a dense logical array whose length must equal the product of the given
        /// dimensions, or Fill throws ArgumentException.
        /// </summary>
        public static MatlabLogicalArray AddLogicalArray(this MatFile matFile, string name, IEnumerable<ulong> dimensions, bool[] data)
        {
            MatlabLogicalArray array = CreateLogicalInstance(name, dimensions);
            array.Fill(data);
            array.Write(matFile);
            return array;
        }

        /// <summary>
        /// Always creates a complex array of class double, so the element data is written as
        /// double-precision real and imaginary parts.
        /// </summary>
        public static MatlabComplexArray AddComplexArray(this MatFile matFile, string name, IEnumerable<ulong> dimensions, Complex[] data)
        {
            MatlabComplexArray array = CreateComplexInstance(name, EnumVariableClass.MAT_C_DOUBLE, dimensions);
            array.Fill(data);
            array.Write(matFile);
            return array;
        }

        /// <summary>
        /// The char data must have exactly as many elements as the dimensions describe; a single
        /// string of length n would normally use dimensions {1, n}.
        /// </summary>
        public static MatlabCharacterArray AddCharacterArray(this MatFile matFile, string name, IEnumerable<ulong> dimensions, char[] data)
        {
            MatlabCharacterArray array = CreateCharacterInstance(name, dimensions);
            array.Fill(data);
            array.Write(matFile);
            return array;
        }

        /// <summary>
        /// Stores strings as a cell array of character rows. The cell's dimensions must describe
        /// exactly data.Length elements, since the cell's Fill checks that count.
        /// </summary>
        public static MatlabCell AddStringArray(this MatFile matFile, string name, IEnumerable<ulong> dimensions, string[] data)
        {
            MatlabCell array = CreateCellInstance(name, dimensions);

            MatlabArray[] arrays = new MatlabArray[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                // Each string becomes a 1-by-length char array named after the cell plus its
                // index, for example "labels" gives "labels0", "labels1"; these names pass the
                // name check whenever the cell name does. An empty string gives a 1-by-0 array,
                // and a null entry throws on Length.
                MatlabCharacterArray character = CreateCharacterInstance(name + i, new ulong[] { 1, (ulong)data[i].Length });
                character.Fill(data[i].ToArray());
                arrays[i] = character;
            }

            // The cell is filled from the child arrays first; the children are disposed only after
            // that, and only then is the cell written.
            array.Fill(arrays);

            foreach (MatlabArray item in arrays)
                item.Dispose();

            array.Write(matFile);
            return array;
        }

        /// <summary>
        /// Writes dense double data; this and the integer variants below differ only in element
        /// type and factory.
        /// </summary>
        public static MatlabDoubleArray AddDoubleArray(this MatFile matFile, string name, IEnumerable<ulong> dimensions, double[] data)
        {
            MatlabDoubleArray array = CreateDoubleInstance(name, dimensions);
            array.Fill(data);
            array.Write(matFile);
            return array;
        }

        /// <summary>
        /// Single data is written as single here; only the complex factories widen it to double.
        /// </summary>
        public static MatlabSingleArray AddSingleArray(this MatFile matFile, string name, IEnumerable<ulong> dimensions, float[] data)
        {
            MatlabSingleArray array = CreateSingleInstance(name, dimensions);
            array.Fill(data);
            array.Write(matFile);
            return array;
        }

        /// <summary>
        /// Each integer Add* method pairs its element array type with the matching factory, so the
        /// managed type decides the stored class.
        /// </summary>
        public static MatlabUInt64Array AddUInt64Array(this MatFile matFile, string name, IEnumerable<ulong> dimensions, ulong[] data)
        {
            MatlabUInt64Array array = CreateUInt64Instance(name, dimensions);
            array.Fill(data);
            array.Write(matFile);
            return array;
        }

        public static MatlabInt64Array AddInt64Array(this MatFile matFile, string name, IEnumerable<ulong> dimensions, long[] data)
        {
            MatlabInt64Array array = CreateInt64Instance(name, dimensions);
            array.Fill(data);
            array.Write(matFile);
            return array;
        }

        public static MatlabUInt32Array AddUInt32Array(this MatFile matFile, string name, IEnumerable<ulong> dimensions, uint[] data)
        {
            MatlabUInt32Array array = CreateUInt32Instance(name, dimensions);
            array.Fill(data);
            array.Write(matFile);
            return array;
        }

        public static MatlabInt32Array AddInt32Array(this MatFile matFile, string name, IEnumerable<ulong> dimensions, int[] data)
        {
            MatlabInt32Array array = CreateInt32Instance(name, dimensions);
            array.Fill(data);
            array.Write(matFile);
            return array;
        }

        public static MatlabUInt16Array AddUInt16Array(this MatFile matFile, string name, IEnumerable<ulong> dimensions, ushort[] data)
        {
            MatlabUInt16Array array = CreateUInt16Instance(name, dimensions);
            array.Fill(data);
            array.Write(matFile);
            return array;
        }

        public static MatlabInt16Array AddInt16Array(this MatFile matFile, string name, IEnumerable<ulong> dimensions, short[] data)
        {
            MatlabInt16Array array = CreateInt16Instance(name, dimensions);
            array.Fill(data);
            array.Write(matFile);
            return array;
        }

        public static MatlabUInt8Array AddUInt8Array(this MatFile matFile, string name, IEnumerable<ulong> dimensions, byte[] data)
        {
            MatlabUInt8Array array = CreateUInt8Instance(name, dimensions);
            array.Fill(data);
            array.Write(matFile);
            return array;
        }

        public static MatlabInt8Array AddInt8Array(this MatFile matFile, string name, IEnumerable<ulong> dimensions, sbyte[] data)
        {
            MatlabInt8Array array = CreateInt8Instance(name, dimensions);
            array.Fill(data);
            array.Write(matFile);
            return array;
        }

        /// <summary>
        /// Validates before anything native is created. The name must be non-null
        /// (ArgumentNullException), must start with a letter, and may contain only letters or
        /// digits up to code point 0xFF, plus underscores. For example "x_1" passes, while "1x" and
        /// "a-b" fail. The element count must also equal the array's LongCount taken from its
        /// dimensions, so data of length 5 for dimensions {2, 3} throws ArgumentException.
        /// </summary>
        private static void CheckArguments(MatlabArray array, Array data)
        {
            string name = array.Name;

            if (name == null)
                throw new ArgumentNullException("array");

            // The length test runs first, so First() is never called on an empty name.
            if (name.Length < 1 || !char.IsLetter(name.First()))
                throw new ArgumentException(String.Format(Resources.InvalidArrayNameFirstLetter, name), "array");

            if (!name.All(c => (c <= 0xFF && Char.IsLetterOrDigit(c)) || c == '_'))
                throw new ArgumentException(String.Format(Resources.InvalidArrayNameInvalidChar, name), "array");

            if (array.LongCount != (ulong)data.LongLength)
                throw new ArgumentException(String.Format(Resources.ArrayDataLengthMismatch, array.LongCount, data.LongLength), "data");
        }

        /// <summary>
        /// Dense path: the provider copies the managed data into an unmanaged buffer, the native
        /// variable is created from it with the provider's class, type and flags, and then the
        /// buffer is released through the same provider that allocated it.
        /// </summary>
        private static void Fill<T>(this MatlabFullArray<T> array, T[] data)
        {
            CheckArguments(array, data);

            IntPtr pointer = array.DataProvider.UnmarshalData(data);
            array.Fill(array.DataProvider.VariableClass, array.DataProvider.DataType, pointer, array.DataProvider.Flags);
            array.DataProvider.FreeData(pointer);
        }


        /// <summary>
        /// Sparse path: dense input is reduced to its non-zero linear indices, and the provider is
        /// also given the row and column counts so it can turn those indices into row and column
        /// positions. For example 2-by-2 data {0, 5, 0, 7} is passed as {1: 5, 3: 7} with 2 rows
        /// and 2 columns.
        /// </summary>
        private static void Fill<T>(this MatlabSparseArray<T> array, T[] data)
        {
            CheckArguments(array, data);

            IntPtr pointer = array.DataProvider.UnmarshalData(ToSparseArray(data), (int)array.RowCount, (int)array.ColumnCount);
            array.Fill(array.DataProvider.VariableClass, array.DataProvider.DataType, pointer, array.DataProvider.Flags);
            array.DataProvider.FreeData(pointer);
        }

        /// <summary>
        /// Creates the native variable and stores its pointer on the array. The name and dimensions
        /// are turned into temporary unmanaged copies that live only for the Mat_VarCreate call,
        /// and they are released when the using block ends.
        /// </summary>
        private static void Fill(this MatlabArray array, EnumVariableClass variableClass, EnumDataType dataType, IntPtr dataPtr, EnumArrayFlags options)
        {
            using (DisposableString name = new DisposableString(array.Name))
            using (DisposableDimensions dimensions = new DisposableDimensions(array.Dimensions.ToArray()))
            {
                array.Reference = MatIOWrapper.Mat_VarCreate(name.Reference, variableClass, dataType, array.Rank, dimensions.Reference, dataPtr, options);
                // The internal pointer is read from the new native struct, the same way
                // FromPointer caches it.
                array.InternalReference = Marshal.ReadIntPtr(array.Reference, VariableInternalOffset);
            }
        }

        /// <summary>
        /// Writes the already-created native variable into the file without compression, and only
        /// then records the file as the array's container; GetDataPtr depends on that container
        /// later.
        /// </summary>
        private static void Write(this MatlabArray array, MatFile matFile)
        {
            MatIOWrapper.Mat_VarWrite(matFile.Reference, array.Reference, EnumMatCompression.MAT_COMPRESSION_NONE);
            array.Container = matFile;
        }
    }
}
