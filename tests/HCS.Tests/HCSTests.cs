/*
 * Tests the native HCS binding for two things: inserting geometry into segments and reading it
 * back, and keeping a list of error handlers. Open_Segment makes the named segment the target for
 * inserts and returns its key. Close_Segment ends it, and each open needs a matching close.
 * Searches run between a Begin call and an End call, with Find returning false once nothing is
 * left.
 */
using System.Collections.Generic;
using System.Text;
using Xunit;

// The native library keeps one tree and one handler list per process, so these run in one class (serially).
public class HCSTests
{
    [Fact]
    public void InsertedGeometryGetsKeysInItsSegment()
    {
        long seg = HCS.Open_Segment("/hcs_tests/part");
        long marker = HCS.Insert_Marker(1, 2, 3);
        // Three points, and a face list of 4 ints: a count of 3, then the indices of the
        // triangle's three points.
        long shell = HCS.Insert_Shell(3, new float[] { 0, 0, 0, 1, 0, 0, 0, 1, 0 }, 4, new[] { 3, 0, 1, 2 });
        HCS.Close_Segment();

        var text = new StringBuilder(1024);
        // Writes the owner's path into the builder and returns the owner's key.
        Assert.Equal(seg, HCS.Show_Owner_By_Key(marker, text));
        Assert.Equal("/hcs_tests/part", text.ToString());
        float x, y, z;
        HCS.Show_Marker(marker, out x, out y, out z);
        Assert.Equal(new[] { 1f, 2f, 3f }, new[] { x, y, z });
        int pcount, flist;
        HCS.Show_Shell_Size(shell, out pcount, out flist);
        Assert.Equal(3, pcount);
        Assert.Equal(4, flist);
        Assert.Equal(seg, HCS.Open_Segment("/hcs_tests/part")); // opening again finds the same segment
        // Removes the geometry of the open segment, so the search over its contents that follows
        // finds nothing.
        HCS.Flush_Contents(".", "geometry");
        HCS.Begin_Contents_Search(".", "everything");
        long key;
        Assert.False(HCS.Find_Contents(text, out key));
        HCS.End_Contents_Search();
        // Closes the segment that was opened again at the assert above.
        HCS.Close_Segment();
    }

    [Fact]
    public void ErrorHandlerIsDefinedFoundCalledAndUndefined()
    {
        var messages = new List<string>();
        HCSU.ErrorFunc handler = (category, specific, severity, message) => messages.Add(message);
        HCS.Define_Error_Handler(handler);
        // The search below finds the handler once, and only one message comes back per error.
        HCS.Define_Error_Handler(handler); // a second define keeps one registration

        HCS.Begin_Error_Handler_Search();
        HCSU.ErrorFunc found;
        Assert.True(HCS.Find_Error_Handler(out found));
        Assert.Same(handler, found);
        Assert.False(HCS.Find_Error_Handler(out found));
        HCS.End_Error_Handler_Search();

        HCS.Close_Segment(); // nothing open: reported through the handler
        Assert.Equal(new[] { "no segment is open" }, messages);

        HCS.UnDefine_Error_Handler(handler);
        // After the undefine, the wrapper keeps no native function for the delegate.
        Assert.Null(HCSU.ErrorHandlerWrapper.GetCppErrorFunc(handler, false));
        HCS.Generate_Error(1, 1, 1, "after", "undefine", "");
        // The error raised after the undefine reaches nothing, so the list still holds one
        // message.
        Assert.Single(messages);
        HCS.Begin_Error_Handler_Search();
        Assert.False(HCS.Find_Error_Handler(out found));
        HCS.End_Error_Handler_Search();
    }
}
