using System.Windows.Forms;

namespace NorveNex.Common
{
    /// <summary>
    /// The "ZohoCRM" output option: selectcontrol places it, nothing calls a member of it.
    /// </summary>
    public class ZohoCRM : UserControl
    {
    }
}
