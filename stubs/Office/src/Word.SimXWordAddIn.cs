// Stand-in for the word processor's add-in runtime (Microsoft.Office.Tools.Word): the factory a
// word-processor add-in's generated Globals class holds (part 020).
namespace Microsoft.Office.Tools.Word
{
    public class ApplicationFactory : Microsoft.Office.Tools.Factory
    {
    }
}
