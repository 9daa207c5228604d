/*
 * These tests write MAT files through MatFileIO.Create and its Add methods, then reopen them with
 * OpenRead and check the names, dimensions, element types and values, column-major indexing,
 * sparse and complex data, validation messages and preview strings. Each test gets its own path
 * from NewPath inside a per-instance temporary folder. The constructor creates that folder and
 * Dispose deletes it. A writing block is always closed before the same path is opened for reading.
 * Structs are produced by the NativeMat helper, which calls the native library directly, and are
 * then read back through the wrapper.
 */
using System;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Runtime.InteropServices;
using MatIOWrapper.Data;
using MatIOWrapper.Marshaling;
using Xunit;

public class MatFileTests : IDisposable
{
    /// <summary>
    /// The random folder name keeps test instances apart; xUnit builds a new instance for every
    /// test, so each test works in its own folder.
    /// </summary>
    private readonly string dir = Path.Combine(Path.GetTempPath(), "matio-tests-" + Guid.NewGuid().ToString("N"));

    public MatFileTests() { Directory.CreateDirectory(dir); }
    /// <summary>
    /// The folder is deleted recursively, so every .mat file a test left behind goes with it.
    /// </summary>
    public void Dispose() { Directory.Delete(dir, true); }

    /// <summary>
    /// Only a path is built here and no file is created, because Create refuses a path that already
    /// exists.
    /// </summary>
    private string NewPath() { return Path.Combine(dir, Guid.NewGuid().ToString("N") + ".mat"); }

    [Fact]
    public void WritesVariablesOfSeveralClassesAndReadsThemBack()
    {
        var path = NewPath();
        using (var file = MatFileIO.Create(path))
        {
            // The object each Add returns is disposed at once; the tests only need what ends up in
            // the file.
            file.AddDoubleArray("A", new ulong[] { 2, 3 }, new[] { 1.0, 2, 3, 4, 5, 6 }).Dispose();
            file.AddInt32Array("counts", new ulong[] { 1, 3 }, new[] { 10, -20, 30 }).Dispose();
            file.AddLogicalArray("flags", new ulong[] { 2, 1 }, new[] { true, false }).Dispose();
            file.AddCharacterArray("title", new ulong[] { 1, 3 }, "abc".ToCharArray()).Dispose();
            // Strings are stored as a cell of character arrays, so "alpha" and "be" can differ in
            // length; they are read back through MatlabCell below.
            file.AddStringArray("names", new ulong[] { 1, 2 }, new[] { "alpha", "be" }).Dispose();
        }
        using (var file = MatFileIO.OpenRead(path))
        {
            Assert.Equal(EnumMatFileVersion.MAT_FT_MAT5, file.Version);
            // Enumerating the file yields its variables in the order they were written, which the
            // name check relies on.
            var vars = file.ToList();
            Assert.Equal(new[] { "A", "counts", "flags", "title", "names" }, vars.Select(v => v.Name));
            // DimensionString is rows x columns, e.g. the dims {2, 3} written for A give "2x3".
            Assert.Equal(new[] { "2x3", "1x3", "2x1", "1x3", "1x2" }, vars.Select(v => v.DimensionString));
            // The values come back in the same linear order they were written, i.e. storage order
            // rather than row by row.
            Assert.Equal(new[] { 1.0, 2, 3, 4, 5, 6 }, (MatlabDoubleArray)vars[0]);
            Assert.Equal(new[] { 10, -20, 30 }, (MatlabInt32Array)vars[1]);
            Assert.Equal(new[] { true, false }, (MatlabLogicalArray)vars[2]);
            Assert.Equal("abc", new string(((MatlabCharacterArray)vars[3]).ToArray()));
            var names = (MatlabCell)vars[4];
            Assert.Equal("alpha", new string(((MatlabCharacterArray)names[0UL]).ToArray()));
            Assert.Equal("be", new string(((MatlabCharacterArray)names[1UL]).ToArray()));
            // Minimum and Maximum are returned as text, not as numbers.
            Assert.Equal("-20", vars[1].Minimum);
            Assert.Equal("30", vars[1].Maximum);
            // The variables produced by enumeration belong to the caller and are disposed here.
            foreach (var v in vars) v.Dispose();
        }
    }

    [Fact]
    public void EachClassKeepsItsElementTypeAndIndexesColumnMajor()
    {
        var path = NewPath();
        var dims = new ulong[] { 2, 3, 2 };
        // The values 0..11 fill the 2x3x2 array, so every element equals its own linear index and
        // an index can be checked against a value.
        var values = Enumerable.Range(0, 12).ToArray();
        using (var file = MatFileIO.Create(path))
        {
            file.AddInt16Array("i16", dims, values.Select(v => (short)v).ToArray()).Dispose();
            file.AddUInt8Array("u8", new ulong[] { 1, 2 }, new byte[] { 200, 7 }).Dispose();
            file.AddInt8Array("i8", new ulong[] { 1, 2 }, new sbyte[] { -100, 7 }).Dispose();
            file.AddUInt16Array("u16", new ulong[] { 1, 1 }, new ushort[] { 60000 }).Dispose();
            file.AddUInt32Array("u32", new ulong[] { 1, 1 }, new uint[] { 4000000000 }).Dispose();
            file.AddInt64Array("i64", new ulong[] { 1, 1 }, new long[] { -5000000000 }).Dispose();
            file.AddUInt64Array("u64", new ulong[] { 1, 1 }, new ulong[] { 10000000000000000000 }).Dispose();
            file.AddSingleArray("f", new ulong[] { 1, 2 }, new[] { 1.5f, -2.25f }).Dispose();
        }
        using (var file = MatFileIO.OpenRead(path))
        {
            var a = (MatlabInt16Array)file["i16"];
            Assert.Equal(3, a.Rank);
            // The column-major strides are 1, dims[0] = 2 and dims[0]*dims[1] = 6.
            Assert.Equal(7UL, a.ToIndex(new ulong[] { 1, 0, 1 }));            // 1 + 2*0 + 6*1
            // This is the inverse mapping: 11 = 1 + 2*2 + 6*1 gives {1, 2, 1}.
            Assert.Equal(new ulong[] { 1, 2, 1 }, a.ToIndeces(11));
            Assert.Equal((short)11, a[new ulong[] { 1, 2, 1 }]);
            // {0, 2} maps to 0 + 2*2 = 4, the same element as {0, 2, 0}.
            Assert.Equal((short)4, a[new ulong[] { 0, 2 }]);                   // trailing index 0
            // Four indices on a rank-3 array throw even though every index in the list is small.
            Assert.Throws<IndexOutOfRangeException>(() => a.ToIndex(new ulong[] { 0, 0, 0, 1 }));
            // The valid linear range is 0..11, so 12 (the element count) throws.
            Assert.Throws<ArgumentOutOfRangeException>(() => a[12UL]);
            // Each value lies outside the range of the narrower or signed type of the same width
            // (200, 60000, 4000000000, -5000000000, 10000000000000000000), so truncation or a sign
            // change would show.
            Assert.Equal(new byte[] { 200, 7 }, (MatlabUInt8Array)file["u8"]);
            Assert.Equal(new sbyte[] { -100, 7 }, (MatlabInt8Array)file["i8"]);
            Assert.Equal((ushort)60000, ((MatlabUInt16Array)file["u16"])[0UL]);
            Assert.Equal(4000000000u, ((MatlabUInt32Array)file["u32"])[0UL]);
            Assert.Equal(-5000000000L, ((MatlabInt64Array)file["i64"])[0UL]);
            Assert.Equal(10000000000000000000UL, ((MatlabUInt64Array)file["u64"])[0UL]);
            Assert.Equal(new[] { 1.5f, -2.25f }, (MatlabSingleArray)file["f"]);
            Assert.Equal("uint8", file["u8"].ClassString);
        }
    }

    [Fact]
    public void SparseAndComplexArraysRoundTrip()
    {
        var path = NewPath();
        using (var file = MatFileIO.Create(path))
        {
            file.AddComplexArray("z", new ulong[] { 1, 2 }, new[] { new Complex(1, 2), new Complex(3, -4) }).Dispose();
            // The dense data is column-major for a 3x2 array, so its nonzeros sit at linear
            // indices 1 (2.5) and 5 (-1).
            file.AddSparseDoubleArray("S", new ulong[] { 3, 2 }, new[] { 0, 2.5, 0, 0, 0, -1 }).Dispose();
            file.AddSparseLogicalArray("L", new ulong[] { 2, 2 }, new[] { false, true, false, false }).Dispose();
            // Only linear index 1 is nonzero, and Complex.Zero must come back as an explicit zero.
            file.AddSparseComplexArray("SZ", new ulong[] { 2, 1 }, new[] { Complex.Zero, new Complex(0, 1) }).Dispose();
        }
        using (var file = MatFileIO.OpenRead(path))
        {
            Assert.Equal(new[] { new Complex(1, 2), new Complex(3, -4) }, (MatlabComplexArray)file["z"]);
            var s = (MatlabSparseDoubleArray)file["S"];
            Assert.Equal(2UL, s.NonZeroCount);
            // The indices are sorted first because the test does not depend on the order in which
            // NonZeroIndeces yields them.
            Assert.Equal(new ulong[] { 1, 5 }, s.NonZeroIndeces.OrderBy(i => i));
            // Enumerating a sparse array yields the full dense sequence, zeros included.
            Assert.Equal(new[] { 0, 2.5, 0, 0, 0, -1 }, s);
            Assert.Equal(new[] { false, true, false, false }, (MatlabSparseLogicalArray)file["L"]);
            Assert.Equal(new[] { Complex.Zero, new Complex(0, 1) }, (MatlabSparseComplexArray)file["SZ"]);
        }
    }

    [Fact]
    public void ReadsStructFieldsAndCells()
    {
        var path = NewPath();
        NativeMat.WriteStruct(path);
        using (var file = MatFileIO.OpenRead(path))
        {
            var s = (MatlabStruct)file["s"];
            Assert.Equal("struct", s.ClassString);
            // FieldNames keeps the order in which the native helper declared the fields.
            Assert.Equal(new[] { "x", "c" }, s.FieldNames);
            // The indexer yields one value per struct element; s is 1x1, so Single is used.
            var x = (MatlabDoubleArray)s["x"].Single();
            Assert.Equal(new[] { 1.0, 2.0 }, x);
            var c = (MatlabCell)s["c"].Single();
            // The cell's first element is the 1x1 double holding 3.0.
            Assert.Equal(new[] { 3.0 }, (MatlabDoubleArray)c[0UL]);
            // An unknown field name gives an empty sequence instead of throwing.
            Assert.Empty(s["missing"]);
        }
    }

    [Fact]
    public void RefusesBadNamesAndDataLengthWithResourceMessages()
    {
        var path = NewPath();
        using (var file = MatFileIO.Create(path))
        {
            var e1 = Assert.Throws<ArgumentException>(() => file.AddDoubleArray("1a", new ulong[] { 1, 1 }, new[] { 1.0 }));
            // StartsWith is used because ArgumentException.Message can carry the parameter name
            // after the text.
            Assert.StartsWith("first letter of the array name must be a letter", e1.Message);
            var e2 = Assert.Throws<ArgumentException>(() => file.AddDoubleArray("a-b", new ulong[] { 1, 1 }, new[] { 1.0 }));
            Assert.StartsWith("array name must contain only letters, digits, or underscores", e2.Message);
            // A 2x2 array needs 4 values and only 1 is given, so the length check fails even
            // though the name is valid.
            var e3 = Assert.Throws<ArgumentException>(() => file.AddDoubleArray("a_1", new ulong[] { 2, 2 }, new[] { 1.0 }));
            Assert.StartsWith("array data length mismatch", e3.Message);
            Assert.Equal("data", e3.ParamName);
            Assert.Throws<ArgumentNullException>(() => file.AddDoubleArray(null, new ulong[] { 1, 1 }, new[] { 1.0 }));
        }
        // None of the refused calls added a variable, so the file is left empty.
        using (var file = MatFileIO.OpenRead(path))
            Assert.Empty(file);
    }

    [Fact]
    public void CreateRefusesAnExistingFile()
    {
        var path = NewPath();
        File.WriteAllText(path, "keep");
        Assert.Throws<IOException>(() => MatFileIO.Create(path));
        // The refused Create leaves the existing file's content untouched.
        Assert.Equal("keep", File.ReadAllText(path));
    }

    [Fact]
    public void PreviewsShowSmallArraysAndSummariseLargeOnes()
    {
        var path = NewPath();
        using (var file = MatFileIO.Create(path))
        {
            file.AddDoubleArray("small", new ulong[] { 2, 2 }, new[] { 1.0, 2.5, -3, 4 }).Dispose();
            file.AddDoubleArray("big", new ulong[] { 4, 1 }, new[] { 1.0, 2, 3, 4 }).Dispose();
            file.AddCharacterArray("t", new ulong[] { 1, 2 }, "hi".ToCharArray()).Dispose();
            file.AddLogicalArray("b", new ulong[] { 1, 2 }, new[] { true, false }).Dispose();
            file.AddComplexArray("z", new ulong[] { 1, 1 }, new[] { new Complex(1, -2) }).Dispose();
            file.AddSparseDoubleArray("S", new ulong[] { 2, 2 }, new[] { 0, 0, 7.0, 0 }).Dispose();
        }
        using (var file = MatFileIO.OpenRead(path))
        {
            // The column-major data {1, 2.5, -3, 4} prints row by row as "1 -3" and "2.5 4".
            // Carriage returns are stripped so the check holds whatever line ending is used.
            Assert.Equal("[1 -3;\n 2.5 4]", file["small"].DefaultString.Replace("\r", ""));
            // The 4x1 array has as many elements as the 2x2 one yet is summarised, so the choice
            // between full preview and summary depends on more than the element count.
            Assert.Equal("<4x1 double>", file["big"].DefaultString);
            Assert.Equal("<4x1 double>", file["big"].ShortString);
            Assert.Equal("['hi']", file["t"].DefaultString);
            Assert.Equal("[1 0]", file["b"].DefaultString);
            // A negative imaginary part is written with a minus sign, not as "+ -2i".
            Assert.Equal("1 - 2i", file["z"].ItemToString(0));
            // Linear index 2 of a 2x2 column-major array is row 1, column 2, shown 1-based as
            // "(1,2)".
            Assert.Equal("(1,2) = 7", file["S"].DefaultString);
        }
    }

    /// <summary>Writes a struct with a double field and a cell field straight through the native library (the wrapper writes no structs).</summary>
    private static class NativeMat
    {
        private const string Lib = "libmatio.so.11";
        [DllImport(Lib)] static extern IntPtr Mat_CreateVer(string name, IntPtr hdr, int ver);
        [DllImport(Lib)] static extern IntPtr Mat_VarCreate(string name, int cls, int type, int rank, UIntPtr[] dims, double[] data, int opt);
        [DllImport(Lib)] static extern IntPtr Mat_VarCreate(string name, int cls, int type, int rank, UIntPtr[] dims, IntPtr[] data, int opt);
        [DllImport(Lib)] static extern IntPtr Mat_VarCreateStruct(string name, int rank, UIntPtr[] dims, string[] fields, uint nfields);
        [DllImport(Lib)] static extern IntPtr Mat_VarSetStructFieldByName(IntPtr s, string field, UIntPtr index, IntPtr value);
        [DllImport(Lib)] static extern int Mat_VarWrite(IntPtr mat, IntPtr var, int compress);
        [DllImport(Lib)] static extern void Mat_VarFree(IntPtr var);
        [DllImport(Lib)] static extern int Mat_Close(IntPtr mat);

        public static void WriteStruct(string path)
        {
            // The returned handle is used by both the write and the close at the end.
            var mat = Mat_CreateVer(path, IntPtr.Zero, 0x0100);
            // The 1x1 dimensions are shared by the struct, the inner value and the cell.
            var one = new[] { (UIntPtr)1, (UIntPtr)1 };
            var s = Mat_VarCreateStruct("s", 2, one, new[] { "x", "c" }, 2);
            Mat_VarSetStructFieldByName(s, "x", UIntPtr.Zero, Mat_VarCreate("x", 6, 9, 2, new[] { (UIntPtr)1, (UIntPtr)2 }, new[] { 1.0, 2.0 }, 0));
            // The cell element is created without a name, unlike the named field values.
            var inner = Mat_VarCreate(null, 6, 9, 2, one, new[] { 3.0 }, 0);
            Mat_VarSetStructFieldByName(s, "c", UIntPtr.Zero, Mat_VarCreate("c", 1, 21, 2, one, new[] { inner }, 0));
            Mat_VarWrite(mat, s, 0);
            // Only the struct is freed here; the field values created above are not freed
            // separately.
            Mat_VarFree(s);
            // The file is closed before the helper returns, so the test reads a finished file.
            Mat_Close(mat);
        }
    }
}
