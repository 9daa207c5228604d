using System.Windows.Forms;

using SimX39;

namespace SimXExcelAddIn
{
    public partial class ModelExplorer : UserControl
    {
    }
}
