/*
 * Loads an XML file beside the exe into a DataSet and copies its first table into an unbound grid.
 * On Save it rebuilds that table from the grid and writes the file back. Save relies on the grid
 * columns matching the table's columns in order, since rows go back by position.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace NorveNex
{
    /// <summary>
    /// A dialog that shows the rows of an XML file beside the exe in a grid and saves them back.
    /// </summary>
    public class XmlGridForm : Form
    {
        private string fileName;
        private DataSet rows = new DataSet();
        private DataGridView grid = new DataGridView();
        private Button btnSave = new Button();

        protected XmlGridForm(string title, string xmlFile, string tableName, params string[] columns)
        {
            fileName = Path.Combine(Application.StartupPath, xmlFile);
            if (File.Exists(fileName))
            {
                rows.ReadXml(fileName);
            }
            // A file that has tables keeps its first one whatever tableName says; tableName only
            // names the table made for a missing or empty file. Listed columns that the file lacks
            // are added.
            DataTable table = rows.Tables.Count > 0 ? rows.Tables[0] : rows.Tables.Add(tableName);
            foreach (string column in columns)
            {
                if (!table.Columns.Contains(column))
                {
                    table.Columns.Add(column);
                }
            }
            Text = title;
            Size = new System.Drawing.Size(640, 360);
            StartPosition = FormStartPosition.CenterParent;
            grid.Dock = DockStyle.Fill;
            foreach (DataColumn column in table.Columns)
            {
                grid.Columns.Add(column.ColumnName, column.ColumnName);
            }
            foreach (DataRow row in table.Rows)
            {
                grid.Rows.Add(row.ItemArray);
            }
            btnSave.Text = "Save";
            btnSave.Dock = DockStyle.Bottom;
            btnSave.Click += new EventHandler(btnSave_Click);
            Controls.Add(grid);
            Controls.Add(btnSave);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            grid.EndEdit();
            rows.Tables[0].Rows.Clear();
            foreach (DataGridViewRow row in grid.Rows)
            {
                object[] values = row.Cells.Cast<DataGridViewCell>().Select(cell => cell.Value).ToArray();
                // Rows whose cells are all null or empty are dropped instead of saved.
                if (!row.IsNewRow && values.Any(value => Convert.ToString(value) != ""))
                {
                    rows.Tables[0].Rows.Add(values);
                }
            }
            rows.WriteXml(fileName);
            // Closes the dialog when it was opened with ShowDialog.
            DialogResult = DialogResult.OK;
        }
    }
}
