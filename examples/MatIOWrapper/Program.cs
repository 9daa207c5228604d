// Example for part 006: writes a MAT file with variables of several classes, reads it back and prints each preview.
using System;
using System.IO;
using System.Numerics;
using MatIOWrapper.Marshaling;

class Program
{
    static void Main(string[] args)
    {
        var path = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "matiowrapper-example.mat");
        // An existing file is deleted so that Create starts from an empty file.
        if (File.Exists(path)) File.Delete(path);
        Console.WriteLine("library " + MatFileIO.LibraryVersion);

        using (var file = MatFileIO.Create(path))
        {
            // Each Add returns a variable handle that is disposed at once. Dimensions {2, 3} with
            // six values follow the MAT format's column-major order, so A's columns are (1,2),
            // (3,4) and (5,6).
            file.AddDoubleArray("A", new ulong[] { 2, 3 }, new[] { 1.0, 2, 3, 4, 5, 6 }).Dispose();
            file.AddInt32Array("counts", new ulong[] { 1, 4 }, new[] { 10, 20, 30, 40 }).Dispose();
            file.AddLogicalArray("flags", new ulong[] { 1, 3 }, new[] { true, false, true }).Dispose();
            file.AddComplexArray("z", new ulong[] { 1, 2 }, new[] { new Complex(1, 2), new Complex(3, -4) }).Dispose();
            file.AddCharacterArray("title", new ulong[] { 1, 5 }, "hello".ToCharArray()).Dispose();
            file.AddStringArray("names", new ulong[] { 1, 2 }, new[] { "alpha", "beta" }).Dispose();
            // The sparse matrix is given as all nine values of the full 3×3 matrix, with only the
            // diagonal 1, 2, 3 non-zero.
            file.AddSparseDoubleArray("S", new ulong[] { 3, 3 }, new[] { 1.0, 0, 0, 0, 2, 0, 0, 0, 3 }).Dispose();
        }

        // The file is reopened for reading only after the writing block has disposed it.
        using (var file = MatFileIO.OpenRead(path))
        {
            Console.WriteLine(file.FileName + " (" + file.Version + ")");
            foreach (var variable in file)
            {
                // Each enumerated variable is disposed once its line has been printed.
                using (variable)
                    Console.WriteLine("{0} = {1}    [{2}]", variable.Name, variable.LongString, variable.DefaultString);
            }
        }
    }
}
