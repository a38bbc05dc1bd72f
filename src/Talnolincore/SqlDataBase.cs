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

        public void MSSQLCreateIndex(string key)
        {
            CreateIndex(key);
        }
    }
}
