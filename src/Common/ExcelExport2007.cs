using System.Windows.Forms;

namespace NorveNex.Common
{
    /// <summary>
    /// The "Excel Export 2007" output option: selectcontrol places it, nothing calls a member of it.
    /// </summary>
    public class ExcelExport2007 : UserControl
    {
    }
}
