using System.Data.SqlClient;

namespace Talnolincore
{
    /// <summary>
    /// The "Sql Database" output option, over SqlClient.
    /// </summary>
    public class SqlDataBase : DatabaseControl
    {
        public SqlDataBase() : base(SqlClientFactory.Instance)
        {
        }

        public void MSSQLCareateIndex(string key)
        {
            CreateIndex(key);
        }
    }
}
