/*
 * Runs a desktop resume-parsing job from a WinForms form. The Process handler checks the form and
 * the exe's appSettings in a fixed order, then either downloads resumes from POP3 mailboxes or
 * picks up a local folder, and passes the folder to selectFolderAndRoot. The demo key and country
 * are checked by posting a sample image as base64 inside a SOAP request to the configured web
 * service and reading the ParseResumeBinaryResult element from the reply. Settings travel through
 * the config file, so saveconfigsetting must write them and the appSettings section must be
 * refreshed before the checks read them back. The remaining handlers make the field combo boxes
 * list-only on the first key press.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Xml;
using System.IO;
using System.Net;
using System.Data;
using System.Data.Odbc;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Text;
using System.Text.RegularExpressions;
using System.Configuration;
using System.Security.Cryptography;
using MySql.Data.MySqlClient;
using Chilkat;

namespace NorveNex
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Checks every input in a fixed order and stops at the first failure with a message box.
        /// Each rejection re-enables the demo key and country controls that were disabled on entry,
        /// so the user can correct them and press again. Only when all checks pass does it show the
        /// progress controls and start either the POP3 download or the folder pickup.
        /// </summary>
        private void btnproccess_Click(object sender, EventArgs e)
        {
            // These two controls stay locked while the run is checked; every early return below
            // turns them back on.
            txtdemokey.Enabled = false;
            cmbcountry.Enabled = false;
            // Direct pickup needs a folder path of at least three characters after trimming: "C:\"
            // passes and "C:" fails.
            if (radbrowse.Checked == true && txtFolderName.Text.Trim().Length < 3)
            {
                MessageBox.Show("Please Select input options", "TalnoLin Resume Parser");
                txtdemokey.Enabled = true;
                cmbcountry.Enabled = true;
                return;
            }

            // The same length rule applies to the POP3 option, using txtpath.
            if (rbtnpop.Checked == true && txtpath.Text.Trim().Length < 3)
            {
                MessageBox.Show("Please Select input options", "TalnoLin Resume Parser");
                txtdemokey.Enabled = true;
                cmbcountry.Enabled = true;
                return;
            }
            // The placeholder entry of the output combo counts as no selection.
            if (cmbOutPutOption.Text == "--  Select output Type --")
            {
                MessageBox.Show("Please Select output options", "TalnoLin Resume Parser");
                txtdemokey.Enabled = true;
                cmbcountry.Enabled = true;
                return;
            }

            else if (chkmovres.Checked == true && txtsuccess.Text == "" && txtfail.Text == "")
            {
                // Moving processed resumes needs a target folder. This check fires only when both
                // the success and fail paths are empty, so filling either one satisfies it.
                MessageBox.Show("Please select the path to store process resumes", "Talnolin");
                txtdemokey.Enabled = true;
                cmbcountry.Enabled = true;
                return;
            }
            else
            {

                // Writes the form's choices to the config file before anything reads them back;
                // the reads below depend on this order.
                saveconfigsetting();
                // The key and country are checked after saving, so the settings are written even
                // when this check rejects the run.
                if (txtdemokey.Text == "" || cmbcountry.Text == "")
                {
                    MessageBox.Show("Please fill the crendential information for demo run first", "TalnoLin Resume Parser");
                    txtdemokey.Enabled = true;
                    cmbcountry.Enabled = true;
                    return;
                }
                // Drops the cached appSettings so the ConfigurationSettings.AppSettings reads
                // further down see the values just saved, not the ones loaded at startup.
                ConfigurationManager.RefreshSection("appSettings");
                Configuration configFile = System.Configuration.ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
                // ServerName holds the output file path that is tested below for being held open.
                // If the key is absent, .Value throws a NullReferenceException.
                string path = configFile.AppSettings.Settings["ServerName"].Value;
                // Counts how many field flags are set to "True"; a count of zero means nothing
                // would be extracted.
                int result = 0;

                // The demo build accepts only the combined CSV / XML output choice.
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    MessageBox.Show("You can Generate only CSV or Xml File in Demo version");
                    txtdemokey.Enabled = true;
                    cmbcountry.Enabled = true;
                    return;
                }

                // An empty ServerName means no output file was configured.
                if (path == "")
                {
                    MessageBox.Show("Please select the path to store process resumes ", "TalnoLin Resume Parser");
                    txtdemokey.Enabled = true;
                    cmbcountry.Enabled = true;
                    return;
                }

                // Opening the existing output file with FileShare.None throws an IOException while
                // another process has it open, so the run can refuse to start instead of failing
                // later when it writes.
                if (File.Exists(path))
                {
                    FileInfo file = new FileInfo(path);
                    FileStream stream = null;
                    try
                    {
                        stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
                    }
                    catch (IOException)
                    {

                        MessageBox.Show("Please close file " + System.IO.Path.GetFileName(path) + " Before Processing");
                        txtdemokey.Enabled = true;
                        cmbcountry.Enabled = true;
                        return;
                    }

                    finally
                    {
                        // The probe stream is closed whether or not the open succeeded, so the
                        // check itself never leaves the file locked.
                        if (stream != null)
                            stream.Close();
                    }
                }


                // Each flag key must exist in appSettings, because ToString on a missing key
                // throws. Only the exact string "True" counts. For example, with chkFirstName and
                // chkEMail set to "True" and every other flag "False", result ends at 2.
                if (System.Configuration.ConfigurationSettings.AppSettings["chkFirstName"].ToString() == "True")
                {
                    result = result + 1;
                }

                if (System.Configuration.ConfigurationSettings.AppSettings["chkLastName"].ToString() == "True")
                {
                    result = result + 1;
                }

                if (System.Configuration.ConfigurationSettings.AppSettings["chkEMail"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkPhone"].ToString() == "True")
                {
                    result = result + 1;
                }

                if (System.Configuration.ConfigurationSettings.AppSettings["chkAddress"].ToString() == "True")
                {
                    result = result + 1;
                }

                if (System.Configuration.ConfigurationSettings.AppSettings["chkcity"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkState"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkZipCode"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkCategory"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkSkills"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkQualification"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkExperience"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkDetailResume"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkNationality"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkGender"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkMaritalStatus"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkPassportNo"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkDateOfBirth"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkExperience"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkCurrentEmployer"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkCurrentSalary"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkExpectedSalary"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkJobProfile"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkMotherName"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkMobileNo"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkFaxNo"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkDlLicenseNo"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkReferance"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkObjectives"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkLanguages"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkHobbies"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkAchivements"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkTotalExperience"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkGapPeriod"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkskillSegrigation"].ToString() == "True")
                {
                    result = result + 1;
                }
                if (System.Configuration.ConfigurationSettings.AppSettings["chkSegrigatedQualification"].ToString() == "True")
                {
                    result = result + 1;
                }


                // With no field selected there is nothing to extract, so the run is refused.
                if (result == 0)
                {
                    MessageBox.Show("Please Check Minimum One Field", "TalnoLin Resume Parser");
                    txtdemokey.Enabled = true;
                    cmbcountry.Enabled = true;
                    return;

                }
                // Clears the path of whichever source is not chosen, so the emptiness checks below
                // and emailprocess see only the active source.
                if (radbrowse.Checked == false)
                {
                    txtFolderName.Text = "";
                }
                if (rbtnpop.Checked == false)
                {
                    txtpath.Text = "";
                }
                // storagetype is read from the config that was just saved; an empty value means no
                // output target was set up.
                string storagetype = configFile.AppSettings.Settings["storagetype"].Value;

                if (storagetype == "")
                {
                    MessageBox.Show("Please select database from output option and then click SaveSetting button", "TalnoLin Resume Parser");
                    txtdemokey.Enabled = true;
                    cmbcountry.Enabled = true;
                    return;
                }


                // If both paths are empty after the clearing above, the selected source has no
                // folder.
                if (txtFolderName.Text == "" && txtpath.Text == "")
                {
                    MessageBox.Show("Please select folder by clicking the direct pickup or pop3 browse buttonand then click SaveSetting  button", "TalnoLin resume parser");
                    txtdemokey.Enabled = true;
                    cmbcountry.Enabled = true;
                    return;
                }

                // From here on the run is accepted, so the progress labels and the stop button are
                // shown.
                groupBoxprocess.Visible = true;
                lblpasscount.Visible = true;
                lblfailcount.Visible = true;
                lblfilename.Visible = true;
                btnstop.Visible = true;


                // POP3 mode first checks the demo key and country with a real parse request on the
                // bundled sample file, then downloads mail. emailprocess also starts processing
                // the download folder itself.
                if (rbtnpop.Checked == true)
                {
                    String testResumePath = Application.StartupPath + @"\TestResume.jpg";
                    string key = converttobinaryandpost(testResumePath, txtdemokey.Text.Trim(), cmbcountry.Text.Trim());
                    // The invalid-key text counts only when IndexOf returns more than 0, that is,
                    // when it appears after the first character of the reply. On a match the whole
                    // form is unlocked again and the progress group is hidden.
                    if (key.IndexOf("Invalid key,Please check the key you are parsing") > 0)
                    {
                        MessageBox.Show("Please enter correct key", "Talnolin");
                        txtdemokey.Enabled = true;
                        cmbcountry.Enabled = true;
                        btnproccess.Enabled = true;
                        groupBoxprocess.Visible = false; radbrowse.Enabled = true; txtsuccess.Enabled = true; btnpass.Enabled = true;
                        txtfail.Enabled = true; btnbrowsefail.Enabled = true;
                        txtFolderName.Enabled = true; btnFolder.Enabled = true;
                        txtpath.Enabled = true; btnbrowse.Enabled = true;
                        rbtnpop.Enabled = true;
                        return;

                    }
                    else
                    {
                        emailprocess();

                    }
                }

                // FilePath from the config is the fallback pickup folder when the text box is
                // empty.
                string directory = configFile.AppSettings.Settings["FilePath"].Value;
                if (directory == "" && txtFolderName.Text == "")
                {
                    MessageBox.Show("Please select folder", "TalnoLin resume parser");
                    txtdemokey.Enabled = true;
                    cmbcountry.Enabled = true;
                    return;
                }
                // If neither radio button is checked, no input source was chosen.
                if (rbtnpop.Checked == false && radbrowse.Checked == false)
                {
                    MessageBox.Show("Please select radio button", "TalnoLin resume parser");
                    txtdemokey.Enabled = true;
                    cmbcountry.Enabled = true;
                    return;
                }
                if (txtFolderName.Text == "" && directory == "")
                {
                    MessageBox.Show("Please select folder", "TalnoLin resume parser");
                    txtdemokey.Enabled = true;
                    cmbcountry.Enabled = true;
                    return;
                }

                // Any storage type other than the exact string "CSV File/XML Data" goes through
                // CreateIndex, which acts only for the three database types it matches.
                if (System.Configuration.ConfigurationSettings.AppSettings["storagetype"].ToString() != "CSV File/XML Data")
                {
                    CreateIndex();
                }
                // MainformEnable runs before processing starts, and the Process button stays
                // disabled for the run.
                MainformEnable();
                btnproccess.Enabled = false;

                // Folder pickup uses the typed folder first and falls back to the configured
                // FilePath. POP3 mode needs nothing here, because emailprocess has already
                // processed its folder.
                if (radbrowse.Checked == true)
                {
                    if (txtFolderName.Text != "")
                    {
                        selectFolderAndRoot(txtFolderName.Text);
                    }
                    if (txtFolderName.Text == "")
                    {
                        selectFolderAndRoot(directory);
                    }
                }



            }
        }

        /// <summary>
        /// Sends one file to the parsing web service and returns the text of the
        /// ParseResumeBinaryResult element. It maps the country name to a service key, reads the
        /// file whole, embeds it as base64 in a hand-built SOAP 1.1 envelope and reads the reply
        /// with an XmlReader. It returns an empty string when the reply has no such element or when
        /// most errors occur; for a failed DNS lookup it returns the full exception text instead.
        /// </summary>
        public string converttobinaryandpost(String filefullname, string key, string countrykey)
        {
            // Maps the trimmed display name to the service's country constant: " India " becomes
            // COUNTRY_KEY_INDIA, while a name that is not listed, such as "Germany", is sent
            // unchanged.
            if (countrykey.Trim() == "USA Canada")
            {
                countrykey = "COUNTRY_KEY_USA_CANADA";
            }
            else if (countrykey.Trim() == "India")
            {
                countrykey = "COUNTRY_KEY_INDIA";
            }
            else if (countrykey.Trim() == "UK")
            {
                countrykey = "COUNTRY_KEY_UK";
            }
            else if (countrykey.Trim() == "Australia")
            {
                countrykey = "COUNTRY_KEY_AUSTRALIA";
            }
            else if (countrykey.Trim() == "Netherlands")
            {
                countrykey = "COUNTRY_KEY_NETHERLANDS";
            }
            else if (countrykey.Trim() == "France")
            {
                countrykey = "COUNTRY_KEY_FRANCE";
            }
            else if (countrykey.Trim() == "Ireland")
            {
                countrykey = "COUNTRY_KEY_IRELAND";
            }
            else if (countrykey.Trim() == "Singapore")
            {
                countrykey = "COUNTRY_KEY_SINGAPORE";
            }
            else if (countrykey.Trim() == "SouthAfrica")
            {
                countrykey = "COUNTRY_KEY_SOUTHAFRICA";
            }
            // fs is declared outside the try so the catch can close it if a later step throws.
            BinaryReader filereader; FileStream fs = null;

            string parsedResume = string.Empty;
            try
            {

                FileInfo file = new FileInfo(filefullname);
                long fileSize = file.Length;
                fs = new FileStream(filefullname, FileMode.Open); filereader = new BinaryReader(fs);
                // The whole file is read in one call. A length above Int32.MaxValue makes
                // Convert.ToInt32 throw, which lands in the catch and yields an empty result.
                byte[] fileByte = filereader.ReadBytes(Convert.ToInt32(fileSize));
                string soapstr = "<?xml version='1.0' encoding='utf-8'?>";
                soapstr = soapstr + "<soap:Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xmlns:xsd='http://www.w3.org/2001/XMLSchema' xmlns:soap='http://schemas.xmlsoap.org/soap/envelope/'>";
                soapstr = soapstr + "<soap:Body>";
                soapstr = soapstr + "<ParseResumeBinary xmlns='http://tempuri.org/'>";

                // FileInfo.Extension includes the dot, so the .jpg sample sends ".jpg" as
                // filetype. The key and country text go into the XML exactly as given.
                soapstr = soapstr + "<filedata>" + Convert.ToBase64String(fileByte) + "</filedata><filetype>" + file.Extension + "</filetype>";
                soapstr = soapstr + "<key>" + key + "</key>";
                soapstr = soapstr + "<version>3.1</version>";
                soapstr = soapstr + "<countryKey>" + countrykey + "</countryKey>";
                soapstr = soapstr + "<subUserId>subUserid</subUserId>";

                soapstr = soapstr + "</ParseResumeBinary>";
                soapstr = soapstr + "</soap:Body>";
                soapstr = soapstr + "</soap:Envelope>";

                // ASCII covers the base64 payload and the markup; Encoding.ASCII turns any
                // non-ASCII character in the key or country into '?'.
                byte[] bytes = System.Text.Encoding.ASCII.GetBytes(soapstr);

                // The endpoint comes from the webservice appSetting. DefaultCredentials sends the
                // current Windows identity if the server asks for one.
                string uri = System.Configuration.ConfigurationSettings.AppSettings["webservice"].ToString();
                HttpWebRequest webreq = (HttpWebRequest)WebRequest.Create(uri);
                webreq.Credentials = CredentialCache.DefaultCredentials;
                // Timeout is in milliseconds, so 360000 allows six minutes for the upload and the
                // parse.
                webreq.Timeout = 360000;
                webreq.Method = "POST";
                webreq.ContentType = "text/xml";
                // ContentLength must equal the number of bytes written below, or the request
                // fails.
                webreq.ContentLength = bytes.Length;
                Stream requestStream = webreq.GetRequestStream();
                requestStream.Write(bytes, 0, bytes.Length);
                requestStream.Close();

                HttpWebResponse webResp = (HttpWebResponse)webreq.GetResponse();
                StreamReader responseReader = new StreamReader(webResp.GetResponseStream(), System.Text.Encoding.UTF8);
                // The source file is released once the response has arrived, before the reply is
                // parsed.
                filereader.Close();
                fs.Close();

                using (XmlReader reader = XmlReader.Create(responseReader))
                {
                    // Scans every element. For an element named ParseResumeBinaryResult at depth 1
                    // or deeper, ReadElementContentAsString takes its text and moves the reader
                    // past it. If the element occurs more than once, the last one wins; at depth 0
                    // the inner loop runs zero times, so the root element is never read.
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            for (int i = 1; i <= reader.Depth; i++)
                            {
                                if (reader.Name == "ParseResumeBinaryResult")
                                {
                                    parsedResume = reader.ReadElementContentAsString();


                                }

                            }

                        }
                    }
                }
                webResp.Close();
                return parsedResume;
            }
            catch (Exception ex)
            {
                // Releases the source file when any step fails.
                if (fs != null) fs.Close();
                string error = ex.ToString();
                // Only a name-resolution failure returns the exception text. Every other exception
                // falls through and returns whatever parsedResume held, normally an empty string.
                if (error.IndexOf("The remote name could not be resolved: ") > -1)
                {
                    return error;
                }
            }


            return parsedResume;
        }

        /// <summary>
        /// Downloads mail from every active POP3 account listed in MultiEmail.xml beside the
        /// executable, then starts processing the download folder. A single MailMan instance is
        /// configured row by row from the first table of that file. Each setting block has its own
        /// try, so a missing column or bad value skips only that block. Attachments are saved into
        /// FilePath under their bare file names, and the body of a mail without attachments is
        /// written to a text file there.
        /// </summary>
        public void emailprocess()
        {

            Configuration configFile = System.Configuration.ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);


            MailMan mailman = new MailMan();

            mailman.UnlockComponent("CHILKAT_UNLOCK_CODE");
            String strServerName = String.Empty;
            bool blnLeave = false;
            bool active = false;
            DataSet emailList = new DataSet();
            // executableName and applicationPath are class fields. ReadXml throws if
            // MultiEmail.xml is absent, and nothing in this method catches it.
            FileInfo fi = new FileInfo(executableName);
            applicationPath = fi.DirectoryName;
            emailList.ReadXml(applicationPath + "\\MultiEmail.xml");
            // When the file yields no table, no mailbox is contacted and only the folder step at
            // the end runs.
            if (emailList.Tables.Count > 0)
            {
                foreach (DataRow emailRow in emailList.Tables[0].Rows)
                {
                    try
                    {

                        // For an active row, ServerNoCount is kept for messages and the failure
                        // log, and the host is set only when Pop3Server is not empty.
                        if (System.Boolean.Parse(emailRow["Active"].ToString()))
                        {
                            strServerName = emailRow["ServerNoCount"].ToString();

                            if (emailRow["Pop3Server"].ToString() != "")
                            {
                                mailman.MailHost = emailRow["Pop3Server"].ToString();
                            }
                        }
                    }
                    catch
                    {
                    }

                    try
                    {
                        mailman.PopUsername = emailRow["Username"].ToString();
                    }
                    catch
                    {
                    }

                    try
                    {
                        mailman.PopPassword = emailRow["Password"].ToString();
                    }
                    catch
                    {
                    }

                    // SSL stays off unless EnableSSL parses as true. With SSL on, PortNo must
                    // parse as an integer.
                    bool ssl = false;
                    try
                    {
                        if (emailRow["EnableSSL"].ToString() != "")
                        {
                            ssl = System.Boolean.Parse(emailRow["EnableSSL"].ToString());
                        }
                        if (ssl == true)
                        {
                            mailman.PopSsl = true;
                            try
                            {
                                mailman.MailPort = Int32.Parse(emailRow["PortNo"].ToString());
                            }
                            catch (Exception)
                            {
                                // A bad port ends the whole download: later rows are skipped and
                                // the folder processing at the end does not run.
                                groupBoxprocess.Visible = false;
                                MessageBox.Show("Please enter valid portno in " + strServerName, "TalnoLin Resume Parser");
                                return;
                            }
                        }

                    }
                    catch
                    {
                    }

                    try
                    {
                        // An empty LeaveMessage means messages are deleted from the server after
                        // saving; "True" keeps them on the server.
                        if (emailRow["LeaveMessage"].ToString() == "")
                        {
                            blnLeave = false;
                        }
                        else
                        {
                            blnLeave = System.Boolean.Parse(emailRow["LeaveMessage"].ToString());
                        }

                    }
                    catch
                    {
                    }
                    try
                    {
                        // Active decides whether this row's mailbox is contacted. A single space
                        // gives false directly, and an empty or unparseable value also ends as
                        // false through the catch.
                        if (emailRow["Active"].ToString() == " ")
                        {
                            active = false;
                        }
                        else
                        {
                            active = System.Boolean.Parse(emailRow["Active"].ToString());
                        }
                    }
                    catch
                    {
                        active = false;
                    }

                    if (active == true)
                    {

                        // CheckMail returns -1 when the connection fails. The failure is logged to
                        // Failserver.txt in the startup folder, which is created on first use, and
                        // the code still goes on to CopyMail.
                        long connect = mailman.CheckMail();
                        if (connect == -1)
                        {
                            string sFailPathConnect = System.Windows.Forms.Application.StartupPath + "\\Failserver.txt";
                            if (!File.Exists(sFailPathConnect))
                            {
                                using (StreamWriter finfoConnect = new StreamWriter(sFailPathConnect, true))
                                {
                                    finfoConnect.WriteLine("Unable to connect to pop3,please enter valid enteries and also select pop3 checkbox" + "ServerNo=" + strServerName + "TalnoLin Resume Parser" + System.DateTime.Now);

                                }
                            }
                            else
                            {
                                using (StreamWriter finfoConnect = File.AppendText(sFailPathConnect))
                                {
                                    finfoConnect.WriteLine("Unable to connect to pop3,please enter valid enteries and also select pop3 checkbox" + "ServerNo=" + strServerName + "TalnoLin Resume Parser" + System.DateTime.Now);
                                }
                            }
                        }


                        // A null bundle sets countmails to 0 and skips saving for this row.
                        EmailBundle bundle = mailman.CopyMail();
                        if (bundle == null)
                        {
                            countmails = 0;
                        }
                        else
                        {
                            for (int j = 0; j < bundle.MessageCount; j++)
                            {
                                Email email = bundle.GetEmail(j);
                                // Zipped attachments are unpacked first. OverwriteExisting set to
                                // false keeps a save from replacing a file of the same name.
                                email.UnzipAttachments();

                                email.OverwriteExisting = false;
                                int numAttach = email.NumAttachments;
                                if (numAttach > 0)
                                {
                                    for (int i = 0; i < numAttach; i++)
                                    {

                                        string attachName = email.GetAttachmentFilename(i);
                                        // The name is cut to its leaf before saving, so a path
                                        // inside the attachment name cannot place the file outside
                                        // FilePath.
                                        string leafname = AttachmentLeafName(attachName);
                                        if (leafname != attachName)
                                        {
                                            email.SetAttachmentFilename(i, leafname);
                                        }
                                        email.SaveAttachedFile(i, FilePath);

                                        // Unless LeaveMessage is set, the message is deleted from
                                        // the server once its attachment is saved.
                                        if (blnLeave == false)
                                        {
                                            mailman.DeleteEmail(email);

                                        }

                                    }
                                }
                                else
                                {
                                    // A mail without attachments is stored as text, named from the
                                    // leading letters and digits of its subject. "Resume - Dev"
                                    // gives mailResume.txt, "Re: CV" gives mailRe.txt, and a
                                    // subject that starts with a space or a symbol gives mail.txt.
                                    string path1 = "mail" + Regex.Match(email.Subject, "[a-zA-Z0-9]*").Value + ".txt";

                                    // The first mail with a given name creates the file; each body
                                    // is followed by a **** line as a separator.
                                    if (!File.Exists(FilePath + "\\" + path1))
                                    {


                                        String text = email.Body + "\r\n****\r\n";



                                        File.AppendAllText(FilePath + "\\" + path1, text);
                                    }
                                    else
                                    {
                                        String text = email.Body + "\r\n****\r\n";



                                        // If the name is taken, the current millisecond (0 to 999)
                                        // is put in front, for example 437mailResume.txt.
                                        // AppendAllText adds to that file if it exists too.
                                        File.AppendAllText(FilePath + "\\" + DateTime.Now.Millisecond + path1, text);

                                    }

                                    if (blnLeave == false)
                                    {
                                        mailman.DeleteEmail(email);
                                    }

                                }

                            }
                        }



                    }

                }
            }
            // FilePath from the config is the folder that POP3 downloads are processed from.
            string FolderAfterPopDownload = System.Configuration.ConfigurationSettings.AppSettings["FilePath"].ToString();

            if (txtFolderName.Text != "" && radbrowse.Checked == true)
            {

                selectFolderAndRoot(txtFolderName.Text);
            }

            // In POP3 mode the connecting label is hidden before the downloaded folder is
            // processed.
            if (FolderAfterPopDownload != "" && rbtnpop.Checked == true)
            {
                UpdatepicProgressBarSafe(false);
                selectFolderAndRoot(FolderAfterPopDownload);
            }
        }

        /// <summary>
        /// Returns the part of an attachment name after the last backslash, slash or colon.
        /// "C:\cv\a.doc" gives "a.doc" and "x/y.pdf" gives "y.pdf"; a plain name comes back
        /// unchanged, a name ending in a separator gives an empty string, and null gives null.
        /// </summary>
        private static string AttachmentLeafName(string name)
        {
            if (name == null)
            {
                return name;
            }
            int cut = name.LastIndexOfAny(new char[] { '\\', '/', ':' });
            return cut >= 0 ? name.Substring(cut + 1) : name;
        }

        /// <summary>
        /// A character that File_FolderName rejects is replaced by a space rather than dropped, so
        /// the key press still inserts a character.
        /// </summary>
        private void txtFolderName_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (!File_FolderName(e.KeyChar))
            {
                e.KeyChar = ' ';
            }

        }

        /// <summary>
        /// Saves the form's settings without starting a run.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {

            saveconfigsetting();
        }

        /// <summary>
        /// Sets the connecting label's visibility from any thread. Off the UI thread, the method
        /// calls itself through Invoke, which blocks until the UI thread has applied the value.
        /// </summary>
        private void UpdatepicProgressBarSafe(bool visual)
        {
            if (this.lblConnecting.InvokeRequired)
            {
                picProgressDelegate bld = new picProgressDelegate(UpdatepicProgressBarSafe);
                this.lblConnecting.Invoke(bld, visual);
            }
            else
            {
                lblConnecting.Visible = visual;
            }
        }

        /// <summary>
        /// Prepares the index named in txtindex on the configured database type and stores that
        /// type in the selectedControl field. Any other storage type, including the CSV/XML option,
        /// does nothing.
        /// </summary>
        private void CreateIndex()
        {
            selectedControl = System.Configuration.ConfigurationSettings.AppSettings["storagetype"].ToString();
            switch (selectedControl)
            {
                case "Ms Access":
                    msAccess.MSAccessCreateIndex(txtindex.Text);
                    break;

                case "Sql Database":
                    sqlData.MSSQLCreateIndex(txtindex.Text);
                    break;

                case "ODBC":
                    odbcdatabase.ODBCCreateIndex(txtindex.Text);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Each KeyDown handler in this group switches its combo box to DropDownList on the first
        /// key press, so its text can no longer be edited and only listed entries can be picked;
        /// nothing in this class switches it back.
        /// </summary>
        private void cmbExperience_KeyDown(object sender, KeyEventArgs e)
        {
            cmbExperience.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbQualification_KeyDown(object sender, KeyEventArgs e)
        {
            cmbQualification.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbSkills_KeyDown(object sender, KeyEventArgs e)
        {
            cmbSkills.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbDetailResume_KeyDown(object sender, KeyEventArgs e)
        {
            cmbDetailResume.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbCategory_KeyDown(object sender, KeyEventArgs e)
        {
            cmbCategory.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbZipCode_KeyDown(object sender, KeyEventArgs e)
        {
            cmbZipCode.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbState_KeyDown(object sender, KeyEventArgs e)
        {
            cmbState.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbCity_KeyDown(object sender, KeyEventArgs e)
        {
            cmbCity.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbAddress_KeyDown(object sender, KeyEventArgs e)
        {
            cmbAddress.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbPhone_KeyDown(object sender, KeyEventArgs e)
        {
            cmbPhone.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbEMail_KeyDown(object sender, KeyEventArgs e)
        {
            cmbEMail.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbLastName_KeyDown(object sender, KeyEventArgs e)
        {
            cmbLastName.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbFirstName_KeyDown(object sender, KeyEventArgs e)
        {
            cmbFirstName.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbJobProfile_KeyDown(object sender, KeyEventArgs e)
        {
            cmbJobProfile.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbExpectedSalary_KeyDown(object sender, KeyEventArgs e)
        {
            cmbExpectedSalary.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbCurrentSalary_KeyDown(object sender, KeyEventArgs e)
        {
            cmbCurrentSalary.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbCurrentEmployer_KeyDown(object sender, KeyEventArgs e)
        {
            cmbCurrentEmployer.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbDateOfBirth_KeyDown(object sender, KeyEventArgs e)
        {
            cmbDateOfBirth.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbPassportNo_KeyDown(object sender, KeyEventArgs e)
        {
            cmbPassportNo.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbMaritalStatus_KeyDown(object sender, KeyEventArgs e)
        {
            cmbMaritalStatus.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbGender_KeyDown(object sender, KeyEventArgs e)
        {
            cmbGender.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbNationality_KeyDown(object sender, KeyEventArgs e)
        {
            cmbNationality.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// The father name and middle name combos follow the same list-only rule, although no flags
        /// for them are among those counted in btnproccess_Click.
        /// </summary>
        private void cmbFatherName_KeyDown(object sender, KeyEventArgs e)
        {
            cmbFatherName.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbMiddleName_KeyDown(object sender, KeyEventArgs e)
        {
            cmbMiddleName.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbGapPeriod_KeyDown(object sender, KeyEventArgs e)
        {
            cmbGapPeriod.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbTotalExperience_KeyDown(object sender, KeyEventArgs e)
        {
            cmbTotalExperience.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbskillSegrigation_KeyDown(object sender, KeyEventArgs e)
        {
            cmbskillSegrigation.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbAchivements_KeyDown(object sender, KeyEventArgs e)
        {
            cmbAchivements.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbHobbies_KeyDown(object sender, KeyEventArgs e)
        {
            cmbHobbies.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbLanguages_KeyDown(object sender, KeyEventArgs e)
        {
            cmbLanguages.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbObjectives_KeyDown(object sender, KeyEventArgs e)
        {
            cmbObjectives.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbReferance_KeyDown(object sender, KeyEventArgs e)
        {
            cmbReferance.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbDlLicenseNo_KeyDown(object sender, KeyEventArgs e)
        {
            cmbDlLicenseNo.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbFaxNo_KeyDown(object sender, KeyEventArgs e)
        {
            cmbFaxNo.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            cmbMobileNo.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbMotherName_KeyDown(object sender, KeyEventArgs e)
        {
            cmbMotherName.DropDownStyle = ComboBoxStyle.DropDownList;
        }
    }
}
