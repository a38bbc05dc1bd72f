/*
 * Loads and saves the main form's settings through the executable's appSettings. Field
 * initializers read file-path and POP3 values first. The constructor then wires key handlers and
 * restores every field-mapping combo box and checkbox from its own key. Entering the
 * field-selection panel rebuilds the mappings once each time a database or CRM target reports a
 * new table. Saving runs in order: saveconfigsetting writes the storage type, lets the Excel
 * target and the form's setvalue run, then setlatestconfig writes paths, radio and checkbox flags,
 * and brings the in-memory FilePath in line with the file.
 */
using System;
using System.Configuration;
using System.ComponentModel;
using System.Data;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using NorveNex.Common;
using NorveNex.Properties;
using Talnolincore;
using System.Xml.Serialization;

namespace NorveNex
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// One instance of each output target is created with the form and kept for its lifetime.
        /// pnlFieldsSelection_GotFocus reads the table-change flag and resume table of four of
        /// these: msAccess, sqlData, odbcdatabase and actSagCrm.
        /// </summary>
        private ExcelFile msExcelFileSave = new ExcelFile();       
        private ExcelExport2007 excelExport2007 = new ExcelExport2007();
        private MS_Access msAccess = new MS_Access();
        private SqlDataBase sqlData = new SqlDataBase();
        private OdbcDatabase odbcdatabase = new OdbcDatabase();
        private SugarCRM sugar = new SugarCRM();
        private ZohoCRM zohoCRM = new ZohoCRM();
        private ActSag actSagCrm = new ActSag();

        private string selectedControl = String.Empty;
        /// <summary>
        /// Typed parsing results kept on the form so later steps of the same run can use them.
        /// </summary>
        private DataTable parsedResumeTable;
        private string combstring = string.Empty;

        private bool flag = true;
        private bool excelSave;
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the value from the
        /// file at start-up. setlatestconfig later replaces it with txtpath.Text once that path has
        /// been saved.
        /// </summary>
        private string FilePath = System.Configuration.ConfigurationSettings.AppSettings["FilePath"];
        /// <summary>
        /// Read once at construction. Nothing in this part reloads these after setlatestconfig
        /// saves, so they keep their start-up values.
        /// </summary>
        private string PopUsername = ConfigurationSettings.AppSettings["POP3Username"];
        private string PopPassword = ConfigurationSettings.AppSettings["POP3Password"];
        private string MailHost = ConfigurationSettings.AppSettings["POPMailHost"];
        private string applicationPath = string.Empty;
        private string executableName = Application.ExecutablePath;
        private IContainer components;
        private int countmails;
        private string cattype = string.Empty;
        /// <summary>
        /// Holds the worker thread used for parsing so other handlers can reach it, for example to
        /// stop it.
        /// </summary>
        private Thread HtmlParsing;
        private Button btnFolder;
        private Button btnbrowse;
        private RadioButton radbrowse;
        private Button btnhelp;
        private Button btnproccess;
        private Button btnstop;
        private RadioButton rbtnpop;
        private TextBox txtpath;
        private TextBox txtfail;
        private Label lblfilename;
        private GroupBox groupBox1;
        private CheckBox chklog;
        private CheckBox chkSubFolder;
        private TextBox txtFolderName;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private Label label1;
        private ComboBox cmbOutPutOption;
        private Button btnsave;
        private GroupBox groupBox5;
        private TextBox txtsuccess;
        private Label lblsaveattach;
        private Label lblsuccess;
        private Button btnbrowsefail;
        private GroupBox groupBox2;
        private Label lbldirectory;
        private PictureBox pictLogo;
        private Panel panel1;
        private Label lblCountry;
        private GroupBox groupBox6;
        private Label lblpasscount;
        private Label lblfailcount;
        private Label label2;
        private Label label3;
        private Label label4;
        private GroupBox groupBoxprocess;
        private CheckBox chkstealth;
        private GroupBox groupBox8;
        private Button btnpass;
        private Button btnCategoryDefine;
        private Button btnCategoryDefin;
        private Label label10;
        private Button btnserveremailinfo;
        private Label label9;
        private TextBox txtgooglekey;
        private CheckBox chkgoogle;
        private Label lblConnecting;
        private RadioButton rdcitymov;
        private RadioButton chkmove1;
        private RadioButton chkcatmove1;
        private CheckBox chkmovres;
        private Panel panelfolmov;
        private GroupBox groupBox7;
        private Label lbldemokey;
        private Label label6;
        private TextBox txtdemokey;
        private ComboBox cmbcountry;
        private GroupBox groupBox9;
        private Label label11;
        private Label label16;
        private Label label12;
        private Label label15;
        private Label label13;
        private Label State;
        private Panel panel2;
        private TextBox txtregcomp;
        private TextBox txtregcount;
        private TextBox txtregadd;
        private TextBox txtemail;
        private TextBox txtregphone;
        private TextBox txtreguser;
        private Button btnSubmit;
        private Label lblRequestProcessing;
        private Label label21;
        private Label label19;
        private Label label17;
        private GroupBox outboxBox;
        private Panel pnlFieldsSelection;
        private CheckBox chkYear3;
        private CheckBox chkDegree3;
        private CheckBox chkUniversity3;
        private CheckBox chkYear2;
        private CheckBox chkDegree2;
        private CheckBox chkUniversity2;
        private CheckBox chkYear1;
        private CheckBox chkDegree1;
        private CheckBox chkUniversity1;
        private CheckBox chkJobPeriod3;
        private CheckBox chkJobProfile3;
        private CheckBox chkEmployer3;
        private CheckBox chkJobPeriod2;
        private CheckBox chkJobProfile2;
        private CheckBox chkEmployer2;
        private CheckBox chkJobPeriod1;
        private CheckBox chkJobProfile1;
        private CheckBox chkEmployer1;
        private ComboBox cmbskillSegrigation;
        private CheckBox chkskillSegrigation;
        private CheckBox chkGapPeriod;
        private ComboBox cmbGapPeriod;
        private CheckBox chkTotalExperience;
        private ComboBox cmbTotalExperience;
        private ComboBox cmbLanguages;
        private CheckBox chkLanguages;
        private ComboBox cmbMobileNo;
        private CheckBox chkMobileNo;
        private ComboBox cmbAchivements;
        private CheckBox chkAchivements;
        private ComboBox cmbObjectives;
        private CheckBox chkObjectives;
        private ComboBox cmbReferance;
        private CheckBox chkReferance;
        private ComboBox cmbDlLicenseNo;
        private CheckBox chkDlLicenseNo;
        private ComboBox cmbFaxNo;
        private CheckBox chkFaxNo;
        private ComboBox cmbMotherName;
        private CheckBox chkMotherName;
        private ComboBox cmbHobbies;
        private CheckBox chkHobbies;
        private ComboBox cmbJobProfile;
        private CheckBox chkJobProfiles;
        private ComboBox cmbCurrentEmployer;
        private CheckBox chkCurrentEmployer;
        private CheckBox chkNationality;
        private ComboBox cmbExpectedSalary;
        private CheckBox chkExpectedSalary;
        private ComboBox cmbCurrentSalary;
        private ComboBox cmbDateOfBirth;
        private CheckBox chkDateOfBirth;
        private CheckBox chkcurrentSalary;
        private ComboBox cmbPassportNo;
        private CheckBox chkPassportNo;
        private ComboBox cmbMaritalStatus;
        private CheckBox chkMaritalStatus;
        private ComboBox cmbGender;
        private CheckBox chkGender;
        private ComboBox cmbNationality;
        private ComboBox cmbFatherName;
        private CheckBox chkFatherName;
        private ComboBox cmbMiddleName;
        private CheckBox chkMiddleName;
        private CheckBox chkDetailResume;
        private Label label18;
        private CheckBox chkExperience;
        private Label label8;
        private CheckBox chkQualification;
        private Label lbltablefileds;
        private CheckBox chkSkills;
        private CheckBox chkFirstName;
        private CheckBox chkCategory;
        private ComboBox cmbCategory;
        private ComboBox cmbEMail;
        private CheckBox chkZipCode;
        private ComboBox cmbPhone;
        private CheckBox chkState;
        private ComboBox cmbLastName;
        private CheckBox chkCity;
        private ComboBox cmbAddress;
        private CheckBox chkAddress;
        private ComboBox cmbCity;
        private CheckBox chkPHone;
        private ComboBox cmbFirstName;
        private CheckBox chkEMail;
        private ComboBox cmbState;
        private CheckBox chkLastName;
        private ComboBox cmbZipCode;
        private ComboBox cmbDetailResume;
        private ComboBox cmbExperience;
        private ComboBox cmbQualification;
        private ComboBox cmbSkills;
        private GroupBox gbStopDuplicate;
        private ComboBox txtInsertType;
        private Label label20;
        private ComboBox txtindex;
        private CheckBox chkDuplicate;


        /// <summary>
        /// InitializeComponent must run first. Every handler hook-up and text assignment below
        /// needs the designer-created controls to exist, and calling them earlier would throw
        /// NullReferenceException.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();

            // The output combo gets a KeyPress hook that switches it to DropDownList on the first
            // key, and each mapping combo gets its own KeyDown handler.
            this.cmbOutPutOption.KeyPress += cmbOutPutOption_KeyPress;
            this.cmbFirstName.KeyDown += cmbFirstName_KeyDown;
            this.cmbMiddleName.KeyDown += cmbMiddleName_KeyDown;
            this.cmbLastName.KeyDown += cmbLastName_KeyDown;
            this.cmbFatherName.KeyDown += cmbFatherName_KeyDown;
            this.cmbNationality.KeyDown += cmbNationality_KeyDown;
            this.cmbGender.KeyDown += cmbGender_KeyDown;
            this.cmbMaritalStatus.KeyDown += cmbMaritalStatus_KeyDown;
            this.cmbPassportNo.KeyDown += cmbPassportNo_KeyDown;
            this.cmbDateOfBirth.KeyDown += cmbDateOfBirth_KeyDown;
            this.cmbEMail.KeyDown += cmbEMail_KeyDown;
            this.cmbPhone.KeyDown += cmbPhone_KeyDown;
            this.cmbAddress.KeyDown += cmbAddress_KeyDown;
            this.cmbCity.KeyDown += cmbCity_KeyDown;
            this.cmbState.KeyDown += cmbState_KeyDown;
            this.cmbZipCode.KeyDown += cmbZipCode_KeyDown;
            this.cmbCategory.KeyDown += cmbCategory_KeyDown;
            this.cmbDetailResume.KeyDown += cmbDetailResume_KeyDown;
            this.cmbSkills.KeyDown += cmbSkills_KeyDown;
            this.cmbQualification.KeyDown += cmbQualification_KeyDown;
            this.cmbExperience.KeyDown += cmbExperience_KeyDown;
            this.cmbCurrentEmployer.KeyDown += cmbCurrentEmployer_KeyDown;
            this.cmbCurrentSalary.KeyDown += cmbCurrentSalary_KeyDown;
            this.cmbExpectedSalary.KeyDown += cmbExpectedSalary_KeyDown;
            this.cmbJobProfile.KeyDown += cmbJobProfile_KeyDown;
            this.cmbMotherName.KeyDown += cmbMotherName_KeyDown;
            this.cmbMobileNo.KeyDown += cmbMobileNo_KeyDown;
            this.cmbFaxNo.KeyDown += cmbFaxNo_KeyDown;
            this.cmbDlLicenseNo.KeyDown += cmbDlLicenseNo_KeyDown;
            this.cmbReferance.KeyDown += cmbReferance_KeyDown;
            this.cmbObjectives.KeyDown += cmbObjectives_KeyDown;
            this.cmbLanguages.KeyDown += cmbLanguages_KeyDown;
            this.cmbHobbies.KeyDown += cmbHobbies_KeyDown;
            this.cmbAchivements.KeyDown += cmbAchivements_KeyDown;
            cmbskillSegrigation.KeyDown += cmbskillSegrigation_KeyDown;
            this.cmbTotalExperience.KeyDown += cmbTotalExperience_KeyDown;
            this.cmbGapPeriod.KeyDown += cmbGapPeriod_KeyDown;

            // This is wired to MouseEnter, not GotFocus, so the mapping refresh runs whenever the
            // pointer enters the panel, even if it never takes focus.
            pnlFieldsSelection.MouseEnter += new EventHandler(this.pnlFieldsSelection_GotFocus);

            // Each mapping combo takes its text from the appSettings key named after its field.
            // The indexer gives null for an absent key, and calling ToString on that throws, so
            // the config file must carry every key read here.
            cmbFirstName.Text = ConfigurationSettings.AppSettings["FirstName"].ToString();
            cmbLastName.Text = ConfigurationSettings.AppSettings["LastName"].ToString();
            cmbMiddleName.Text = ConfigurationSettings.AppSettings["MiddleName"].ToString();
            cmbFatherName.Text = ConfigurationSettings.AppSettings["FatherName"].ToString();
            cmbNationality.Text = ConfigurationSettings.AppSettings["Nationality"].ToString();
            cmbGender.Text = ConfigurationSettings.AppSettings["Gender"].ToString();
            cmbMaritalStatus.Text = ConfigurationSettings.AppSettings["MaritalStatus"].ToString();
            cmbPassportNo.Text = ConfigurationSettings.AppSettings["PassportNo"].ToString();
            cmbDateOfBirth.Text = ConfigurationSettings.AppSettings["DateOfBirth"].ToString();
            cmbCurrentEmployer.Text = ConfigurationSettings.AppSettings["CurrentEmployer"].ToString();
            cmbJobProfile.Text = ConfigurationSettings.AppSettings["JobProfile"].ToString();
            cmbCurrentSalary.Text = ConfigurationSettings.AppSettings["CurrentSalary"].ToString();
            cmbExpectedSalary.Text = ConfigurationSettings.AppSettings["ExpectedSalary"].ToString();
            cmbEMail.Text = ConfigurationSettings.AppSettings["EMail"].ToString();
            cmbPhone.Text = ConfigurationSettings.AppSettings["Phone"].ToString();
            cmbAddress.Text = ConfigurationSettings.AppSettings["Address"].ToString();
            cmbCity.Text = ConfigurationSettings.AppSettings["City"].ToString();
            cmbState.Text = ConfigurationSettings.AppSettings["State"].ToString();
            cmbZipCode.Text = ConfigurationSettings.AppSettings["ZipCode"].ToString();
            cmbCategory.Text = ConfigurationSettings.AppSettings["Category"].ToString();
            cmbDetailResume.Text = ConfigurationSettings.AppSettings["DetailResume"].ToString();
            cmbSkills.Text = ConfigurationSettings.AppSettings["Skills"].ToString();
            cmbQualification.Text = ConfigurationSettings.AppSettings["Qualification"].ToString();
            cmbExperience.Text = ConfigurationSettings.AppSettings["Experience"].ToString();
            cmbMotherName.Text = ConfigurationSettings.AppSettings["MotherName"].ToString();
            cmbMobileNo.Text = ConfigurationSettings.AppSettings["MobileNo"].ToString();
            cmbFaxNo.Text = ConfigurationSettings.AppSettings["FaxNo"].ToString();
            cmbDlLicenseNo.Text = ConfigurationSettings.AppSettings["DlLicenseNo"].ToString();
            cmbReferance.Text = ConfigurationSettings.AppSettings["Referance"].ToString();
            cmbObjectives.Text = ConfigurationSettings.AppSettings["Objectives"].ToString();
            cmbLanguages.Text = ConfigurationSettings.AppSettings["Languages"].ToString();
            cmbHobbies.Text = ConfigurationSettings.AppSettings["Hobbies"].ToString();
            cmbAchivements.Text = ConfigurationSettings.AppSettings["Achivements"].ToString();
            cmbTotalExperience.Text = ConfigurationSettings.AppSettings["TotalExperience"].ToString();
            cmbGapPeriod.Text = ConfigurationSettings.AppSettings["GapPeriod"].ToString();
            cmbskillSegrigation.Text = ConfigurationSettings.AppSettings["skillSegrigation"].ToString();

            // A box is ticked only when its value is exactly "True", compared case-sensitively.
            // "true", "ok" or an empty value all leave the box in its designer state, which is
            // never cleared here. Some keys differ from the control names: chkcity feeds chkCity,
            // chkJobProfile feeds chkJobProfiles, chkPhone feeds chkPHone and chkCurrentSalary
            // feeds chkcurrentSalary.
            if (ConfigurationSettings.AppSettings["chkFirstName"].ToString() == "True")
            {
                chkFirstName.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkLastName"].ToString() == "True")
            {
                chkLastName.Checked = true;
            }


            if (ConfigurationSettings.AppSettings["chkMiddleName"].ToString() == "True")
            {
                chkMiddleName.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkFatherName"].ToString() == "True")
            {
                chkFatherName.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkNationality"].ToString() == "True")
            {
                chkNationality.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkGender"].ToString() == "True")
            {
                chkGender.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkMaritalStatus"].ToString() == "True")
            {
                chkMaritalStatus.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkPassportNo"].ToString() == "True")
            {
                chkPassportNo.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkDateOfBirth"].ToString() == "True")
            {
                chkDateOfBirth.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkCurrentEmployer"].ToString() == "True")
            {
                chkCurrentEmployer.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkJobProfile"].ToString() == "True")
            {
                chkJobProfiles.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkCurrentSalary"].ToString() == "True")
            {
                chkcurrentSalary.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkExpectedSalary"].ToString() == "True")
            {
                chkExpectedSalary.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkEMail"].ToString() == "True")
            {
                chkEMail.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkPhone"].ToString() == "True")
            {
                chkPHone.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkAddress"].ToString() == "True")
            {
                chkAddress.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkcity"].ToString() == "True")
            {
                chkCity.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkState"].ToString() == "True")
            {
                chkState.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkZipCode"].ToString() == "True")
            {
                chkZipCode.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkCategory"].ToString() == "True")
            {
                chkCategory.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkDetailResume"].ToString() == "True")
            {
                chkDetailResume.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkSkills"].ToString() == "True")
            {
                chkSkills.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkQualification"].ToString() == "True")
            {
                chkQualification.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkExperience"].ToString() == "True")
            {
                chkExperience.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkMotherName"].ToString() == "True")
            {
                chkMotherName.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkMobileNo"].ToString() == "True")
            {
                chkMobileNo.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkFaxNo"].ToString() == "True")
            {
                chkFaxNo.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkDlLicenseNo"].ToString() == "True")
            {
                chkDlLicenseNo.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkReferance"].ToString() == "True")
            {
                chkReferance.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkObjectives"].ToString() == "True")
            {
                chkObjectives.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkLanguages"].ToString() == "True")
            {
                chkLanguages.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkHobbies"].ToString() == "True")
            {
                chkHobbies.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkAchivements"].ToString() == "True")
            {
                chkAchivements.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkskillSegrigation"].ToString() == "True")
            {
                chkskillSegrigation.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkTotalExperience"].ToString() == "True")
            {
                chkTotalExperience.Checked = true;
            }
            if (ConfigurationSettings.AppSettings["chkGapPeriod"].ToString() == "True")
            {
                chkGapPeriod.Checked = true;
            }
            // txtInsertType is a ComboBox despite its prefix. Setting Text shows the stored insert
            // type even if it is not one of the list items.
            txtInsertType.Text = ConfigurationSettings.AppSettings["InsertType"].ToString();
            // Unlike the mapping checkboxes above, this one is set in both branches, so any value
            // other than exactly "True" clears it.
            if (ConfigurationSettings.AppSettings["StopDuplicate"].ToString()=="True")
            {
                chkDuplicate.Checked = true;
            }
            else
            {
                chkDuplicate.Checked = false;
            }
            // txtindex is also a ComboBox. It shows the stored index key used with the
            // duplicate-stop option.
            txtindex.Text = ConfigurationSettings.AppSettings["IndexKey"].ToString();
        }

        /// <summary>
        /// Picks the target by the exact text of cmbOutPutOption. Only "Ms Access", "Sql Database",
        /// "ODBC" and "Act By Sage CRM" are handled, so any other option does nothing here. The
        /// target's table-change flag is cleared after fieldSetting runs, so the mappings are
        /// rebuilt once per table change rather than on every mouse entry.
        /// </summary>
        void pnlFieldsSelection_GotFocus(object sender, EventArgs e)
        {
            if (cmbOutPutOption.Text == "Ms Access")
            {
                // The resume table is handed over before the flag is reset, so if fieldSetting
                // throws, the flag stays set and the next mouse entry retries.
                if (msAccess.SelectedTableNameChange)
                {
                    fieldSetting(msAccess.dtResume);
                    msAccess.SelectedTableNameChange = false;
                }
            }
            else if (cmbOutPutOption.Text == "Sql Database")
            {
                if (sqlData.SelectedTableNameChange)
                {
                    fieldSetting(sqlData.dtResume);
                    sqlData.SelectedTableNameChange = false;
                }
            }
            else if (cmbOutPutOption.Text == "ODBC")
            {
                if (odbcdatabase.SelectedTableNameChange)
                {
                    fieldSetting(odbcdatabase.dtResume);
                    odbcdatabase.SelectedTableNameChange = false;
                }
            }
            else if (cmbOutPutOption.Text == "Act By Sage CRM")
            {
                if (actSagCrm.SelectedTableNameChange)
                {
                    fieldSetting(actSagCrm.dtResume);
                    actSagCrm.SelectedTableNameChange = false;
                }
            }
        }

        /// <summary>
        /// The handler has an empty body, so a mouse click on the SSL checkbox does nothing beyond
        /// the control's default behaviour.
        /// </summary>
        private void chkssl_MouseClick(object sender, MouseEventArgs e)
        {


        }

        /// <summary>
        /// Accepts only digits and backspace in the port box. The pattern matches any single
        /// character that is not 0 to 9 and not backspace, and such keys are marked handled so they
        /// never reach the text. For example '7' and backspace go through, while 'a' or '-' is
        /// dropped.
        /// </summary>
        private void txtportnumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Regex.IsMatch(e.KeyChar.ToString(), "[^0-9\b]"))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The first key press makes the combo a DropDownList, so from then on only list items can
        /// be chosen and free text can no longer be typed.
        /// </summary>
        private void cmbOutPutOption_KeyPress(object sender, KeyPressEventArgs e)
        {
           cmbOutPutOption.DropDownStyle = ComboBoxStyle.DropDownList;
        }
        #region save&test config


        /// <summary>
        /// Order matters here. storagetype is saved and the appSettings section refreshed before
        /// msExcelFileSave.setvalue runs. The section is refreshed again before the form's own
        /// setvalue and setlatestconfig, so any appSettings read in those calls comes from the file
        /// as just saved rather than from the cached copy.
        /// </summary>
        private void saveconfigsetting()
        {
            // OpenExeConfiguration on the executable path opens the .config file that sits beside
            // the executable. Settings[key] gives null for an absent key, so setting Value on a
            // key the file lacks throws.
            Configuration config = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
            // The storage type is always written as this fixed string, whatever cmbOutPutOption
            // shows.
            config.AppSettings.Settings["storagetype"].Value = "CSV File / XML Data";
            config.Save();
            ConfigurationManager.RefreshSection("appSettings");
            msExcelFileSave.setvalue();
            ConfigurationManager.RefreshSection("appSettings");
            setvalue();
            setlatestconfig();
        }

        /// <summary>
        /// Copies the paths and the on/off state of each option into appSettings and saves them in
        /// one Save call. Most options store "ok" when on and a single space when off. radiopop and
        /// radiodirectory store an empty string when off, so code that reads these keys should test
        /// for "ok" instead of checking for emptiness.
        /// </summary>
        public void setlatestconfig()
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
            // txtFolderName, txtpath, txtsuccess and txtfail are stored as typed, with no trimming
            // or checks that the paths exist.
            config.AppSettings.Settings["browsedirectory"].Value = txtFolderName.Text;
            config.AppSettings.Settings["FilePath"].Value = txtpath.Text;
            config.AppSettings.Settings["passfile"].Value = txtsuccess.Text;
            config.AppSettings.Settings["failfile"].Value = txtfail.Text;

            // The Google key is written only when the option is on. Turning the option off leaves
            // the key already stored in the file untouched.
            if (chkgoogle.Checked)
            {
                config.AppSettings.Settings["chkgoogleapi"].Value = "ok";
                // The key is trimmed before saving, so " abc " is stored as "abc".
                config.AppSettings.Settings["googlekey"].Value = txtgooglekey.Text.Trim();
            }
            else
            {
                config.AppSettings.Settings["chkgoogleapi"].Value = " ";
            }

            if (rbtnpop.Checked)
            {
                config.AppSettings.Settings["radiopop"].Value = "ok";
            }
            else
            {
                config.AppSettings.Settings["radiopop"].Value = "";
            }
            if (radbrowse.Checked)
            {
                config.AppSettings.Settings["radiodirectory"].Value = "ok";
            }
            else
            {
                config.AppSettings.Settings["radiodirectory"].Value = "";
            }

            if (chkSubFolder.Checked)
            {
                config.AppSettings.Settings["checksubfolder"].Value = "ok";

            }
            else
            {
                config.AppSettings.Settings["checksubfolder"].Value = " ";

            }
            if (chklog.Checked)
            {
                config.AppSettings.Settings["log"].Value = "ok";
            }
            else
            {
                config.AppSettings.Settings["log"].Value = " ";
            }
            // chkcatmove1, chkmove1 and rdcitymov are RadioButtons despite their prefixes. Their
            // states go to the keys chkcatmove, check and chkCity1 respectively.
            if (chkcatmove1.Checked)
            {
                config.AppSettings.Settings["chkcatmove"].Value = "ok";
            }
            else
            {
                config.AppSettings.Settings["chkcatmove"].Value = " ";
            }
            if (chkstealth.Checked)
            {
                config.AppSettings.Settings["stealth"].Value = "ok";
            }
            else
            {
                config.AppSettings.Settings["stealth"].Value = " ";
            }
            if (chkmove1.Checked)
            {
                config.AppSettings.Settings["check"].Value = "ok";
            }
            else
            {
                config.AppSettings.Settings["check"].Value = " ";
            }
            if (rdcitymov.Checked)
            {
                config.AppSettings.Settings["chkCity1"].Value = "ok";
            }
            else
            {
                config.AppSettings.Settings["chkCity1"].Value = " ";
            }
            // chkmovres is a real CheckBox, and its state is stored under chkmovfol.
            if (chkmovres.Checked)
            {
                config.AppSettings.Settings["chkmovfol"].Value = "ok";
            }
            else
            {
                config.AppSettings.Settings["chkmovfol"].Value = " ";
            }

            // Save writes every change made above at once. RefreshSection then drops the cached
            // appSettings so the next read through ConfigurationManager sees the new values.
            config.Save();
            ConfigurationManager.RefreshSection("appSettings");
            // Keeps the in-memory path equal to what was just saved, since this field was
            // otherwise only set when the form was created.
            FilePath = txtpath.Text;
            // Makes the two source radios exclusive, with browse taking priority. If both were
            // checked, rbtnpop is cleared and the second test finds it false. These lines run
            // after Save, so the file still holds the states from before this step.
            if (radbrowse.Checked)
            {
                rbtnpop.Checked = false;
            }
            if (rbtnpop.Checked)
            {
                radbrowse.Checked = false;
            }
        }
        #endregion
    }
}
