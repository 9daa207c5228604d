// Builds a small segment tree through HCS and prints what the graphics system holds.
using System;
using System.Text;

class Program
{
    static void Main()
    {
        // Open_Segment returns the segment's key and makes it current; "nodes" is opened relative
        // to /model, and each Close_Segment pops one level, so the shell lands in /model.
        long model = HCS.Open_Segment("/model");
        HCS.Set_Color("markers = red, faces = light blue");
        long nodes = HCS.Open_Segment("nodes");
        long m1 = HCS.Insert_Marker(0, 0, 0);
        long m2 = HCS.Insert_Marker(1, 0.5, 0);
        HCS.Close_Segment();
        // The three points are passed as nine floats (x, y, z each); the face list holds 4 ints,
        // the count 3 and then point indices 0, 1 and 2, which makes one triangle.
        long shell = HCS.Insert_Shell(3, new float[] { 0, 0, 0, 1, 0, 0, 0, 1, 0 }, 4, new[] { 3, 0, 1, 2 });
        HCS.Close_Segment();

        // One StringBuilder of capacity 1024 takes the text of every Show_ call and Find_Contents.
        var text = new StringBuilder(1024);
        HCS.Show_Segment(model, text);
        Console.WriteLine("segment " + model + " " + text);
        // Show_Color reads the currently open segment, so the model is reopened by key and closed
        // again afterwards.
        HCS.Open_Segment_By_Key(model);
        HCS.Show_Color(text);
        Console.WriteLine("  color: " + text);
        HCS.Close_Segment();

        HCS.Begin_Contents_Search("/model/nodes", "markers");
        long key;
        // Find_Contents returns false once no more markers match, and End_Contents_Search closes
        // the search that Begin_Contents_Search opened.
        while (HCS.Find_Contents(text, out key))
        {
            float x, y, z;
            HCS.Show_Marker(key, out x, out y, out z);
            Console.WriteLine("  nodes: " + text + " " + key + " at " + x + " " + y + " " + z);
        }
        HCS.End_Contents_Search();

        int pcount, flist;
        HCS.Show_Shell_Size(shell, out pcount, out flist);
        HCS.Show_Key_Type(shell, text);
        Console.WriteLine("  " + text + " " + shell + ": " + pcount + " points, face list of " + flist);
    }
}
