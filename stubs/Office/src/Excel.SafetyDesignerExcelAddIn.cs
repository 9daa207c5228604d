// Stand-in for the spreadsheet program's add-in runtime (Microsoft.Office.Tools.Excel): the factory a
// spreadsheet add-in's generated Globals class holds (part 001).
namespace Microsoft.Office.Tools.Excel
{
    public class ApplicationFactory : Microsoft.Office.Tools.Factory
    {
    }
}
