/*
 * Declares the P/Invoke entry points into the ModelicaMatIO native library for creating, opening,
 * reading, writing and closing MAT files and their variables, plus a helper that rounds struct
 * offsets up to pointer width. File handles, variables, names and subscript arrays all cross as
 * raw IntPtr, so callers must copy strings and arrays into unmanaged memory themselves and release
 * them afterwards. The file pointer returned by Mat_Open or Mat_CreateVer is the first argument of
 * the rewind, read, write and delete calls, and size_t values map to pointer-width UIntPtr.
 */
using System.Runtime.InteropServices;

namespace MatIOWrapper.Marshaling
{
    internal static class MatIOWrapper
    {
        /// <summary>
        /// The loader resolves this name at the first call of any import, so the DLL must be
        /// findable at run time or that call throws DllNotFoundException.
        /// </summary>
        private const string _dllName = "ModelicaMatIO.dll";

        /// <summary>
        /// Nothing is returned, so each argument must point to writable int-sized unmanaged memory
        /// that receives one part of the version.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_GetLibraryVersion", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Mat_GetLibraryVersion(System.IntPtr major, System.IntPtr minor, System.IntPtr release);


        /// <summary>
        /// Both the format string and the va_list are passed as raw pointers, and the result is a
        /// native char buffer.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "strdup_vprintf", CallingConvention = CallingConvention.Cdecl)]
        internal static extern System.IntPtr strdup_vprintf(System.IntPtr format, System.IntPtr ap);

        /// <summary>
        /// The size_t result is pointer-width, which is why the extension classes narrow it with
        /// ToUInt32 before casting to int.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_SizeOf", CallingConvention = CallingConvention.Cdecl)]
        internal static extern System.UIntPtr Mat_SizeOf(EnumDataType data_type);

        [DllImport(_dllName, EntryPoint = "Mat_SizeOfClass", CallingConvention = CallingConvention.Cdecl)]
        internal static extern System.UIntPtr Mat_SizeOfClass(EnumVariableClass class_type);

        /// <summary>
        /// Both names must be null-terminated strings already in unmanaged memory; a zero handle
        /// means the file could not be created.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_CreateVer", CallingConvention = CallingConvention.Cdecl)]
        internal static extern System.IntPtr Mat_CreateVer(System.IntPtr matname, System.IntPtr hdr_str, EnumMatFileVersion mat_file_ver);

        /// <summary>
        /// After this call the handle is released and must not be passed to any other import.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_Close", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Mat_Close(System.IntPtr mat);

        /// <summary>
        /// A zero result means the file could not be opened in the requested mode.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_Open", CallingConvention = CallingConvention.Cdecl)]
        internal static extern System.IntPtr Mat_Open(System.IntPtr matname, EnumMatAccess mode);
        
        /// <summary>
        /// The returned string belongs to the open file, so read it with Marshal.PtrToStringAnsi
        /// before Mat_Close.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_GetFilename", CallingConvention = CallingConvention.Cdecl)]
        internal static extern System.IntPtr Mat_GetFilename(System.IntPtr matfp);

        [DllImport(_dllName, EntryPoint = "Mat_GetVersion", CallingConvention = CallingConvention.Cdecl)]
        internal static extern EnumMatFileVersion Mat_GetVersion(System.IntPtr matfp);

        /// <summary>
        /// Resets the read position so Mat_VarReadNext and Mat_VarReadNextInfo start again from the
        /// first variable.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_Rewind", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Mat_Rewind(System.IntPtr mat);

        /// <summary>
        /// Returns an empty variable that must later be released with Mat_VarFree.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_VarCalloc", CallingConvention = CallingConvention.Cdecl)]
        internal static extern System.IntPtr Mat_VarCalloc();

        /// <summary>
        /// dims must point to one pointer-width size per dimension, rank entries in total, and opt
        /// decides whether data is copied or only referenced; if referenced, the buffer must
        /// outlive the variable.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_VarCreate", CallingConvention = CallingConvention.Cdecl)]
        internal static extern System.IntPtr Mat_VarCreate(System.IntPtr name, EnumVariableClass class_type, EnumDataType data_type, int rank, System.IntPtr dims, System.IntPtr data, EnumArrayFlags opt);

        /// <summary>
        /// fields points to an array of nfields pointers, each to a null-terminated field name.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_VarCreateStruct", CallingConvention = CallingConvention.Cdecl)]
        internal static extern System.IntPtr Mat_VarCreateStruct(System.IntPtr name, int rank, System.IntPtr dims, System.IntPtr fields, uint nfields);

        /// <summary>
        /// Removes the named variable from the open file; a nonzero result reports failure.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_VarDelete", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Mat_VarDelete(System.IntPtr mat, System.IntPtr name);

        /// <summary>
        /// opt decides how deeply nested data is copied, and the duplicate needs its own
        /// Mat_VarFree.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_VarDuplicate", CallingConvention = CallingConvention.Cdecl)]
        internal static extern System.IntPtr Mat_VarDuplicate(System.IntPtr input, EnumArrayFlags opt);

        /// <summary>
        /// Call once per variable from Create, Calloc, Duplicate or a Read; cells and fields
        /// fetched from a parent belong to it and go with it.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_VarFree", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Mat_VarFree(System.IntPtr matvar);

        /// <summary>
        /// index is a zero-based linear position in the cell array.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_VarGetCell", CallingConvention = CallingConvention.Cdecl)]
        internal static extern System.IntPtr Mat_VarGetCell(System.IntPtr matvar, int index);
        
        /// <summary>
        /// start, stride and edge each point to one int per dimension and select a sub-block of
        /// cells.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_VarGetCells", CallingConvention = CallingConvention.Cdecl)]
        internal static extern System.IntPtr Mat_VarGetCells(System.IntPtr matvar, System.IntPtr start, System.IntPtr stride, System.IntPtr edge);

        /// <summary>
        /// Selects edge cells starting at start and stepping by stride, e.g. start 1, stride 2,
        /// edge 3 picks cells 1, 3 and 5.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_VarGetCellsLinear", CallingConvention = CallingConvention.Cdecl)]
        internal static extern System.IntPtr Mat_VarGetCellsLinear(System.IntPtr matvar, int start, int stride, int edge);

        /// <summary>
        /// Byte size of the variable including nested data, as size_t.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_VarGetSize", CallingConvention = CallingConvention.Cdecl)]
        internal static extern System.UIntPtr Mat_VarGetSize(System.IntPtr matvar);

        [DllImport(_dllName, EntryPoint = "Mat_VarGetNumberOfFields", CallingConvention = CallingConvention.Cdecl)]
        internal static extern uint Mat_VarGetNumberOfFields(System.IntPtr matvar);

        [DllImport(_dllName, EntryPoint = "Mat_VarAddStructField", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Mat_VarAddStructField(System.IntPtr matvar, System.IntPtr fieldname);

        /// <summary>
        /// Returns an array of field-name pointers whose length is given by
        /// Mat_VarGetNumberOfFields.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_VarGetStructFieldnames", CallingConvention = CallingConvention.Cdecl)]
        internal static extern System.IntPtr Mat_VarGetStructFieldnames(System.IntPtr matvar);

        /// <summary>
        /// Both indexes are zero-based size_t values; index selects the element of a struct array.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_VarGetStructFieldByIndex", CallingConvention = CallingConvention.Cdecl)]
        internal static extern System.IntPtr Mat_VarGetStructFieldByIndex(System.IntPtr matvar, System.UIntPtr field_index, System.UIntPtr index);

        [DllImport(_dllName, EntryPoint = "Mat_VarGetStructFieldByName", CallingConvention = CallingConvention.Cdecl)]
        internal static extern System.IntPtr Mat_VarGetStructFieldByName(System.IntPtr matvar, System.IntPtr field_name, System.UIntPtr index);

        /// <summary>
        /// name_or_index points either to a field name string or to an int, depending on opt.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_VarGetStructField", CallingConvention = CallingConvention.Cdecl)]
        internal static extern System.IntPtr Mat_VarGetStructField(System.IntPtr matvar, System.IntPtr name_or_index, EnumLookupType opt, int index);

        /// <summary>
        /// copy_fields decides whether the returned structs copy or share the original field data.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_VarGetStructs", CallingConvention = CallingConvention.Cdecl)]
        internal static extern System.IntPtr Mat_VarGetStructs(System.IntPtr matvar, System.IntPtr start, System.IntPtr stride, System.IntPtr edge, EnumArrayFlags copy_fields);

        [DllImport(_dllName, EntryPoint = "Mat_VarGetStructsLinear", CallingConvention = CallingConvention.Cdecl)]
        internal static extern System.IntPtr Mat_VarGetStructsLinear(System.IntPtr matvar, int start, int stride, int edge, EnumArrayFlags copy_fields);

        /// <summary>
        /// A nonzero printdata also prints the values, not just the header.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_VarPrint", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Mat_VarPrint(System.IntPtr matvar, int printdata);

        [DllImport(_dllName, EntryPoint = "Mat_VarRead", CallingConvention = CallingConvention.Cdecl)]
        internal static extern System.IntPtr Mat_VarRead(System.IntPtr mat, System.IntPtr name);

        /// <summary>
        /// data must point to a preallocated buffer large enough for every element selected by the
        /// per-dimension start, stride and edge arrays.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_VarReadData", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Mat_VarReadData(System.IntPtr mat, System.IntPtr matvar, System.IntPtr data, System.IntPtr start, System.IntPtr stride, System.IntPtr edge);

        [DllImport(_dllName, EntryPoint = "Mat_VarReadDataAll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Mat_VarReadDataAll(System.IntPtr mat, System.IntPtr matvar);

        /// <summary>
        /// Linear form of Mat_VarReadData, e.g. start 0, stride 1 and edge N read the first N
        /// elements.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_VarReadDataLinear", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Mat_VarReadDataLinear(System.IntPtr mat, System.IntPtr matvar, System.IntPtr data, int start, int stride, int edge);

        /// <summary>
        /// Reads only the header, so data must be fetched afterwards with one of the
        /// Mat_VarReadData calls.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_VarReadInfo", CallingConvention = CallingConvention.Cdecl)]
        internal static extern System.IntPtr Mat_VarReadInfo(System.IntPtr mat, System.IntPtr name);

        /// <summary>
        /// Returns the variable at the current read position and advances it; zero marks the end,
        /// after which Mat_Rewind restarts.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_VarReadNext", CallingConvention = CallingConvention.Cdecl)]
        internal static extern System.IntPtr Mat_VarReadNext(System.IntPtr mat);

        [DllImport(_dllName, EntryPoint = "Mat_VarReadNextInfo", CallingConvention = CallingConvention.Cdecl)]
        internal static extern System.IntPtr Mat_VarReadNextInfo(System.IntPtr mat);

        /// <summary>
        /// The new cell is stored in the parent, and the previous cell at that index is returned to
        /// the caller.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_VarSetCell", CallingConvention = CallingConvention.Cdecl)]
        internal static extern System.IntPtr Mat_VarSetCell(System.IntPtr matvar, int index, System.IntPtr cell);

        /// <summary>
        /// Like Mat_VarSetCell, this returns the field previously stored at that position.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_VarSetStructFieldByIndex", CallingConvention = CallingConvention.Cdecl)]
        internal static extern System.IntPtr Mat_VarSetStructFieldByIndex(System.IntPtr matvar, System.UIntPtr field_index, System.UIntPtr index, System.IntPtr field);

        [DllImport(_dllName, EntryPoint = "Mat_VarSetStructFieldByName", CallingConvention = CallingConvention.Cdecl)]
        internal static extern System.IntPtr Mat_VarSetStructFieldByName(System.IntPtr matvar, System.IntPtr field_name, System.UIntPtr index, System.IntPtr field);

        [DllImport(_dllName, EntryPoint = "Mat_VarWrite", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Mat_VarWrite(System.IntPtr mat, System.IntPtr matvar, EnumMatCompression compress);

        /// <summary>
        /// Writes only the header, so the data blocks must follow through Mat_VarWriteData.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_VarWriteInfo", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Mat_VarWriteInfo(System.IntPtr mat, System.IntPtr matvar);

        [DllImport(_dllName, EntryPoint = "Mat_VarWriteData", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Mat_VarWriteData(System.IntPtr mat, System.IntPtr matvar, System.IntPtr data, System.IntPtr start, System.IntPtr stride, System.IntPtr edge);

        /// <summary>
        /// Turns one-based subscripts into a zero-based column-major linear index, e.g. dims {3,4}
        /// and subs {2,3} give 1 + 2*3 = 7.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_CalcSingleSubscript", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Mat_CalcSingleSubscript(int rank, System.IntPtr dims, System.IntPtr subs);

        /// <summary>
        /// Inverse of Mat_CalcSingleSubscript; the result is a native array of rank subscripts.
        /// </summary>
        [DllImport(_dllName, EntryPoint = "Mat_CalcSubscripts", CallingConvention = CallingConvention.Cdecl)]
        internal static extern System.IntPtr Mat_CalcSubscripts(int rank, System.IntPtr dims, int index);

        /// <summary>
        /// Rounds an offset up to the next multiple of IntPtr.Size, e.g. with 8-byte pointers 13
        /// gives 2 * 8 = 16, while 16 stays 16 and 0 stays 0.
        /// </summary>
        public static int AlignStructMember(int memberOffset)
        {
            return DivideAndRoundAwayFromZero(memberOffset, System.IntPtr.Size) * System.IntPtr.Size;
        }

        /// <summary>
        /// C# integer division truncates toward zero, so this moves any inexact quotient one step
        /// further from zero.
        /// </summary>
        private static int DivideAndRoundAwayFromZero(int divident, int divisor)
        {
            // Exact division needs no rounding.
            if (divident % divisor == 0)
            {
                return (divident / divisor);
            }
            else
            {
                // For a negative dividend, truncation rounded upward, so subtract one, e.g. -13 /
                // 4 truncates to -3 and becomes -4.
                if (divident < 0)
                {
                    return (divident / divisor) - 1;
                }
                else
                {
                    return (divident / divisor) + 1;
                }
            }
        }
    }
}
