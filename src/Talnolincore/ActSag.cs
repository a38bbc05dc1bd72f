using System.Data.SqlClient;

namespace Talnolincore
{
    /// <summary>
    /// The "Act By Sage CRM" output option, over SqlClient.
    /// </summary>
    public class ActSag : DatabaseControl
    {
        public ActSag() : base(SqlClientFactory.Instance)
        {
        }
    }
}
