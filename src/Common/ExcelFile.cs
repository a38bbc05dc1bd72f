/*
 * User control for the CSV/XML output choice: a text box holding the output path, a Browse button
 * that fills it from a save dialog, and SaveExcel, which writes the rows of
 * WriteResumeData.ResumeTable to that kind of file. The path is loaded from the ServerName app
 * setting when the control is built and written back only when setvalue is called. FormEnable
 * locks both inputs.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace NorveNex.Common
{
    /// <summary>
    /// The "CSV File / XML Data" output option: the output file, kept as the ServerName setting.
    /// </summary>
    public class ExcelFile : UserControl
    {
        private Label lblFileName = new Label();
        private TextBox txtFileName = new TextBox();
        private Button btnBrowse = new Button();

        public ExcelFile()
        {
            lblFileName.Text = "Output File";
            lblFileName.Location = new System.Drawing.Point(10, 20);
            lblFileName.AutoSize = true;
            txtFileName.Location = new System.Drawing.Point(90, 17);
            txtFileName.Size = new System.Drawing.Size(300, 20);
            // Read only at construction; setvalue saves from this box but never reloads it.
            txtFileName.Text = ConfigurationManager.AppSettings["ServerName"];
            btnBrowse.Text = "Browse";
            btnBrowse.Location = new System.Drawing.Point(400, 15);
            btnBrowse.Click += new EventHandler(btnBrowse_Click);
            Controls.Add(lblFileName);
            Controls.Add(txtFileName);
            Controls.Add(btnBrowse);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.Filter = "CSV File (*.csv)|*.csv|XML File (*.xml)|*.xml";
            // With the overwrite prompt off, picking an existing file gives no warning; the dialog
            // only fills the text box and writes nothing.
            saveFile.OverwritePrompt = false;
            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                txtFileName.Text = saveFile.FileName;
            }
        }

        /// <summary>
        /// Saves the trimmed path into the executable's config file and refreshes appSettings so
        /// later ConfigurationManager.AppSettings reads, such as a new ExcelFile's constructor, see
        /// it. The ServerName key must already exist, because Settings returns null for a missing
        /// key and the .Value assignment throws.
        /// </summary>
        public void setvalue()
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
            config.AppSettings.Settings["ServerName"].Value = txtFileName.Text.Trim();
            config.Save();
            ConfigurationManager.RefreshSection("appSettings");
        }

        public void FormEnable()
        {
            txtFileName.Enabled = false;
            btnBrowse.Enabled = false;
        }

        /// <summary>
        /// Writes the resume rows held by WriteResumeData to fileName: XML when it ends in .xml, else CSV.
        /// </summary>
        public bool SaveExcel(string fileName)
        {
            DataTable resumes = WriteResumeData.ResumeTable;
            // Only an empty string is refused here; a null fileName passes this test, throws at
            // ToLower inside the try and also ends as false.
            if (resumes == null || fileName == "")
            {
                return false;
            }
            try
            {
                if (fileName.ToLower().EndsWith(".xml"))
                {
                    resumes.WriteXml(fileName);
                    return true;
                }
                StringBuilder csv = new StringBuilder();
                foreach (DataColumn column in resumes.Columns)
                {
                    // Each name is wrapped in double quotes; the column whose Ordinal is last ends
                    // the line with a line break instead of a comma, e.g. columns A and B give
                    // "A","B" and then a newline.
                    csv.Append("\"" + column.ColumnName + "\"" + (column.Ordinal < resumes.Columns.Count - 1 ? "," : "\n"));
                }
                foreach (DataRow row in resumes.Rows)
                {
                    foreach (DataColumn column in resumes.Columns)
                    {
                        // Double quotes inside a value are deleted, not escaped, so say "hi" is
                        // written as "say hi"; line breaks inside a value are kept.
                        csv.Append("\"" + row[column].ToString().Replace("\"", "") + "\"" + (column.Ordinal < resumes.Columns.Count - 1 ? "," : "\n"));
                    }
                }
                File.WriteAllText(fileName, csv.ToString());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
