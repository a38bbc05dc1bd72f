using System.Windows.Forms;

namespace NorveNex.Common
{
    /// <summary>
    /// The "SugarCRM" output option: selectcontrol places it, nothing calls a member of it.
    /// </summary>
    public class SugarCRM : UserControl
    {
    }
}
