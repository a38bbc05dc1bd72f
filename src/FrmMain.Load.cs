/*
 * Fills the main form from saved application settings and, when the "stealth" setting is "ok",
 * starts an unattended run straight from form load. FrmMain_Load copies appSettings values into
 * controls, settles which move, source and output controls are checked or enabled, then calls
 * stealthprocess. stealthprocess checks the storage type and source folder, can download POP3 mail
 * into FilePath, logs fatal conditions to Fail.txt and exits, and finally passes a folder to
 * selectFolderAndRoot. The event handlers keep the POP3 and directory radio buttons exclusive and
 * fill folder text boxes from a FolderBrowserDialog. datatableColumn defines the string columns of
 * parsedResumeTable.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Configuration;
using Chilkat;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;

using IndexGenerator;
using System.Xml.XPath;

namespace NorveNex
{
	public partial class FrmMain : System.Windows.Forms.Form
	{
		#region Private Method

		private void ResumeSavePath()
		{
		}

		private void MainformEnable()
		{
			// Turns off every source, move and output-selection control so settings can't change.
			// The three checks below compare cmbOutPutOption.Text with exact strings, so at most
			// one output panel gets FormEnable, and any other text calls none.
			txtsuccess.Enabled = false;
			txtfail.Enabled = false;
			btnpass.Enabled = false;
			btnbrowsefail.Enabled = false;
			chkmove1.Enabled = false;
			chkcatmove1.Enabled = false;
			rdcitymov.Enabled = false;
			txtFolderName.Enabled = false;
			btnFolder.Enabled = false;
			chkSubFolder.Enabled = false;
			radbrowse.Enabled = false;
			txtpath.Enabled = false;
			btnbrowse.Enabled = false;
			rbtnpop.Enabled = false;
			chklog.Enabled = false;
			cmbOutPutOption.Enabled = false;
			chkstealth.Enabled = false;
			btnCategoryDefine.Enabled = false;
			btnCategoryDefin.Enabled = false;

			if(cmbOutPutOption.Text == "Sql Database")
			{
				sqlData.FormEnable();
			}
			if(cmbOutPutOption.Text == "ODBC")
			{
				odbcdatabase.FormEnable();
			}
			if(cmbOutPutOption.Text == "CSV File / XML Data")
			{
				msExcelFileSave.FormEnable();
			}

		}

		/// <summary>
		/// For Creating the DataTable
		/// </summary>
		private void datatableColumn()
		{
			// Every column is typed System.String and they are added in a fixed order. A second
			// call would throw DuplicateNameException on the first repeated name, so this must run
			// once per table.
			DataColumn dc = new DataColumn();

			dc.ColumnName = "FileName";
			dc.DataType = System.Type.GetType("System.String");
			parsedResumeTable.Columns.Add(dc); 
			
			// A fresh DataColumn is needed before each Add, because a column can belong to only
			// one collection and adding the same instance again throws ArgumentException.
			dc = new DataColumn();
			dc.ColumnName = "FirstName";
			dc.DataType= System.Type.GetType("System.String");
			parsedResumeTable.Columns.Add(dc);
			
			// The Add(name, type) overload builds the column itself and gives the same result as
			// the longer DataColumn form used around it.
			parsedResumeTable.Columns.Add("MiddleName",System.Type.GetType("System.String"));

			dc = new DataColumn();
			dc.ColumnName = "LastName";
			dc.DataType = System.Type.GetType("System.String"); 
			parsedResumeTable.Columns.Add(dc);
			parsedResumeTable.Columns.Add("FatherName",System.Type.GetType("System.String"));
			parsedResumeTable.Columns.Add("Nationality",System.Type.GetType("System.String"));
			parsedResumeTable.Columns.Add("Gender",System.Type.GetType("System.String"));
			parsedResumeTable.Columns.Add("MaritalStatus",System.Type.GetType("System.String")); 
			parsedResumeTable.Columns.Add("passportNo",System.Type.GetType("System.String"));
			parsedResumeTable.Columns.Add("DateOfBirth",System.Type.GetType("System.String")); 
            

			dc = new DataColumn();
			dc.ColumnName = "EMail";
			dc.DataType = System.Type.GetType("System.String");
			parsedResumeTable.Columns.Add(dc);

			dc = new DataColumn();
			dc.ColumnName = "Phone";
			dc.DataType = System.Type.GetType("System.String");
			parsedResumeTable.Columns.Add(dc);

			dc = new DataColumn();
			dc.ColumnName = "Address";
			dc.DataType = System.Type.GetType("System.String");
			parsedResumeTable.Columns.Add(dc);

			dc = new DataColumn();
			dc.ColumnName = "City";
			dc.DataType = System.Type.GetType("System.String");
			parsedResumeTable.Columns.Add(dc);

			dc = new DataColumn();
			dc.ColumnName = "State";
			dc.DataType = System.Type.GetType("System.String");
			parsedResumeTable.Columns.Add(dc);

			dc = new DataColumn();
			dc.ColumnName = "ZipCode";
			dc.DataType = System.Type.GetType("System.String");
			parsedResumeTable.Columns.Add(dc);
			
			dc = new DataColumn();
			dc.ColumnName = "Category";
			dc.DataType = System.Type.GetType("System.String");
			parsedResumeTable.Columns.Add(dc);

			dc = new DataColumn();
			dc.ColumnName = "Skills";
			dc.DataType = System.Type.GetType("System.String");
			parsedResumeTable.Columns.Add(dc);

			dc = new DataColumn();
			dc.ColumnName = "Qualification";
			dc.DataType = System.Type.GetType("System.String");
			parsedResumeTable.Columns.Add(dc);
			
			dc = new DataColumn();
			dc.ColumnName = "Experience";
			dc.DataType = System.Type.GetType("System.String");
			parsedResumeTable.Columns.Add(dc);

			dc = new DataColumn();
			dc.ColumnName = "DetailResume";
			dc.DataType = System.Type.GetType("System.String");
			parsedResumeTable.Columns.Add(dc);

			parsedResumeTable.Columns.Add("CurrentEmployer",System.Type.GetType("System.String"));
			parsedResumeTable.Columns.Add("JobProfile",System.Type.GetType("System.String"));
			parsedResumeTable.Columns.Add("currentsalary",System.Type.GetType("System.String"));
			parsedResumeTable.Columns.Add("Expectedsalary",System.Type.GetType("System.String"));
			parsedResumeTable.Columns.Add("MotherName",System.Type.GetType("System.String"));
			parsedResumeTable.Columns.Add("MobileNo",System.Type.GetType("System.String"));
			parsedResumeTable.Columns.Add("FaxNo",System.Type.GetType("System.String"));

			parsedResumeTable.Columns.Add("DlLicenseNo",System.Type.GetType("System.String"));
			parsedResumeTable.Columns.Add("Referance",System.Type.GetType("System.String"));
			parsedResumeTable.Columns.Add("Objectives",System.Type.GetType("System.String"));
			parsedResumeTable.Columns.Add("Languages",System.Type.GetType("System.String"));
			parsedResumeTable.Columns.Add("Hobbies",System.Type.GetType("System.String"));
			parsedResumeTable.Columns.Add("Achivements",System.Type.GetType("System.String"));

			// Experience totals and gap periods are also stored as text, not numbers.
			parsedResumeTable.Columns.Add("TotalExperience",System.Type.GetType("System.String"));
			parsedResumeTable.Columns.Add("GapPeriod",System.Type.GetType("System.String"));


			parsedResumeTable.Columns.Add("skillSegrigation",System.Type.GetType("System.String"));
			parsedResumeTable.Columns.Add("SegrigatedQualification",System.Type.GetType("System.String"));

		}

		private void stealthprocess()
		{
			// Forces the stealth checkbox on before the check at the start of the POP3 region
			// reads it.
			chkstealth.Checked =true;

			// storagetype and FilePath are read through this opened configuration, while "stealth"
			// and "ssl" use the older static AppSettings. A missing key in either makes ToString
			// or Value throw NullReferenceException.
			Configuration objConfig = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
			string stealth= ConfigurationSettings.AppSettings["stealth"].ToString();
			
			#region force blank removal code
			
			// Clears the path box of whichever source isn't selected, so the empty-folder test
			// below only fails when the active source has no path. For example, with radbrowse
			// checked, txtpath is emptied and only txtFolderName counts.
			if(!radbrowse.Checked)
			{
				txtFolderName.Text="";
			}
			if(!rbtnpop.Checked)
			{
				txtpath.Text="";
			}
			#endregion

			#region Stealth checked and POP is checked Code	
			if(chkstealth.Checked)
			
			{
				string storagetype = objConfig.AppSettings.Settings["storagetype"].Value; 
				// Each early return below shows a message, re-enables txtdemokey and cmbcountry,
				// and stops the run before any mail or files are touched.
				if (storagetype=="")
				{
					MessageBox.Show("Please select database from output option","TalnoLin Resume Parser");
					txtdemokey.Enabled=true;
					cmbcountry.Enabled=true;
					return;
				}
				if(txtFolderName.Text==""&&txtpath.Text == "")
				{
					MessageBox.Show("Please select folder from pop3 or direct pickup option","TalnoLin resume parser");
					txtdemokey.Enabled=true;
					cmbcountry.Enabled=true;
					return;
					
				}
				
				// The progress group, pass/fail counters, file-name label and stop button are
				// shown only once both checks above have passed.
				groupBoxprocess.Visible=true;
				lblpasscount.Visible=true;
				lblfailcount.Visible=true;
				lblfilename.Visible=true;
				btnstop.Visible=true;
				
					if(rbtnpop.Checked)
					{
						#region POP3 code
						MailMan mailman = new MailMan();

						mailman.UnlockComponent("YOUR_CHILKAT_UNLOCK_CODE");

						lblfilename.Visible=true;

						//  Set the POP3 username, password, and hostname.
						mailman.MailHost = MailHost;
						mailman.PopUsername = PopUsername;
						mailman.PopPassword = PopPassword;
						// SSL is used only when the "ssl" setting is exactly "ok"; any other
						// value, including an empty one, connects without SSL.
						mailman.PopSsl = ConfigurationSettings.AppSettings["ssl"].ToString() == "ok";

						// The count is shown in lblfilename, and -1 is treated as a connection
						// failure. When stealth isn't "ok", a -1 result doesn't stop the run here
						// and CopyMail is still called.
						long numMessages = mailman.CheckMail();
						lblfilename.Text ="You have " + numMessages +" new mail";
				
						if (numMessages == -1 && stealth=="ok")
						{
							string processLog="Unable to connect to pop3,please enter valid enteries and also select pop3 checkbox  Date  " + System.DateTime.Now ;
							
							// Fail.txt lives in the startup folder. The first entry creates it
							// with WriteLine, and later entries are appended after a newline, so
							// each entry gets its own line. Application.Exit ends the message
							// loop, and the return keeps the rest of this method from running.
							string file = System.Windows.Forms.Application.StartupPath + "\\Fail.txt";
							if(!File.Exists(file))
							{
								using(StreamWriter outfile = new StreamWriter(file, true))
								{
									outfile.WriteLine(processLog);
								}
							}
							else
							{
								File.AppendAllText(file, System.Environment.NewLine  + processLog);
							}	
							System.Windows.Forms.Application.Exit();
							return;
						}

						// A null bundle is logged to Fail.txt the same way and also ends the
						// application, so no folder is processed after it.
						EmailBundle bundle = mailman.CopyMail();

						if(bundle == null)
						{
							string processLog="There is no message on server  Date  " + System.DateTime.Now ;
							
							string file = System.Windows.Forms.Application.StartupPath + "\\Fail.txt";
							if(!File.Exists(file))
							{
								using(StreamWriter outfile = new StreamWriter(file, true))
								{
									outfile.WriteLine(processLog);
								}
							}
							else
							{
								File.AppendAllText(file, System.Environment.NewLine  + processLog);
							}	
							System.Windows.Forms.Application.Exit();
							return;
						}
						
						for(int k =0; k < bundle.MessageCount; k++)
						{
							Email email = bundle.GetEmail(k);
							
							//To unzip attachment
							email.UnzipAttachments();
							
							//To not allowed to overwrite the existed file
							email.OverwriteExisting = false;
							// Attachments are unzipped first, and OverwriteExisting is set to
							// false before any are saved into FilePath. This count therefore comes
							// after unzipping.
							int n = email.NumAttachments;

							if (n > 0)
							{
								for (int i = 0 ; i < n ; i++) 
								{
									// Each attachment is reduced to its leaf name before saving,
									// so a name carrying directories is written directly into
									// FilePath. Names that reduce to "." or ".." are skipped.
									string attachName = email.GetAttachmentFilename(i);
									string leafName = AttachmentLeafName(attachName);
									if (leafName == "." || leafName == "..")
									{
										continue;
									}
									if (leafName != attachName)
									{
										email.SetAttachmentFilename(i, leafName);
									}
									// Save the attachment.
									email.SaveAttachedFile(i,FilePath);

								}
							}
							else
							{
								//To Save without attachement as .txt file . 
								string txtfilename= "mail" + Regex.Match(email.Subject, "[a-zA-Z0-9]*").Value + ".txt";

								// A message without attachments is stored as text. The regex takes
								// the run of letters and digits at the very start of the subject,
								// which can be empty: "Resume: CV" gives "mailResume.txt", and a
								// subject starting with a space gives "mail.txt". If that file
								// exists, the current millisecond (0 to 999) is prefixed, for
								// example "427mailResume.txt". The body is written followed by a
								// "****" separator line.
								if(!File.Exists( FilePath+"\\"+txtfilename))
								{
									File.AppendAllText( FilePath+"\\"+txtfilename,email.Body + "\r\n" + "****" + "\r\n");
								}

								else
								{
									File.AppendAllText(FilePath+"\\"+ System.DateTime.Now.Millisecond + txtfilename,email.Body + "\r\n" + "****" + "\r\n");
								}
							}
						}
						
					}			
						#endregion		
			}
			else
			{
				MessageBox.Show("Please check the stealth mode checkbox","TalnoLin Resume Parser");
				txtdemokey.Enabled=true;
				cmbcountry.Enabled=true;
				return;
			}
			#endregion
			


			#region Direct Pickup :

			// Runs after the POP3 download as well as for direct pickup. With POP3 selected,
			// txtFolderName was cleared above, so the configured FilePath value is the folder
			// passed to selectFolderAndRoot.
			string directory = objConfig.AppSettings.Settings["FilePath"].Value; 
			if(directory == "" && txtFolderName.Text == "")
			{
				MessageBox.Show("Please select folder","TalnoLinoisseur resume parser");
				txtdemokey.Enabled=true;
				cmbcountry.Enabled=true;
				return;
			}
			if (!rbtnpop.Checked && !radbrowse.Checked)
			{
				MessageBox.Show("Please select radio button","TalnoLinoisseur resume parser");
				txtdemokey.Enabled=true;
				cmbcountry.Enabled=true;
				return;
			}
			// A non-empty txtFolderName takes priority. The configured directory is used only when
			// the text box is empty, and the check above has already returned if both are empty.
			if (txtFolderName.Text != "")
			{
				selectFolderAndRoot(txtFolderName.Text);
			}
			if(txtFolderName.Text == "")
			{
				selectFolderAndRoot(directory);
			}
			if(txtFolderName.Text == "" && directory=="")
			{
				MessageBox.Show("Please select folder","TalnoLinoisseur resume parser");
				txtdemokey.Enabled=true;
				cmbcountry.Enabled=true;
			}

			#endregion
			
		}

		#endregion
		
		#region Form Load
		private void FrmMain_Load(object sender, System.EventArgs e)
		{
			#region Base on key disable textbox
			// Sets the caption and initial labels before any settings are read.
			txtdemokey.Focus();

			cmbCategory.Visible =false;
			lblCountry.Text  = "Talnolin Standard";
			this.Text = "TalnoLin Resume Parser (" + lblCountry.Text + ") Stealth Mode";
			#endregion
			
			#region Key Match inform labelcount

			lblfailcount.Text = "Failed Files 0";
			lblpasscount.Text = "Passed Files 0";
			#endregion
			
			#region Registration Form disabled if registered user	

			// Every appSettings key read here must exist, because calling ToString on a missing
			// key throws and aborts form load.
			txtFolderName.Text=ConfigurationSettings.AppSettings["browsedirectory"].ToString();
			string reguseremail= ConfigurationSettings.AppSettings["reguseremail"].ToString();
			// Any non-empty registered e-mail hides groupBox9.
			if(reguseremail!="")
			{
				groupBox9.Visible=false;
			}
			#endregion

			#region load configuration setting for form loading,stealth mode and cache

			txtsuccess.Text= ConfigurationSettings.AppSettings["passfile"].ToString();

			txtfail.Text= ConfigurationSettings.AppSettings["failfile"].ToString();

			string check= ConfigurationSettings.AppSettings["check"].ToString();
			string chkcatmove= ConfigurationSettings.AppSettings["chkcatmove"].ToString();
			string radiodirectory= ConfigurationSettings.AppSettings["radiodirectory"].ToString();
			string radiopop= ConfigurationSettings.AppSettings["radiopop"].ToString();
			string checksubfolder= ConfigurationSettings.AppSettings["checksubfolder"].ToString();
			string stealth= ConfigurationSettings.AppSettings["stealth"].ToString();
			string log= ConfigurationSettings.AppSettings["log"].ToString();
			string chkcitymove=ConfigurationSettings.AppSettings["chkCity1"].ToString();
			txtpath.Text = ConfigurationSettings.AppSettings["FilePath"].ToString();
			string google= ConfigurationSettings.AppSettings["chkgoogleapi"].ToString();
			string chkmovfol= ConfigurationSettings.AppSettings["chkmovfol"].ToString();

			
			// Both SelectedItem and Text are set so the box shows the stored storage type.
			// MainformEnable and stealthprocess later compare this text against exact strings.
			cmbOutPutOption.SelectedItem = ConfigurationSettings.AppSettings["storagetype"].ToString();
			cmbOutPutOption.Text = ConfigurationSettings.AppSettings["storagetype"].ToString();

			// Only when StopDuplicate isn't exactly "True": chkDuplicate is disabled for the
			// listed file and CRM storage types and enabled for all others, and txtindex and
			// txtInsertType are disabled. When it is "True", none of these controls change here.
			if (ConfigurationSettings.AppSettings["StopDuplicate"].ToString() != "True")
			{
				if (ConfigurationSettings.AppSettings["storagetype"].ToString() == "CSV File / XML Data" || ConfigurationSettings.AppSettings["storagetype"].ToString() == "SugarCRM" || ConfigurationSettings.AppSettings["storagetype"].ToString() == "ZohoCRM" || ConfigurationSettings.AppSettings["storagetype"].ToString() == "Excel Export 2007" || cmbOutPutOption.Text == "Act By Sage CRM")
				{
					chkDuplicate.Enabled = false;
				}
				else
				{
					chkDuplicate.Enabled = true;
				}

				txtindex.Enabled = false;
				txtInsertType.Enabled = false;
			}               
			// The Google key is loaded only when chkgoogleapi is "ok"; otherwise its text box is
			// disabled.
			if (google=="ok")
			{
				chkgoogle.Checked=true;
				txtgooglekey.Text = ConfigurationSettings.AppSettings["googlekey"].ToString();
			}
			else
			{
				txtgooglekey.Enabled=false;
				chkgoogle.Checked=false;
			}

			
			// Each of the three move options checks its own control and unchecks the other two. If
			// several settings are "ok", the later block wins: city over category over plain move.
			// For example, check and chkcatmove both "ok" leave only chkcatmove1 checked.
			if(check =="ok")
			{
				chkmove1.Checked = true;
				btnpass.Enabled =true;
				btnbrowsefail.Enabled=true;
				chkcatmove1.Checked =false;
				rdcitymov.Checked=false;

				txtfail.Enabled = true;
				txtsuccess.Enabled = true;
			}
			if(chkcatmove == "ok")
			{
				chkcatmove1.Checked = true;
				btnpass.Enabled =true;
				btnbrowsefail.Enabled=true;
				chkmove1.Checked =false;
				rdcitymov.Checked=false;

				txtfail.Enabled = true;
				txtsuccess.Enabled = true;

			}
			if(chkcitymove == "ok")
			{
				rdcitymov.Checked =true;
				btnpass.Enabled =true;
				btnbrowsefail.Enabled=true;
				chkmove1.Checked =false;
				chkcatmove1.Checked =false;

				txtfail.Enabled =true;
				txtsuccess.Enabled = true;

			}
			if(chkmovfol == "ok")
			{
				chkmovres.Checked = true;
				panelfolmov.Enabled =true;
			}
			else
			{
				chkmovres.Checked = false;
				panelfolmov.Enabled =false;
			}
			// radiopop decides the source. If it is "ok", POP3 is selected; otherwise directory
			// browsing is selected whatever radiodirectory holds, and this block only adds the
			// settings below.
			if(radiodirectory == "ok")
			{
				radbrowse.Checked =true;
				chkSubFolder.Enabled =true;
				txtpath.Enabled=false;
				btnbrowse.Enabled=false;				
			}
			if(radiopop == "ok")
			{
				rbtnpop.Checked =true;
				radbrowse.Checked =false;

				btnserveremailinfo.Enabled =true;

				chkSubFolder.Enabled = false;
				txtFolderName.Enabled = false;
				btnFolder.Enabled = false;	
			}
			else
			{
				rbtnpop.Checked =false;
				radbrowse.Checked =true;

				chkSubFolder.Enabled = true;

				txtpath.Enabled=false;
				btnbrowse.Enabled=false;	

			}
			
			if(checksubfolder == "ok")
			{
				chkSubFolder.Checked = true;

			}
			
			// The stealth run starts inside Load, before the form is shown and before chklog is
			// set from the "log" setting.
			if(stealth=="ok")
			{
				chkstealth.Checked = true;

				stealthprocess();

			}
			if(log == "ok")
			{
				chklog.Checked = true;
			}
			
			// Only an empty stealth value re-enables the source, output and move controls and
			// calls selectcontrol. A value other than "" or "ok" leaves them as set above.
			if(stealth=="")
			{radbrowse.Enabled = true;
				rbtnpop.Enabled = true;

				txtFolderName.Enabled = true;
				btnFolder.Enabled = true;
				chkSubFolder.Enabled = true;

				txtpath.Enabled=true;
				btnbrowse.Enabled=true;	

				cmbOutPutOption.Enabled = true;

				chklog.Enabled = true;

				txtFolderName.Enabled = true;
				btnFolder.Enabled = true;
				{
					 txtsuccess.Enabled = true;
					 txtfail.Enabled = true;

					 btnpass.Enabled =true;
					 btnbrowsefail.Enabled=true;
					 chkmove1.Enabled = true;
					 chkcatmove1.Enabled =true;
					 rdcitymov.Enabled = true;

				}
				selectcontrol();
			}

			#endregion

		}
		#endregion
		
		private void chkmove_CheckedChanged(object sender, System.EventArgs e)
		{
		}
		
		private void chkcatmove_CheckedChanged(object sender, System.EventArgs e)
		{
		}
		
		#region checkbox Duplicate dependency
		private void chkDuplicate_CheckedChanged(object sender, System.EventArgs e)
		{
			// chkduplicateEntry can change chkDuplicate.Checked again. Comparing with the value
			// saved before the call detects that reversal, and only then is the E-Mail or Phone
			// requirement shown.
			bool wasChecked=chkDuplicate.Checked;
			 chkduplicateEntry();
			 if(wasChecked != chkDuplicate.Checked)
			 {
				 MessageBox.Show ("This option required either E-Mail or Phone to be selected. Please select any one of them","TalnoLin Resume Parser");
			 }
		}
		#endregion
		#region Folder Button for select folder for backup
		private void btnFolder_Click(object sender, System.EventArgs e)
		{
			// The backup folder can be picked only while directory browsing is selected; the
			// chosen path goes into txtFolderName.
			if(radbrowse.Checked)
			{
				FolderBrowserDialog Browsedirectory = new FolderBrowserDialog(); 

				if(Browsedirectory.ShowDialog() == DialogResult.OK)
				{

					txtFolderName.Text =Browsedirectory.SelectedPath; 
					Browsedirectory.SelectedPath = txtFolderName.Text;

				}
			}
			else
			{
				MessageBox.Show("Please select radio button","TalnoLin resume parser");
				txtdemokey.Enabled=true;
				cmbcountry.Enabled=true;
			}
		}
		
		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Marks the link visited and opens a mailto link through the shell's default mail
			// handler.
			e.Link.Visited = true;

			System.Diagnostics.Process.Start ("Mailto:resumeparser@vendor.example");

		}

		#endregion

		#region Saved Process files

		private void FrmSaveProcessedFiles_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Escape closes the form.
			if (e.KeyValue==(char)Keys.Escape)
			{
				Close();
			}
		}
		#endregion
		#region the function to select passed directory
		private void btnpass_Click(object sender, System.EventArgs e)
		{
			// Pass and fail folders can be chosen only when one of the three move options is
			// checked.
			if(chkmove1.Checked ||chkcatmove1.Checked ||rdcitymov.Checked )
			{

				FolderBrowserDialog Browsedirectory = new FolderBrowserDialog(); 

				if(Browsedirectory.ShowDialog() == DialogResult.OK)
				{
					txtsuccess.Text =Browsedirectory.SelectedPath; 
					Browsedirectory.RootFolder = Environment.SpecialFolder.Personal;

				}
			}
			else
			{
				MessageBox.Show("Please check the check box","TalnoLin resume parser");
				txtdemokey.Enabled=true;
				cmbcountry.Enabled=true;
			}
		}
		#endregion
		#region the function to select failed directory
		private void btnbrowsefail_Click(object sender, System.EventArgs e)
		{
			if(chkmove1.Checked ||chkcatmove1.Checked ||rdcitymov.Checked )
			{

				FolderBrowserDialog Browsedirectory = new FolderBrowserDialog(); 

				if(Browsedirectory.ShowDialog() == DialogResult.OK)
				{
					txtfail.Text =Browsedirectory.SelectedPath; 
					Browsedirectory.RootFolder = Environment.SpecialFolder.Personal;
				}
			}
			else
			{
				MessageBox.Show("Please select check box","TalnoLin resume parser");
                txtdemokey.Enabled = true;
				cmbcountry.Enabled=true;
			}
		}
		#endregion
		#region the stealth mode
		
		private void btnstop_Click(object sender, System.EventArgs e)
		{
			// Clears flag before exiting the application.
			flag = false;
			Application.Exit();
		}
		#endregion

		#region TOch btn

		private void btnbrowse_Click(object sender, System.EventArgs e)
		{
			// The POP3 save folder can be picked only while the POP3 radio button is checked; it
			// fills txtpath.
			if(rbtnpop.Checked)
			{
				FolderBrowserDialog Browsedirectory = new FolderBrowserDialog(); 

				if(Browsedirectory.ShowDialog() == DialogResult.OK)
				{
					txtpath.Text =Browsedirectory.SelectedPath; 
					Browsedirectory.SelectedPath = txtpath.Text;

				}
			}
			else
			{
				MessageBox.Show("Please select radio button","TalnoLin Resume Parser");
				txtdemokey.Enabled=true;
				cmbcountry.Enabled=true;
			}
		}
		
		#endregion

		#region radio button of pop3 and radio button of directory

		private void rbtnpop_CheckedChanged(object sender, System.EventArgs e)
		{
			// Assigning Checked its current value raises no CheckedChanged, so setting
			// rbtnpop.Checked inside its own handler doesn't recurse. Unchecking radbrowse in the
			// checked branch does raise radbrowse_CheckedChanged, which disables the folder
			// controls.
			if(!rbtnpop.Checked)
			{
				txtpath.Enabled=false;
				btnbrowse.Enabled=false;
				rbtnpop.Checked=false;
				btnCategoryDefin.Enabled=false;
				btnserveremailinfo.Enabled =false;
			}
			if(rbtnpop.Checked&&rbtnpop.Enabled)
			{
				radbrowse.Checked = false;
				txtpath.Enabled=true;
				btnbrowse.Enabled=true;
				rbtnpop.Checked=true;
				
				btnCategoryDefin.Enabled=true;
				
				btnserveremailinfo.Enabled =true;
			}
		}

		private void radbrowse_CheckedChanged(object sender, System.EventArgs e)
		{
			// Mirrors rbtnpop_CheckedChanged. When checked, it unchecks rbtnpop, whose handler
			// disables txtpath and btnserveremailinfo. btnserveremailinfo is enabled only when
			// this button is unchecked.
			if(!radbrowse.Checked)
			{
				txtFolderName.Enabled = false;
				btnFolder.Enabled = false;
				chkSubFolder.Enabled = false;
				radbrowse.Checked=false;

				btnCategoryDefine.Enabled=false;
				btnserveremailinfo.Enabled =true;
			}
			if(radbrowse.Checked&&radbrowse.Enabled)
			{
				rbtnpop.Checked=false;
				txtFolderName.Enabled = true;
				btnFolder.Enabled = true;
				chkSubFolder.Enabled = true;
				radbrowse.Checked=true;

				btnCategoryDefine.Enabled=true;
				
				btnserveremailinfo.Enabled =false;
			}

		}
		#endregion

		private void btnhelp_Click(object sender, System.EventArgs e)
		{
			// Opens the "support" setting through Process.Start; a missing key throws before
			// anything is launched.
			string support= ConfigurationManager.AppSettings["support"].ToString();
			System.Diagnostics.Process.Start (support);
		}
		#region button for index caegory
		private void btnCategoryDefin_Click(object sender, System.EventArgs e)
		{
			// ShowDialog doesn't dispose a modal form, so Dispose is called once the dialog
			// closes.
			FrmCategory frmcategory = new FrmCategory();
			frmcategory.ShowDialog();
			frmcategory.Dispose();
		}
		#endregion
		#region button for Category
		private void btnCategoryDefine_Click(object sender, System.EventArgs e)
		{
			// Same dialog as btnCategoryDefin_Click, but any exception from ShowDialog is
			// swallowed so Dispose still runs.
			FrmCategory frmcategory = new FrmCategory();
			
			try
			{
				frmcategory.ShowDialog();
			}
			catch
			{
			}
			frmcategory.Dispose();
			}
		#endregion
	
	}
}
