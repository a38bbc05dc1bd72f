/*
 * Builds the panel shared by the database output options. The subclass passes the
 * DbProviderFactory that picks the provider for every connection. Connect fills the table list
 * from the provider's Tables schema. Picking a table reads its columns into dtResume and saves
 * ServerName and Tablename to the exe config. Each action opens its own connection and disposes it
 * before returning.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace Talnolincore
{
    /// <summary>
    /// What the database output options share: a connection string and a table, kept as the
    /// ServerName and Tablename settings, and the columns of that table for the field mapping.
    /// </summary>
    public class DatabaseControl : UserControl
    {
        private DbProviderFactory factory;
        private Label lblConnection = new Label();
        private TextBox txtConnection = new TextBox();
        private Button btnConnect = new Button();
        private Label lblTable = new Label();
        private ComboBox cmbTable = new ComboBox();

        /// <summary>
        /// Set to true here once a table's columns have been read, and never reset in this class.
        /// </summary>
        public bool SelectedTableNameChange;
        /// <summary>
        /// Starts with no columns and is replaced by a new table on each selection, so a reference
        /// taken earlier keeps the old columns.
        /// </summary>
        public DataTable dtResume = new DataTable();

        protected DatabaseControl(DbProviderFactory factory)
        {
            this.factory = factory;
            lblConnection.Text = "Connection String";
            lblConnection.Location = new System.Drawing.Point(10, 20);
            lblConnection.AutoSize = true;
            txtConnection.Location = new System.Drawing.Point(120, 17);
            txtConnection.Size = new System.Drawing.Size(280, 20);
            txtConnection.Text = ConfigurationManager.AppSettings["ServerName"];
            btnConnect.Text = "Connect";
            btnConnect.Location = new System.Drawing.Point(410, 15);
            btnConnect.Click += new EventHandler(btnConnect_Click);
            lblTable.Text = "Table";
            lblTable.Location = new System.Drawing.Point(10, 55);
            lblTable.AutoSize = true;
            cmbTable.Location = new System.Drawing.Point(120, 52);
            cmbTable.Size = new System.Drawing.Size(280, 21);
            // Shows the saved table before any Connect, so CreateIndex can use it without a new
            // selection.
            cmbTable.Text = ConfigurationManager.AppSettings["Tablename"];
            cmbTable.SelectedIndexChanged += new EventHandler(cmbTable_SelectedIndexChanged);
            Controls.AddRange(new Control[] { lblConnection, txtConnection, btnConnect, lblTable, cmbTable });
        }

        /// <summary>
        /// The caller owns the opened connection and must dispose it.
        /// </summary>
        private DbConnection OpenConnection()
        {
            DbConnection connection = factory.CreateConnection();
            connection.ConnectionString = txtConnection.Text.Trim();
            connection.Open();
            return connection;
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            try
            {
                using (DbConnection connection = OpenConnection())
                {
                    // The list is cleared only after the connection has opened, so a failed
                    // Connect leaves the earlier list in place.
                    cmbTable.Items.Clear();
                    foreach (DataRow table in connection.GetSchema("Tables").Rows)
                    {
                        cmbTable.Items.Add(table["TABLE_NAME"].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "TalnoLin Resume Parser");
            }
        }

        private void cmbTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                using (DbConnection connection = OpenConnection())
                {
                    DbDataAdapter adapter = factory.CreateDataAdapter();
                    adapter.SelectCommand = connection.CreateCommand();
                    // WHERE 1 = 0 returns no rows, so Fill gives dtResume only the table's
                    // columns, for example Name and EMail with zero rows.
                    adapter.SelectCommand.CommandText = "SELECT * FROM [" + cmbTable.Text + "] WHERE 1 = 0";
                    dtResume = new DataTable();
                    adapter.Fill(dtResume);
                }
                // The flag is set before the config is written, so it stays true even if saving
                // throws, as when the config has no ServerName or Tablename entry and the indexer
                // gives null.
                SelectedTableNameChange = true;
                Configuration config = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
                config.AppSettings.Settings["ServerName"].Value = txtConnection.Text.Trim();
                config.AppSettings.Settings["Tablename"].Value = cmbTable.Text;
                config.Save();
                // Later AppSettings reads, such as those in WriteResumeData, then see the saved
                // values. On Mono this needs MonoConfigRefresh installed.
                ConfigurationManager.RefreshSection("appSettings");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "TalnoLin Resume Parser");
            }
        }

        /// <summary>
        /// Creates a unique index on the column mapped to key ("EMail" or "Phone No").
        /// </summary>
        protected void CreateIndex(string key)
        {
            // Example: key "Phone No" with Phone set to Mobile and table Resume runs CREATE UNIQUE
            // INDEX [IX_Resume_Mobile] ON [Resume] ([Mobile]). Any other key, or an empty setting,
            // returns without touching the database.
            string setting = key == "EMail" ? "EMail" : key == "Phone No" ? "Phone" : null;
            string column = setting == null ? null : ConfigurationManager.AppSettings[setting];
            if (string.IsNullOrEmpty(column))
            {
                return;
            }
            try
            {
                using (DbConnection connection = OpenConnection())
                {
                    DbCommand command = connection.CreateCommand();
                    command.CommandText = "CREATE UNIQUE INDEX [IX_" + cmbTable.Text + "_" + column + "] ON [" + cmbTable.Text + "] ([" + column + "])";
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // A failure, such as an index that already exists, is only shown and is not
                // reported to the caller.
                MessageBox.Show(ex.Message, "TalnoLin Resume Parser");
            }
        }

        /// <summary>
        /// Locks the connection string, the Connect button and the table list; nothing in this
        /// class enables them again.
        /// </summary>
        public void FormEnable()
        {
            txtConnection.Enabled = false;
            btnConnect.Enabled = false;
            cmbTable.Enabled = false;
        }
    }
}
