using System.Data.Odbc;

namespace Talnolincore
{
    /// <summary>
    /// The "ODBC" output option, over Odbc.
    /// </summary>
    public class OdbcDatabase : DatabaseControl
    {
        public OdbcDatabase() : base(OdbcFactory.Instance)
        {
        }

        public void ODBCCreateIndex(string key)
        {
            CreateIndex(key);
        }
    }
}
