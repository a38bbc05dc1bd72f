using System.Data.OleDb;

namespace Talnolincore
{
    /// <summary>
    /// The "Ms Access" output option, over OleDb.
    /// </summary>
    public class MS_Access : DatabaseControl
    {
        public MS_Access() : base(OleDbFactory.Instance)
        {
        }

        public void MSAccessCreateIndex(string key)
        {
            CreateIndex(key);
        }
    }
}
