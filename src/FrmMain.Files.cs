/*
 * Runs a batch of resume files through a parsing call and records the results. It walks a drive or
 * folder, optionally with its subfolders, and sends each file with a supported extension to
 * converttobinaryandpost along with the demo key and country. Each returned XML is appended to the
 * output file named by the ServerName setting, as XML or as CSV. Results are tallied in static
 * counters shown on labels, and each file's outcome is saved as the "status" app setting. savefile
 * and savelogfile then reread that setting to move the source file into success or failure folders
 * and to write Pass.txt or Fail.txt. setvalue saves the form's field mappings into appSettings,
 * and the output-option handlers swap the panel shown inside outboxBox.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using Microsoft.Win32;
using System.Data;
using System.Configuration;

namespace NorveNex
{
	public partial class FrmMain : System.Windows.Forms.Form
	{
        # region Functions
        # region stealth mode secttiong
        /// <summary>
        /// Counts every file with a supported extension that FileSelect reaches, including one that
        /// stops the run at the flag check. It is static and nothing here resets it, so it keeps
        /// growing across folders and is the number shown in the final message.
        /// </summary>
        public static int counter = 0;
        /// <summary>
        /// Raised by xmlwritertoxmlDoc when output is not written and by FileSelect when handling a
        /// file throws. selectFolderAndRoot and CreatelogFile read it for their summaries.
        /// </summary>
        public static int failcount = 0;
        /// <summary>
        /// Raised only by xmlwritertoxmlDoc when a parsed result is written to the output file.
        /// </summary>
        public static int passcount = 0;
        /// <summary>
        /// Success destination root, assigned only in savefile from the move mode that is checked,
        /// such as txtsuccess plus "\Resume_Success\IT" in category mode.
        /// </summary>
        public static string processComplete = string.Empty;
        /// <summary>
        /// Failure destination root, built in savefile the same way as processComplete but from
        /// txtfail and "\Resume_Fail".
        /// </summary>
        public static string ProcessFail = string.Empty;

        /// <summary>
        /// Copies each mapping combo's text and each checkbox state (as "True"/"False") into the
        /// executable's appSettings by key, then saves. The Settings indexer gives null for a key
        /// that is absent, so every key named here must already exist in the config file or the
        /// call throws.
        /// </summary>
        private void setvalue()
        {
            // Opens the .config file that belongs to the running executable, the same file every
            // other method here reads and writes.
            System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Windows.Forms.Application.ExecutablePath);


            //xml label dependent variable
            config.AppSettings.Settings["FirstName"].Value = cmbFirstName.Text;
            config.AppSettings.Settings["LastName"].Value = cmbLastName.Text;
            config.AppSettings.Settings["EMail"].Value = cmbEMail.Text;
            config.AppSettings.Settings["Phone"].Value = cmbPhone.Text;
            config.AppSettings.Settings["Address"].Value = cmbAddress.Text;
            config.AppSettings.Settings["City"].Value = cmbCity.Text;
            config.AppSettings.Settings["State"].Value = cmbState.Text;
            config.AppSettings.Settings["ZipCode"].Value = cmbZipCode.Text;
            config.AppSettings.Settings["Category"].Value = cmbCategory.Text;
            config.AppSettings.Settings["DetailResume"].Value = cmbDetailResume.Text;
            config.AppSettings.Settings["Skills"].Value = cmbSkills.Text;
            config.AppSettings.Settings["Qualification"].Value = cmbQualification.Text;
            config.AppSettings.Settings["Experience"].Value = cmbExperience.Text;
            // InsertType is the one mapping taken from a text box rather than a combo.
            config.AppSettings.Settings["InsertType"].Value = txtInsertType.Text;
            config.AppSettings.Settings["FatherName"].Value = cmbFatherName.Text;
            config.AppSettings.Settings["MiddleName"].Value = cmbMiddleName.Text;
            config.AppSettings.Settings["Nationality"].Value = cmbNationality.Text;
            config.AppSettings.Settings["Gender"].Value = cmbGender.Text;
            config.AppSettings.Settings["MaritalStatus"].Value = cmbMaritalStatus.Text;
            config.AppSettings.Settings["PassportNo"].Value = cmbPassportNo.Text;
            config.AppSettings.Settings["DateOfBirth"].Value = cmbDateOfBirth.Text;
            config.AppSettings.Settings["CurrentEmployer"].Value = cmbCurrentEmployer.Text;
            config.AppSettings.Settings["JobProfile"].Value = cmbJobProfile.Text;
            config.AppSettings.Settings["CurrentSalary"].Value = cmbCurrentSalary.Text;
            config.AppSettings.Settings["ExpectedSalary"].Value = cmbExpectedSalary.Text;
            config.AppSettings.Settings["MotherName"].Value = cmbMotherName.Text;
            config.AppSettings.Settings["MobileNo"].Value = cmbMobileNo.Text;
            config.AppSettings.Settings["FaxNo"].Value = cmbFaxNo.Text;
            config.AppSettings.Settings["DlLicenseNo"].Value = cmbDlLicenseNo.Text;
            config.AppSettings.Settings["Referance"].Value = cmbReferance.Text;
            config.AppSettings.Settings["Objectives"].Value = cmbObjectives.Text ;
            config.AppSettings.Settings["Languages"].Value = cmbLanguages.Text;
            config.AppSettings.Settings["Hobbies"].Value = cmbHobbies.Text;
            config.AppSettings.Settings["Achivements"].Value = cmbAchivements.Text;
            config.AppSettings.Settings["TotalExperience"].Value = cmbTotalExperience.Text;
            config.AppSettings.Settings["GapPeriod"].Value = cmbGapPeriod.Text;
            config.AppSettings.Settings["skillSegrigation"].Value = cmbskillSegrigation.Text;

            // checkbox is enable or disanble
            config.AppSettings.Settings["chkFirstName"].Value = chkFirstName.Checked.ToString();
            config.AppSettings.Settings["chkLastName"].Value = chkLastName.Checked.ToString();
            config.AppSettings.Settings["chkEMail"].Value = chkEMail.Checked.ToString();
            // The config key is "chkPhone" while the control is named chkPHone; the key string,
            // not the control name, is what readers of the setting must match.
            config.AppSettings.Settings["chkPhone"].Value = chkPHone.Checked.ToString();
            config.AppSettings.Settings["chkAddress"].Value = chkAddress.Checked.ToString();
            config.AppSettings.Settings["chkcity"].Value = chkCity.Checked.ToString();
            config.AppSettings.Settings["chkState"].Value = chkState.Checked.ToString();
            config.AppSettings.Settings["chkZipCode"].Value = chkZipCode.Checked.ToString();
            config.AppSettings.Settings["chkCategory"].Value = chkCategory.Checked.ToString();
            config.AppSettings.Settings["chkDetailResume"].Value = chkDetailResume.Checked.ToString();
            config.AppSettings.Settings["chkSkills"].Value = chkSkills.Checked.ToString();
            config.AppSettings.Settings["chkQualification"].Value = chkQualification.Checked.ToString();
            config.AppSettings.Settings["chkExperience"].Value = chkExperience.Checked.ToString();
            config.AppSettings.Settings["chkFatherName"].Value = chkFatherName.Checked.ToString();
            config.AppSettings.Settings["chkMiddleName"].Value = chkMiddleName.Checked.ToString();
            config.AppSettings.Settings["chkNationality"].Value = chkNationality.Checked.ToString();
            config.AppSettings.Settings["chkGender"].Value = chkGender.Checked.ToString();
            config.AppSettings.Settings["chkMaritalStatus"].Value = chkMaritalStatus.Checked.ToString();
            config.AppSettings.Settings["chkPassportNo"].Value = chkPassportNo.Checked.ToString();
            config.AppSettings.Settings["chkDateOfBirth"].Value = chkDateOfBirth.Checked.ToString();
            config.AppSettings.Settings["chkCurrentEmployer"].Value = chkCurrentEmployer.Checked.ToString();
            config.AppSettings.Settings["chkJobProfile"].Value = chkJobProfiles.Checked.ToString();
            config.AppSettings.Settings["chkCurrentSalary"].Value = chkcurrentSalary.Checked.ToString();
            config.AppSettings.Settings["chkExpectedSalary"].Value = chkExpectedSalary.Checked.ToString();
            config.AppSettings.Settings["chkMotherName"].Value = chkMotherName.Checked.ToString();
            config.AppSettings.Settings["chkMobileNo"].Value = chkMobileNo.Checked.ToString();
            config.AppSettings.Settings["chkFaxNo"].Value = chkFaxNo.Checked.ToString();
            config.AppSettings.Settings["chkDlLicenseNo"].Value = chkDlLicenseNo.Checked.ToString();
            config.AppSettings.Settings["chkReferance"].Value = chkReferance.Checked.ToString();
            config.AppSettings.Settings["chkObjectives"].Value = chkObjectives.Checked.ToString();
            config.AppSettings.Settings["chkLanguages"].Value = chkLanguages.Checked.ToString();
            config.AppSettings.Settings["chkHobbies"].Value = chkHobbies.Checked.ToString();
            config.AppSettings.Settings["chkAchivements"].Value = chkAchivements.Checked.ToString();
            config.AppSettings.Settings["chkTotalExperience"].Value = chkTotalExperience.Checked.ToString();
            config.AppSettings.Settings["chkGapPeriod"].Value = chkGapPeriod.Checked.ToString();
            config.AppSettings.Settings["chkskillSegrigation"].Value = chkskillSegrigation.Checked.ToString();
            // The duplicate-check option is saved under the key "StopDuplicate", not under a
            // chk-prefixed key like the field checkboxes.
            config.AppSettings.Settings["StopDuplicate"].Value = chkDuplicate.Checked.ToString();
            config.AppSettings.Settings["IndexKey"].Value = txtindex.Text;
            // Save writes the changed values to disk, and RefreshSection then drops the cached
            // appSettings section. Without the refresh, later reads through ConfigurationManager
            // or ConfigurationSettings would still return the old values.
            config.Save();
            System.Configuration.ConfigurationManager.RefreshSection("appSettings");
        }


        

        #region Output option
        /// <summary>
        /// Runs when the output option changes. It removes the panel currently in outboxBox, then
        /// places a panel for the new choice and records which one is shown in selectedControl.
        /// </summary>
        private void cmbOutPutOption_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            // Must run before selectedControl is reassigned, because that string is the only
            // record of which panel is currently inside outboxBox.
            ClearSelectedControl();

            System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Windows.Forms.Application.ExecutablePath);

            // Starts from the stored storagetype. Each matching case below overwrites it, so the
            // stored value survives only when the selected text matches none of the cases.
            selectedControl = config.AppSettings.Settings["storagetype"].Value;

            // SelectedItem is null when nothing is selected, and ToString would then throw, so the
            // handler expects an item to be chosen.
            switch (cmbOutPutOption.SelectedItem.ToString())
            {
                // Every listed case adds the same msExcelFileSave panel at (5,10) with size
                // 510x150 and records "CSV File / XML Data". That means the next
                // ClearSelectedControl call removes that panel.
                case "CSV File / XML Data":

                    this.msExcelFileSave.Location = new System.Drawing.Point(5, 10);
                    this.msExcelFileSave.Size = new System.Drawing.Size(510, 150);
                    outboxBox.Controls.Add(msExcelFileSave);
                    selectedControl = "CSV File / XML Data";
                    DisableAll();  
                    break;
                case "Excel Export 2007":

                    this.msExcelFileSave.Location = new System.Drawing.Point(5, 10);
                    this.msExcelFileSave.Size = new System.Drawing.Size(510, 150);
                    outboxBox.Controls.Add(msExcelFileSave);
                    selectedControl = "CSV File / XML Data";
                    DisableAll();
                    break;

                case "Ms Access":
                    
                    this.msExcelFileSave.Location = new System.Drawing.Point(5, 10);
                    this.msExcelFileSave.Size = new System.Drawing.Size(510, 150);
                    outboxBox.Controls.Add(msExcelFileSave);
                    selectedControl = "CSV File / XML Data";
                    DisableAll();
                    break;

                case "Sql Database":

                    this.msExcelFileSave.Location = new System.Drawing.Point(5, 10);
                    this.msExcelFileSave.Size = new System.Drawing.Size(510, 150);
                    outboxBox.Controls.Add(msExcelFileSave);
                    selectedControl = "CSV File / XML Data";
                    DisableAll();
                    break;

                case "ODBC":

                    this.msExcelFileSave.Location = new System.Drawing.Point(5, 10);
                    this.msExcelFileSave.Size = new System.Drawing.Size(510, 150);
                    outboxBox.Controls.Add(msExcelFileSave);
                    selectedControl = "CSV File / XML Data";
                    DisableAll();
                    break;

                case "SugarCRM":

                    this.msExcelFileSave.Location = new System.Drawing.Point(5, 10);
                    this.msExcelFileSave.Size = new System.Drawing.Size(510, 150);
                    outboxBox.Controls.Add(msExcelFileSave);
                    selectedControl = "CSV File / XML Data";
                    DisableAll();
                    break;
                case "ZohoCRM":

                    this.msExcelFileSave.Location = new System.Drawing.Point(5, 10);
                    this.msExcelFileSave.Size = new System.Drawing.Size(510, 150);
                    outboxBox.Controls.Add(msExcelFileSave);
                    selectedControl = "CSV File / XML Data";
                    DisableAll();
                    break;

                case "Act By Sage CRM":

                    this.msExcelFileSave.Location = new System.Drawing.Point(5, 10);
                    this.msExcelFileSave.Size = new System.Drawing.Size(510, 150);
                    outboxBox.Controls.Add(msExcelFileSave);
                    selectedControl = "CSV File / XML Data";
                    DisableAll();
                    break;
                case "Oracle":

                    this.msExcelFileSave.Location = new System.Drawing.Point(5, 10);
                    this.msExcelFileSave.Size = new System.Drawing.Size(510, 150);
                    outboxBox.Controls.Add(msExcelFileSave);
                    selectedControl = "CSV File / XML Data";
                    DisableAll();
                    break;
                

            }

        }
        /// <summary>
        /// Removes from outboxBox the panel whose option name matches selectedControl. Removing a
        /// control that is not in the collection leaves the collection unchanged, so an extra call
        /// does nothing.
        /// </summary>
        private void ClearSelectedControl()
        {
            if (selectedControl == "CSV File / XML Data")
                outboxBox.Controls.Remove(msExcelFileSave);
            if (selectedControl == "Excel Export 2007")
                outboxBox.Controls.Remove(excelExport2007);
            if (selectedControl == "Ms Access")
                outboxBox.Controls.Remove(msAccess);
            if (selectedControl == "Sql Database")
                outboxBox.Controls.Remove(sqlData);
            if (selectedControl == "ODBC")
                outboxBox.Controls.Remove(odbcdatabase);
            if (selectedControl == "SugarCRM")
                outboxBox.Controls.Remove(sugar);
            if (selectedControl == "ZohoCRM")
                outboxBox.Controls.Remove(zohoCRM);
            if (selectedControl == "Act By Sage CRM")
                outboxBox.Controls.Remove(actSagCrm);
                       
                
        }
      

        #endregion

        #region directory selection and file selection
        /// <summary>
        /// Entry point for a processing run. It first checks the demo key against a sample file,
        /// then processes either a whole drive or a folder, and finally ends the application
        /// whichever mode is set. The folderAndroot argument only decides whether a drive root was
        /// chosen; for folders, the path comes from txtFolderName or the FilePath setting.
        /// </summary>
        public void selectFolderAndRoot(string folderAndroot)
        {
            string country = cmbcountry.Text.Trim();

            // Any exception during the key check is swallowed, so processing carries on as if the
            // key were valid.
            try
            {
                //Check Demo key is valid or not
                string testResumePath = System.Windows.Forms.Application.StartupPath + "\\TestResume.jpg";
                // When TestResume.jpg is not beside the executable, the key check is skipped
                // entirely.
                if (File.Exists(testResumePath))
                {
                    string parsedResume = converttobinaryandpost(testResumePath, txtdemokey.Text.Trim(), country);
                    // A response containing the invalid-key text re-enables the input controls,
                    // hides the progress group and returns before any file is processed.
                    if (parsedResume.IndexOf("Invalid key,Please check the key you are parsing") > 0)
                    {
                        MessageBox.Show("Please enter correct key", "Talnolin");
                        txtdemokey.Enabled = true;
                        cmbcountry.Enabled = true;
                        btnproccess.Enabled = true;
                        groupBoxprocess.Visible = false;
                        radbrowse.Enabled = true;
                        txtsuccess.Enabled = true;
                        btnpass.Enabled = true;
                        txtfail.Enabled = true;
                        btnbrowsefail.Enabled = true;

                        txtFolderName.Enabled = true;
                        btnFolder.Enabled = true;
                        txtpath.Enabled = true;
                        btnbrowse.Enabled = true;
                        rbtnpop.Enabled = true;
                        chkstealth.Enabled = true;
                        chklog.Enabled = true; 
                        return;
                    }
                }
            }
            catch { }
            try
            {
                    // The first three characters are taken as the drive root, for example "D:\"
                    // from "D:\Resumes". A string shorter than three characters throws here, and
                    // the catch below reports an invalid directory.
                    string folder = folderAndroot.Substring(0, 3);
                    DriveInfo findroot = new DriveInfo(folder);


                    // Exact equality means the whole drive was chosen. "D:\" processes the root's
                    // own files and then each top-level folder when chkSubFolder is checked, while
                    // "D:\Resumes" takes the folder branch.
                    if (folderAndroot == folder)
                    {


                        FileSelect(findroot.RootDirectory);
                        DirectoryInfo[] infos = findroot.RootDirectory.GetDirectories();
                        if (chkSubFolder.Checked)
                            foreach (DirectoryInfo d in infos)
                            {
                                // The comparison is upper-cased, so any casing of the system
                                // volume information folder name is skipped.
                                if (d.Name.ToUpper() != "SYSTEM VOLUME INFORMATION")
                                    selectDirectory(d.FullName);
                            }

                    }
                    else
                    if (txtFolderName.Text != "")
                    {
                        // A folder typed in txtFolderName takes precedence over the FilePath
                        // setting.
                        selectDirectory(txtFolderName.Text);
                    }
                    else
                    {
                        System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Windows.Forms.Application.ExecutablePath);
                        // Fallback folder when txtFolderName is empty.
                        string path = config.AppSettings.Settings["FilePath"].Value;
                        selectDirectory(path);
                    }

            }
            catch (Exception)
            {
                // Re-enables only the key and country inputs and returns without writing summaries
                // or exiting.
                System.Windows.Forms.MessageBox.Show("Please enter valid directory name", "TalnoLin resume parser");
                txtdemokey.Enabled = true;
                cmbcountry.Enabled = true;
                return;
            }

            // Reads the stealth flag through the legacy ConfigurationSettings API. The
            // RefreshSection calls elsewhere keep this read in step with values saved during the
            // run.
            string checkstealth = System.Configuration.ConfigurationSettings.AppSettings["stealth"].ToString();
            // With "ok", CreatelogFile writes the pass/fail totals and the application then exits
            // quietly. Otherwise the processed count is shown and Environment.Exit(0) ends the
            // process at once, so the Application.Exit below runs only on the stealth path.
            if (checkstealth == "ok")
            {
                CreatelogFile();

            }
            else
            {
                lblfailcount.Text = "Failed Files " + Convert.ToString(failcount);
                // The message uses counter, which counts files with supported extensions reached
                // by the run, not only those that passed.
                System.Windows.Forms.MessageBox.Show(counter.ToString() + " files have Processed", "TalnoLin Resume Parser");
                System.Environment.Exit(0);
            }

            System.Windows.Forms.Application.Exit();


        }
        /// <summary>
        /// Processes one folder and, when chkSubFolder is checked, recurses through
        /// selectsubDirectory, so recursion depth follows folder depth. The demo key is re-checked
        /// with the sample file at each folder visited, which costs one extra
        /// converttobinaryandpost call per folder.
        /// </summary>
        private void selectDirectory(string path)
        {

            string country = cmbcountry.Text.Trim();


            // Stops only when both the key and the country are empty; filling either one lets the
            // run continue.
            if (txtdemokey.Text == "" && cmbcountry.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("Please fill the crendential information for demo run first", "TalnoLin Resume Parser");
                txtdemokey.Enabled = true;
                cmbcountry.Enabled = true; return;
            }

            //Check Demo key is valid or not
            string testResumePath = System.Windows.Forms.Application.StartupPath + "\\TestResume.jpg";
            if (File.Exists(testResumePath))
            {
                string parsedResume = converttobinaryandpost(testResumePath, txtdemokey.Text.Trim(), country);
                // Same invalid-key handling as in selectFolderAndRoot. On a match this folder and
                // all its subfolders are skipped.
                if (parsedResume.IndexOf("Invalid key,Please check the key you are parsing") > 0)
                {
                    MessageBox.Show("Please enter correct key", "Talnolin");
                    txtdemokey.Enabled = true;
                    cmbcountry.Enabled = true;
                    btnproccess.Enabled = true;
                    groupBoxprocess.Visible = false;
                    radbrowse.Enabled = true;
                    txtsuccess.Enabled = true;
                    btnpass.Enabled = true;
                    txtfail.Enabled = true;
                    btnbrowsefail.Enabled = true;
                    txtFolderName.Enabled = true;
                    btnFolder.Enabled = true;
                    txtpath.Enabled = true;
                    btnbrowse.Enabled = true;
                    chkstealth.Enabled = true;
                    chklog.Enabled = true;
                    rbtnpop.Enabled = true;
                    return;
                }
            }

            // Errors from listing a folder, such as access being denied, are swallowed, so that
            // folder's subtree is skipped without any count or message.
            try
            {

                DirectoryInfo directoryInfo = new DirectoryInfo(path);
                FileSelect(directoryInfo);
                DirectoryInfo[] directoryInfos = directoryInfo.GetDirectories();


                if (chkSubFolder.Checked)
                    foreach (DirectoryInfo d in directoryInfos)
                    {
                        selectsubDirectory(d);
                    }
                
            }
            catch 
            {
            }
        }
        /// <summary>
        /// Skips the system volume information folder by its upper-cased name and passes every
        /// other folder back to selectDirectory. This makes the walk mutually recursive.
        /// </summary>
        private void selectsubDirectory(System.IO.DirectoryInfo directoryInfo)
        {


            if (directoryInfo.Name.ToUpper() != "SYSTEM VOLUME INFORMATION")
                selectDirectory(directoryInfo.FullName);



        }
        /// <summary>
        /// Handles the files directly inside one folder. For each supported file it posts to the
        /// parser, writes the output, rebuilds parsedResumeTable with a single row for that file,
        /// then optionally moves the file and logs it. A failure on one file is counted and the
        /// loop moves to the next.
        /// </summary>
        private void FileSelect(System.IO.DirectoryInfo directoryInfo)
        {
    

            try
            {



                System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Windows.Forms.Application.ExecutablePath);
                // ServerName holds the output file path. The text after its last dot, lower-cased,
                // chooses the format: "D:\out.xml" gives "xml" and writes XML, while any other
                // value, including a path without a dot, takes the CSV branch in
                // xmlwritertoxmlDoc.
                string servertype = config.AppSettings.Settings["ServerName"].Value;
                string[] server = servertype.Split('.');
                string filext = server[server.Length - 1].ToLower();


                // Lists only the files directly in this folder; subfolders are handled by the
                // callers.
                FileInfo[] fileinfos = directoryInfo.GetFiles();
                foreach (FileInfo _fileinfo in fileinfos)
                {

                    try
                    {
                      
                        // Supported resume extensions, compared after upper-casing so ".Pdf" and
                        // ".PDF" both match. Files with other extensions are neither counted nor
                        // processed.
                        if (//Resume Format Selection 

                            _fileinfo.Extension.ToUpper() == ".DOC" || _fileinfo.Extension.ToUpper() == ".RTF" ||
                            _fileinfo.Extension.ToUpper() == ".TXT" || _fileinfo.Extension.ToUpper() == ".HTML" ||
                            _fileinfo.Extension.ToUpper() == ".HTM" || _fileinfo.Extension.ToUpper() == ".DOCX" ||
                            _fileinfo.Extension.ToUpper() == ".PDF" || _fileinfo.Extension.ToUpper() == ".XML"
                            

                            
                            
                            )
                        {
                            // Incremented before the stop check, so the file that stops the run is
                            // counted even though it is never posted.
                            counter++;

                            // DoEvents lets pending UI messages run, such as a click that sets
                            // flag to false. When flag is false the loop ends for this folder, and
                            // every later folder hits the same check on its first supported file.
                            System.Windows.Forms.Application.DoEvents();

                            if (flag == false)
                                break;

                            string currentAssemblyPath = new System.IO.FileInfo(System.Windows.Forms.Application.ExecutablePath).DirectoryName;

                            DataSet xmlCategoryList = new DataSet();
                            // CategoryList.xml is read for every file. If it is missing or
                            // unreadable, the exception is caught below and every file is counted
                            // as failed.
                            xmlCategoryList.ReadXml(currentAssemblyPath + "\\CategoryList.xml");

                            DataTable tblCategoryList = xmlCategoryList.Tables[0];
                           
                            // FOR RESUME PARSER
                            string parsedResume = converttobinaryandpost(_fileinfo.FullName, txtdemokey.Text.Trim(), cmbcountry.Text.Trim());
                           

                            // Text that signals a DNS failure in the response ends the whole
                            // process immediately after the message, without writing any summary.
                            if (parsedResume.IndexOf("The remote name could not be resolved:") > -1)
                            {
                                MessageBox.Show("Please check the internet connection", "Talnolin");
                                Environment.Exit(0);
                            }

                            // The quota-used text ends the process in the same way.
                            if (parsedResume.IndexOf("Key Expired, You have used your quota of resume parsing.") > 0)
                            {
                                MessageBox.Show("Your Demo Version Expired", "Talnolin");
                                Environment.Exit(0);
                            }

                            // Writing the output first sets the "status" setting, which savefile
                            // and savelogfile read later in this same iteration.
                            xmlwritertoxmlDoc(parsedResume, filext, servertype);

                            // A new table is built for each file, so Rows[0], as read by savefile,
                            // always holds the current file's data.
                            parsedResumeTable = new DataTable("ResumeParserData");
                            datatableColumn();
                            DataRow parsedRow = parsedResumeTable.NewRow();
                            parsedRow["FileName"] = _fileinfo.FullName;
                            DataSet parsedData = new DataSet();
                            // XML that fails to parse is ignored, leaving parsedData without
                            // tables, so the row keeps only FileName.
                            try
                            {
                                parsedData.ReadXml(new StringReader(parsedResume));
                            }
                            catch
                            {
                            }
                            if (parsedData.Tables.Contains("ResumeParserData"))
                            {
                                foreach (DataColumn parsedColumn in parsedData.Tables["ResumeParserData"].Columns)
                                {
                                    // Copies only the columns that exist in both tables, taking
                                    // values from the first row of the parsed result. Columns the
                                    // parser returns but the table lacks are dropped.
                                    if (parsedResumeTable.Columns.Contains(parsedColumn.ColumnName))
                                        parsedRow[parsedColumn.ColumnName] = parsedData.Tables["ResumeParserData"].Rows[0][parsedColumn];
                                }
                            }
                            parsedResumeTable.Rows.Add(parsedRow);
                            // An unfilled Category cell is DBNull, and its ToString gives "", so
                            // savefile then files the resume under Others.
                            cattype = parsedRow["Category"].ToString();
                            // Passes this file's one-row table to WriteResumeData, which the
                            // database save wrappers below use.
                            WriteResumeData.ResumeTable = parsedResumeTable;



                            lblfilename.Text = "Processing Files Name  : " + _fileinfo.FullName;
                            this.Refresh();

                            // Each move mode calls savefile only when chkmovres is checked and at
                            // least one of the success or failure folder boxes is filled.
                            if (chkmove1.Checked)
                            {
                                if (txtsuccess.Text != "" || txtfail.Text != "")
                                {
                                    if (chkmovres.Checked)
                                    {
                                        savefile(_fileinfo.FullName);
                                    }
                                }
                            }


                            if (chkcatmove1.Checked)
                            {
                                if (txtsuccess.Text != "" || txtfail.Text != "")
                                {
                                    if (chkmovres.Checked)
                                    {
                                        savefile(_fileinfo.FullName);
                                    }
                                }
                            }
                            if (rdcitymov.Checked)
                            {
                                if (txtsuccess.Text != "" || txtfail.Text != "")
                                {
                                    if (chkmovres.Checked)
                                    {
                                        savefile(_fileinfo.FullName);
                                    }
                                }
                            }

                            // A "log" setting of "ok" forces chklog on for each file, so logging
                            // stays on even if the checkbox is cleared in the UI.
                            string logmode = System.Configuration.ConfigurationSettings.AppSettings["log"].ToString();
                            if (logmode == "ok")
                                chklog.Checked = true;
                            if (chklog.Checked)
                            {
                                savelogfile(_fileinfo.FullName);
                            }
                        }

                    }
                    catch (Exception)
                    {
                        // Any exception while handling a file is counted as a failure, and the
                        // loop continues with the next file.
                        failcount++;
                    }


                }

            }
            catch 
            {
            }
        }

        /// <summary>
        /// Appends one parsed result to the output file named by servername. It then updates the
        /// pass or fail counter and label and saves the outcome as the "status" app setting.
        /// Extension decides the format: "xml" writes XML here, and anything else is handed to
        /// writecsvfile.
        /// </summary>
        public void xmlwritertoxmlDoc(string xml, string Extension, string servername)
        {

           

            System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Windows.Forms.Application.ExecutablePath);
            System.Windows.Forms.Application.DoEvents();
            Boolean written = false;
            if (Extension == "xml")
            {
                // A response starting with "<error>" is not written, so written stays false and
                // the file counts as failed.
                if (!xml.StartsWith("<error>"))
                {
                    if (File.Exists(servername))
                    {

                        string stringAll = System.IO.File.ReadAllText(servername);
                        // The closing tag is removed and added back after the new record, so the
                        // file keeps a single root. For example, "<DocumentElement> A
                        // </DocumentElement>" plus B becomes "<DocumentElement> A
                        // B</DocumentElement>". Replace removes every occurrence of the tag, not
                        // only the last.
                        if (stringAll.Contains("</DocumentElement>"))
                        {
                            stringAll = stringAll.Replace("</DocumentElement>", "");
                        }
                        System.IO.File.WriteAllText(servername, stringAll + xml + "</DocumentElement>");
                    }
                    else
                        System.IO.File.AppendAllText(servername, "<DocumentElement> " + xml + " </DocumentElement>");

                    written = true;
                }
            }
            else
            {
                written = writecsvfile(xml, servername);
            }

            if (written == true)
            {
                // The assignment inside the expression increments passcount before the label text
                // is built.
                lblpasscount.Text = "Passed Files " + Convert.ToString(passcount = passcount + 1);
            }
            else
            {
                lblfailcount.Text = "Fail Files " + Convert.ToString(failcount = failcount + 1);
            }

            // When servername equals the literal option name, the status is saved as Fail whatever
            // written was, and failcount is incremented in this branch as well.
            if (servername != "CSV File / XML Data")
            {
                if (written == true)
                {
                    config.AppSettings.Settings["status"].Value = "OK";
                }
                else
                {
                    config.AppSettings.Settings["status"].Value = "Fail";
                }
                // Saving puts "status" on disk, where savefile and savelogfile reread it through
                // OpenExeConfiguration. RefreshSection drops the cached appSettings section so
                // ConfigurationSettings reads match.
                config.Save();
                System.Configuration.ConfigurationManager.RefreshSection("appSettings");
            }
            else
            {
                config.AppSettings.Settings["status"].Value = "Fail";
                lblfailcount.Text = "Failed Files" + Convert.ToString(failcount = failcount + 1);
                config.Save();
                System.Configuration.ConfigurationManager.RefreshSection("appSettings");
            }


        }
        #endregion

        #region //Create log file
        /// <summary>
        /// Writes the run totals to Pass.txt and Fail.txt beside the executable. It is called on
        /// the stealth path after a run.
        /// </summary>
        private void CreatelogFile()
        {
            // Since the test is only that the count is not negative, a total of zero is logged as
            // well.
            if (passcount >= 0)
            {
                String passstring = " Files Passed " + passcount + "  Date  " + System.DateTime.Now;
                String stringpass = System.Windows.Forms.Application.StartupPath + "\\Pass.txt";
                // A new file gets the line followed by a newline. An existing file gets a newline
                // and then the line, so each total sits on its own line either way. The date is
                // formatted in the current culture.
                if (!File.Exists(stringpass))
                {
                    using (StreamWriter sw = new StreamWriter(stringpass, true))
                    {
                        sw.WriteLine(passstring);

                    }
                }
                else
                {
                    File.AppendAllText(stringpass, Environment.NewLine + passstring);
                }
            }
           

            if (failcount >= 0)
            {
                String failstring = " Files Failed " + failcount + "  Date  " + System.DateTime.Now;
                String stringfail = System.Windows.Forms.Application.StartupPath + "\\Fail.txt";
                if (!File.Exists(stringfail))
                {
                    using (StreamWriter sw = new StreamWriter(stringfail, true))
                    {
                        sw.WriteLine(failstring);

                    }
                }
                else
                {
                    File.AppendAllText(stringfail, Environment.NewLine + failstring);
                }
            }
        }
        /// <summary>
        /// Logs one file's outcome to Pass.txt or Fail.txt according to the "status" saved by
        /// xmlwritertoxmlDoc. Nothing is written unless the "log" setting is "ok", so checking
        /// chklog alone is not enough.
        /// </summary>
        public void savelogfile(string filename1)
        {
            System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Windows.Forms.Application.ExecutablePath);
            string statussuccess = config.AppSettings.Settings["status"].Value;
            string logmode = config.AppSettings.Settings["log"].Value;


            // The line begins with a newline, and WriteLine adds another, so entries are separated
            // by blank lines.
            String passstring = Environment.NewLine + "FileName  " + filename1 + "  Status" + statussuccess + "  Date  " + System.DateTime.Now;
            if (logmode == "ok" && statussuccess == "OK")
            {
                string passpath = System.Windows.Forms.Application.StartupPath + "\\Pass.txt";
                if (!File.Exists(passpath))
                {
                    using (StreamWriter sw = new StreamWriter(passpath, true))
                    {
                        sw.WriteLine(passstring);

                    }
                }
                else
                {
                    using (StreamWriter sw = File.AppendText(passpath))
                    {
                        sw.WriteLine(passstring);
                    }
                }


            }

            // Only the exact values "OK" and "Fail" are logged; any other status writes nothing.
            if (logmode == "ok" && statussuccess == "Fail")
            {
                string failpath = System.Windows.Forms.Application.StartupPath + "\\Fail.txt";
                if (!File.Exists(failpath))
                {
                    using (StreamWriter sw = new StreamWriter(failpath, true))
                    {
                        sw.WriteLine(passstring);

                    }
                }
                else
                {
                    using (StreamWriter sw = File.AppendText(failpath))
                    {
                        sw.WriteLine(passstring);
                    }
                }
            }
        }
        #endregion
        #region database methods
        /// <summary>
        /// save data in SQL server database
        /// </summary>
        public bool savesql()
        {
           return WriteResumeData.saveSqlData();
        }
        /// <summary>
        /// Like savesql, these wrappers return the result of the matching WriteResumeData method.
        /// They work on the ResumeTable set for the last file processed.
        /// </summary>
        public bool savemsaccess()
        {
            return WriteResumeData.saveMsAccess();
        }
        public bool saveExcelExport()
        {

            return WriteResumeData.saveExcel2007();
        }
        /// <summary>
        /// Unlike the other wrappers, this one hands the file name to the msExcelFileSave panel's
        /// SaveExcel method.
        /// </summary>
        public bool saveexcel(String fileName)
        {
            return msExcelFileSave.SaveExcel(fileName);
        }
        public bool saveodbc()
        {
            return WriteResumeData.saveOdbcData();
        }
        public bool savesugarcrm()
        {
            return WriteResumeData.saveOdbcData();
        }
        public bool saveActSageCRm()
        {
            return WriteResumeData.saveActSageCRM();
        }


        /// <summary>
        /// Loads an XML file and returns it re-serialized as a string. Setting XmlResolver to null
        /// means external references in the file are not resolved.
        /// </summary>
        private static string GetXmlString(string strFile)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            try
            {
                doc.Load(strFile);
            }
            catch (XmlException ex)
            {
                Console.WriteLine(ex.Message);
            }

            System.IO.StringWriter sw = new System.IO.StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            doc.WriteTo(xw);
            return sw.ToString();
        }
        #endregion

        #region file name and folder name char check
        /// <summary>
        /// Returns false, after showing a message, for any of the nine characters not allowed in
        /// file or folder names, and true for every other character.
        /// </summary>
        private Boolean File_FolderName(char ch)
        {

            Boolean _boolAction = false;

            if (ch == '\\' || ch == '/' || ch == '?' || ch == '<' || ch == '>' || ch == '|' || ch == ':' || ch == '*' || ch == '"')
            {
                MessageBox.Show("File and Folder Name can not  cantain any of the following charcter : \\ / : < > | * ? \"", "TalnoLin Resume Parser");
                _boolAction = false;
            }
            else
            {
                _boolAction = true;
            }
            return _boolAction;
        }
        #endregion
        #region file move at success or failure folder
        /// <summary>
        /// Moves a processed file into the success or failure folder according to the saved
        /// "status", keeping its path relative to the source folder. For example, a source of
        /// "C:\In", a file "C:\In\Jobs\a.doc", category "IT" and status OK give a target of
        /// txtsuccess + "\Resume_Success\IT\" + "\Jobs" + "\a.doc".
        /// </summary>
        public void savefile(string filepath1)
        {


            // Category mode is tested first, then plain move, then city, so only the first checked
            // mode sets the destination roots.
            if (chkcatmove1.Checked)
            {
                // Multiple categories joined with "|" become one folder name, for example
                // "IT|Sales" becomes "IT_Sales".
                cattype = cattype.Replace("|", "_");
                if (cattype.Trim() != "")
                {
                    string categoryFolder = FolderNameFor(cattype);
                    processComplete = txtsuccess.Text + "\\Resume_Success\\" + categoryFolder;
                    ProcessFail = txtfail.Text + "\\Resume_Fail\\" + categoryFolder;
                }
                else
                {
                    processComplete = txtsuccess.Text + "\\Resume_Success\\Others";
                    ProcessFail = txtfail.Text + "\\Resume_Fail\\Others";
                }
            }
            else if (chkmove1.Checked)
            {
                processComplete = txtsuccess.Text + "\\Resume_Success";
                ProcessFail = txtfail.Text + "\\Resume_Fail";
            }
            else if (rdcitymov.Checked)
            {

                // The city comes from the single row of parsedResumeTable built for the current
                // file in FileSelect.
                if (parsedResumeTable.Rows[0]["City"].ToString() != "")
                {
                    string cityFolder = FolderNameFor(parsedResumeTable.Rows[0]["City"].ToString());
                    processComplete = txtsuccess.Text + "\\Resume_Success\\" + cityFolder;
                    ProcessFail = txtfail.Text + "\\Resume_Fail\\" + cityFolder;

                }
                else
                {
                    processComplete = txtsuccess.Text + "\\Resume_Success\\Others";
                    ProcessFail = txtfail.Text + "\\Resume_Fail\\Others";
                
                }

            }
            string str = string.Empty;
            string Finalpath = string.Empty;
            System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Windows.Forms.Application.ExecutablePath);
            string tempPathMove = String.Empty;
            // Strips the source folder from the file path to get its relative part. Replace
            // removes every occurrence of that text, not only a leading one.
            if (txtFolderName.Text.Length > 0)
            {
                tempPathMove = filepath1.Replace(txtFolderName.Text, "");

            }
            else
            {
                tempPathMove = filepath1.Replace(txtpath.Text, "");
            }



            

            string statussuccess = config.AppSettings.Settings["status"].Value;
            if (tempPathMove.IndexOf(Path.DirectorySeparatorChar) >= 0)
            {
                // Keeps the relative folder and drops the file name, so "\Jobs\a.doc" becomes
                // "\Jobs" and "\a.doc" becomes "".
                tempPathMove = tempPathMove.Substring(0, tempPathMove.LastIndexOf(Path.DirectorySeparatorChar));
            }
            else
            {
                // With no separator left there is no subfolder to rebuild under the destination.
                tempPathMove = String.Empty;
            }           
            String passstring = "FileName  " + filepath1 + "  Status" + statussuccess + "  Date  " + System.DateTime.Now;
            if (statussuccess == "OK" && txtsuccess.Text != "")
            {
                
                str = processComplete + "\\" + tempPathMove;               
                // Creates every missing folder on the destination path before the move, since
                // File.Move does not create directories.
                FolderSeparation(str);
                // Appends the file name together with its leading separator, for example "\a.doc"
                // from "C:\In\Jobs\a.doc".
                Finalpath = str + filepath1.Substring(filepath1.LastIndexOf(Path.DirectorySeparatorChar), filepath1.Length - filepath1.LastIndexOf(Path.DirectorySeparatorChar));
                FileWrite(filepath1, Finalpath);
            }

            // Files with status Fail go under the failure root in the same way, provided txtfail
            // is filled.
            if (statussuccess == "Fail" && txtfail.Text != "")
            {
               
                str = ProcessFail + "\\" + tempPathMove;                
                FolderSeparation(str);
                Finalpath = str + filepath1.Substring(filepath1.LastIndexOf(Path.DirectorySeparatorChar), filepath1.Length - filepath1.LastIndexOf(Path.DirectorySeparatorChar));
                FileWrite(filepath1, Finalpath);
            }

            ResumeSavePath();
           }

        /// <summary>
        /// Turns a parsed value into a usable folder name by replacing each invalid file-name
        /// character with '_'. A result made only of spaces and dots becomes "Others": "A/B" gives
        /// "A_B", and "..." gives "Others".
        /// </summary>
        private static string FolderNameFor(string value)
        {
            foreach (char c in Path.GetInvalidFileNameChars())
                value = value.Replace(c, '_');
            if (value.Trim(' ', '.').Length == 0)
                return "Others";
            return value;
        }

        /// <summary>
        /// Creates a folder path one level at a time. "D:\Out\Resume_Success\IT" has root "D:\" and
        /// segments Out, Resume_Success and IT, so it creates D:\Out, then D:\Out\Resume_Success,
        /// then D:\Out\Resume_Success\IT.
        /// </summary>
        private void FolderSeparation(string targetedFolder)
        {

            string root = Path.GetPathRoot(targetedFolder);
            string subfolderPath = targetedFolder.Substring(root.Length, targetedFolder.Length - root.Length);
            ArrayList subfolder = new ArrayList();
            // The foreach reads the original text plus a trailing separator, evaluated once, so it
            // runs once per separator. Each pass takes the leading segment off the reassigned
            // subfolderPath.
            foreach (char ch in subfolderPath + "\\")
            {
                if (ch == '\\')
                {
                    int end = 0;
                    // The last segment has no separator after it, so the whole remainder is taken.
                    if (subfolderPath.IndexOf('\\') < 0)
                        end = subfolderPath.Length;
                    else
                        end = subfolderPath.IndexOf('\\');
                    subfolder.Add(subfolderPath.Substring(0, end));
                    int next = subfolderPath.IndexOf('\\') + 1;
                    int length = subfolderPath.Length - next;
                    subfolderPath = subfolderPath.Substring(next, length);
                }
            }
            // The root's trailing separator is trimmed because each segment is added with its own
            // "\" in front.
            string folderPath = root.TrimEnd('\\', '/');

            foreach (string folder in subfolder)
            {
                folderPath = folderPath + "\\" + folder;
                FolderAndSubfolderCreate(folderPath);
            }


        }
        /// <summary>
        /// Creates the folder only when it does not already exist.
        /// </summary>
        private void FolderAndSubfolderCreate(string targetedFolder)
        {

            if (!System.IO.Directory.Exists(targetedFolder))
                System.IO.Directory.CreateDirectory(targetedFolder);


        }

        /// <summary>
        /// Moves the file to the target, first deleting any file already there, because File.Move
        /// throws when the destination exists. Any failure is swallowed, and the source file then
        /// stays where it was.
        /// </summary>
        private void FileWrite(string filePath, string targePath)
        {
            try
            {
                if (System.IO.File.Exists(targePath))
                    System.IO.File.Delete(targePath);
               
                System.IO.File.Move(filePath, targePath);
                             
            }
            catch
            { }

        }
         #endregion
         #endregion
         #endregion
     }
}
