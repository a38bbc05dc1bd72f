using NorveNex.Properties;
using System;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Drawing;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.IO;
using System.Security.Principal;
using MySql.Data.MySqlClient;
using Chilkat;

namespace NorveNex
{
	public partial class FrmMain : Form
	{

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txtdemokey = new System.Windows.Forms.TextBox();
            this.cmbcountry = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lbldemokey = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.chkmovres = new System.Windows.Forms.CheckBox();
            this.panelfolmov = new System.Windows.Forms.Panel();
            this.chkcatmove1 = new System.Windows.Forms.RadioButton();
            this.chkmove1 = new System.Windows.Forms.RadioButton();
            this.rdcitymov = new System.Windows.Forms.RadioButton();
            this.btnbrowsefail = new System.Windows.Forms.Button();
            this.lblsuccess = new System.Windows.Forms.Label();
            this.txtsuccess = new System.Windows.Forms.TextBox();
            this.txtfail = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnpass = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.chklog = new System.Windows.Forms.CheckBox();
            this.chkstealth = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lblConnecting = new System.Windows.Forms.Label();
            this.btnserveremailinfo = new System.Windows.Forms.Button();
            this.btnCategoryDefin = new System.Windows.Forms.Button();
            this.rbtnpop = new System.Windows.Forms.RadioButton();
            this.btnbrowse = new System.Windows.Forms.Button();
            this.txtpath = new System.Windows.Forms.TextBox();
            this.lblsaveattach = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtgooglekey = new System.Windows.Forms.TextBox();
            this.chkgoogle = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnFolder = new System.Windows.Forms.Button();
            this.btnCategoryDefine = new System.Windows.Forms.Button();
            this.radbrowse = new System.Windows.Forms.RadioButton();
            this.chkSubFolder = new System.Windows.Forms.CheckBox();
            this.txtFolderName = new System.Windows.Forms.TextBox();
            this.lbldirectory = new System.Windows.Forms.Label();
            this.groupBoxprocess = new System.Windows.Forms.GroupBox();
            this.lblfailcount = new System.Windows.Forms.Label();
            this.btnstop = new System.Windows.Forms.Button();
            this.lblfilename = new System.Windows.Forms.Label();
            this.lblpasscount = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbOutPutOption = new System.Windows.Forms.ComboBox();
            this.outboxBox = new System.Windows.Forms.GroupBox();
            this.pnlFieldsSelection = new System.Windows.Forms.Panel();
            this.chkYear3 = new System.Windows.Forms.CheckBox();
            this.chkDegree3 = new System.Windows.Forms.CheckBox();
            this.chkUniversity3 = new System.Windows.Forms.CheckBox();
            this.chkYear2 = new System.Windows.Forms.CheckBox();
            this.chkDegree2 = new System.Windows.Forms.CheckBox();
            this.chkUniversity2 = new System.Windows.Forms.CheckBox();
            this.chkYear1 = new System.Windows.Forms.CheckBox();
            this.chkDegree1 = new System.Windows.Forms.CheckBox();
            this.chkUniversity1 = new System.Windows.Forms.CheckBox();
            this.chkJobPeriod3 = new System.Windows.Forms.CheckBox();
            this.chkJobProfile3 = new System.Windows.Forms.CheckBox();
            this.chkEmployer3 = new System.Windows.Forms.CheckBox();
            this.chkJobPeriod2 = new System.Windows.Forms.CheckBox();
            this.chkJobProfile2 = new System.Windows.Forms.CheckBox();
            this.chkEmployer2 = new System.Windows.Forms.CheckBox();
            this.chkJobPeriod1 = new System.Windows.Forms.CheckBox();
            this.chkJobProfile1 = new System.Windows.Forms.CheckBox();
            this.chkEmployer1 = new System.Windows.Forms.CheckBox();
            this.cmbskillSegrigation = new System.Windows.Forms.ComboBox();
            this.chkskillSegrigation = new System.Windows.Forms.CheckBox();
            this.chkGapPeriod = new System.Windows.Forms.CheckBox();
            this.cmbGapPeriod = new System.Windows.Forms.ComboBox();
            this.chkTotalExperience = new System.Windows.Forms.CheckBox();
            this.cmbTotalExperience = new System.Windows.Forms.ComboBox();
            this.cmbLanguages = new System.Windows.Forms.ComboBox();
            this.chkLanguages = new System.Windows.Forms.CheckBox();
            this.cmbMobileNo = new System.Windows.Forms.ComboBox();
            this.chkMobileNo = new System.Windows.Forms.CheckBox();
            this.cmbAchivements = new System.Windows.Forms.ComboBox();
            this.chkAchivements = new System.Windows.Forms.CheckBox();
            this.cmbObjectives = new System.Windows.Forms.ComboBox();
            this.chkObjectives = new System.Windows.Forms.CheckBox();
            this.cmbReferance = new System.Windows.Forms.ComboBox();
            this.chkReferance = new System.Windows.Forms.CheckBox();
            this.cmbDlLicenseNo = new System.Windows.Forms.ComboBox();
            this.chkDlLicenseNo = new System.Windows.Forms.CheckBox();
            this.cmbFaxNo = new System.Windows.Forms.ComboBox();
            this.chkFaxNo = new System.Windows.Forms.CheckBox();
            this.cmbMotherName = new System.Windows.Forms.ComboBox();
            this.chkMotherName = new System.Windows.Forms.CheckBox();
            this.cmbHobbies = new System.Windows.Forms.ComboBox();
            this.chkHobbies = new System.Windows.Forms.CheckBox();
            this.cmbJobProfile = new System.Windows.Forms.ComboBox();
            this.chkJobProfiles = new System.Windows.Forms.CheckBox();
            this.cmbCurrentEmployer = new System.Windows.Forms.ComboBox();
            this.chkCurrentEmployer = new System.Windows.Forms.CheckBox();
            this.chkNationality = new System.Windows.Forms.CheckBox();
            this.cmbExpectedSalary = new System.Windows.Forms.ComboBox();
            this.chkExpectedSalary = new System.Windows.Forms.CheckBox();
            this.cmbCurrentSalary = new System.Windows.Forms.ComboBox();
            this.cmbDateOfBirth = new System.Windows.Forms.ComboBox();
            this.chkDateOfBirth = new System.Windows.Forms.CheckBox();
            this.chkcurrentSalary = new System.Windows.Forms.CheckBox();
            this.cmbPassportNo = new System.Windows.Forms.ComboBox();
            this.chkPassportNo = new System.Windows.Forms.CheckBox();
            this.cmbMaritalStatus = new System.Windows.Forms.ComboBox();
            this.chkMaritalStatus = new System.Windows.Forms.CheckBox();
            this.cmbGender = new System.Windows.Forms.ComboBox();
            this.chkGender = new System.Windows.Forms.CheckBox();
            this.cmbNationality = new System.Windows.Forms.ComboBox();
            this.cmbFatherName = new System.Windows.Forms.ComboBox();
            this.chkFatherName = new System.Windows.Forms.CheckBox();
            this.cmbMiddleName = new System.Windows.Forms.ComboBox();
            this.chkMiddleName = new System.Windows.Forms.CheckBox();
            this.chkDetailResume = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.chkExperience = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.chkQualification = new System.Windows.Forms.CheckBox();
            this.lbltablefileds = new System.Windows.Forms.Label();
            this.chkSkills = new System.Windows.Forms.CheckBox();
            this.chkFirstName = new System.Windows.Forms.CheckBox();
            this.chkCategory = new System.Windows.Forms.CheckBox();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.cmbEMail = new System.Windows.Forms.ComboBox();
            this.chkZipCode = new System.Windows.Forms.CheckBox();
            this.cmbPhone = new System.Windows.Forms.ComboBox();
            this.chkState = new System.Windows.Forms.CheckBox();
            this.cmbLastName = new System.Windows.Forms.ComboBox();
            this.chkCity = new System.Windows.Forms.CheckBox();
            this.cmbAddress = new System.Windows.Forms.ComboBox();
            this.chkAddress = new System.Windows.Forms.CheckBox();
            this.cmbCity = new System.Windows.Forms.ComboBox();
            this.chkPHone = new System.Windows.Forms.CheckBox();
            this.cmbFirstName = new System.Windows.Forms.ComboBox();
            this.chkEMail = new System.Windows.Forms.CheckBox();
            this.cmbState = new System.Windows.Forms.ComboBox();
            this.chkLastName = new System.Windows.Forms.CheckBox();
            this.cmbZipCode = new System.Windows.Forms.ComboBox();
            this.cmbDetailResume = new System.Windows.Forms.ComboBox();
            this.cmbExperience = new System.Windows.Forms.ComboBox();
            this.cmbQualification = new System.Windows.Forms.ComboBox();
            this.cmbSkills = new System.Windows.Forms.ComboBox();
            this.gbStopDuplicate = new System.Windows.Forms.GroupBox();
            this.txtInsertType = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtindex = new System.Windows.Forms.ComboBox();
            this.chkDuplicate = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblCountry = new System.Windows.Forms.Label();
            this.pictLogo = new System.Windows.Forms.PictureBox();
            this.btnhelp = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnsave = new System.Windows.Forms.Button();
            this.btnproccess = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.lblRequestProcessing = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.txtregcomp = new System.Windows.Forms.TextBox();
            this.txtregcount = new System.Windows.Forms.TextBox();
            this.txtregadd = new System.Windows.Forms.TextBox();
            this.txtemail = new System.Windows.Forms.TextBox();
            this.txtregphone = new System.Windows.Forms.TextBox();
            this.txtreguser = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.State = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.panelfolmov.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBoxprocess.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.outboxBox.SuspendLayout();
            this.pnlFieldsSelection.SuspendLayout();
            this.gbStopDuplicate.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictLogo)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.groupBox1.Controls.Add(this.groupBox7);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.groupBox8);
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox1.Location = new System.Drawing.Point(12, 71);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(460, 588);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(234)))), ((int)(((byte)(244)))));
            this.groupBox7.Controls.Add(this.txtdemokey);
            this.groupBox7.Controls.Add(this.cmbcountry);
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Controls.Add(this.lbldemokey);
            this.groupBox7.Location = new System.Drawing.Point(3, 31);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(442, 52);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Demo Credentials";
            // 
            // txtdemokey
            // 
            this.txtdemokey.Location = new System.Drawing.Point(66, 18);
            this.txtdemokey.Name = "txtdemokey";
            this.txtdemokey.Size = new System.Drawing.Size(136, 20);
            this.txtdemokey.TabIndex = 0;
            // 
            // cmbcountry
            // 
            this.cmbcountry.FormattingEnabled = true;
            this.cmbcountry.Items.AddRange(new object[] {
            "USA Canada",
            "India   ",
            "UK",
            "Australia",
            "Netherlands",
            "France",
            "Ireland",
            "Singapore",
            "SouthAfrica"});
            this.cmbcountry.Location = new System.Drawing.Point(285, 17);
            this.cmbcountry.Name = "cmbcountry";
            this.cmbcountry.Size = new System.Drawing.Size(151, 21);
            this.cmbcountry.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(208, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "CountryName";
            // 
            // lbldemokey
            // 
            this.lbldemokey.AutoSize = true;
            this.lbldemokey.Location = new System.Drawing.Point(6, 21);
            this.lbldemokey.Name = "lbldemokey";
            this.lbldemokey.Size = new System.Drawing.Size(53, 13);
            this.lbldemokey.TabIndex = 0;
            this.lbldemokey.Text = "DemoKey";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(152)))), ((int)(((byte)(179)))));
            this.panel1.Controls.Add(this.label3);
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(495, 25);
            this.panel1.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label3.Location = new System.Drawing.Point(38, -1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 17);
            this.label3.TabIndex = 0;
            this.label3.Text = "Input Options";
            // 
            // groupBox8
            // 
            this.groupBox8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(234)))), ((int)(((byte)(244)))));
            this.groupBox8.Controls.Add(this.chkmovres);
            this.groupBox8.Controls.Add(this.panelfolmov);
            this.groupBox8.Enabled = false;
            this.groupBox8.Location = new System.Drawing.Point(12, 392);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(433, 185);
            this.groupBox8.TabIndex = 5;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Save Resume Settings";
            // 
            // chkmovres
            // 
            this.chkmovres.AutoSize = true;
            this.chkmovres.Location = new System.Drawing.Point(11, 19);
            this.chkmovres.Name = "chkmovres";
            this.chkmovres.Size = new System.Drawing.Size(130, 17);
            this.chkmovres.TabIndex = 1;
            this.chkmovres.Text = "Move Processed Files";
            this.chkmovres.UseVisualStyleBackColor = true;
            this.chkmovres.CheckedChanged += new System.EventHandler(this.chkmovres_CheckedChanged);
            // 
            // panelfolmov
            // 
            this.panelfolmov.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.panelfolmov.Controls.Add(this.chkcatmove1);
            this.panelfolmov.Controls.Add(this.chkmove1);
            this.panelfolmov.Controls.Add(this.rdcitymov);
            this.panelfolmov.Controls.Add(this.btnbrowsefail);
            this.panelfolmov.Controls.Add(this.lblsuccess);
            this.panelfolmov.Controls.Add(this.txtsuccess);
            this.panelfolmov.Controls.Add(this.txtfail);
            this.panelfolmov.Controls.Add(this.label2);
            this.panelfolmov.Controls.Add(this.btnpass);
            this.panelfolmov.Location = new System.Drawing.Point(3, 38);
            this.panelfolmov.Name = "panelfolmov";
            this.panelfolmov.Size = new System.Drawing.Size(424, 131);
            this.panelfolmov.TabIndex = 1;
            // 
            // chkcatmove1
            // 
            this.chkcatmove1.AutoSize = true;
            this.chkcatmove1.Location = new System.Drawing.Point(6, 25);
            this.chkcatmove1.Name = "chkcatmove1";
            this.chkcatmove1.Size = new System.Drawing.Size(124, 17);
            this.chkcatmove1.TabIndex = 1;
            this.chkcatmove1.TabStop = true;
            this.chkcatmove1.Text = "Move Category Wise";
            this.chkcatmove1.UseVisualStyleBackColor = true;
            this.chkcatmove1.CheckedChanged += new System.EventHandler(this.chkcatmove1_CheckedChanged);
            // 
            // chkmove1
            // 
            this.chkmove1.AutoSize = true;
            this.chkmove1.Checked = true;
            this.chkmove1.Location = new System.Drawing.Point(6, 4);
            this.chkmove1.Name = "chkmove1";
            this.chkmove1.Size = new System.Drawing.Size(152, 17);
            this.chkmove1.TabIndex = 0;
            this.chkmove1.TabStop = true;
            this.chkmove1.Text = "Move Processed Resumes";
            this.chkmove1.UseVisualStyleBackColor = true;
            this.chkmove1.CheckedChanged += new System.EventHandler(this.chkmove1_CheckedChanged);
            // 
            // rdcitymov
            // 
            this.rdcitymov.AutoSize = true;
            this.rdcitymov.Location = new System.Drawing.Point(6, 48);
            this.rdcitymov.Name = "rdcitymov";
            this.rdcitymov.Size = new System.Drawing.Size(118, 17);
            this.rdcitymov.TabIndex = 2;
            this.rdcitymov.TabStop = true;
            this.rdcitymov.Text = "Move By City Name";
            this.rdcitymov.UseVisualStyleBackColor = true;
            this.rdcitymov.CheckedChanged += new System.EventHandler(this.rdcitymov_CheckedChanged);
            // 
            // btnbrowsefail
            // 
            this.btnbrowsefail.BackgroundImage = global::NorveNex.Properties.Resources.browse;
            this.btnbrowsefail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnbrowsefail.Enabled = false;
            this.btnbrowsefail.FlatAppearance.BorderSize = 0;
            this.btnbrowsefail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnbrowsefail.Location = new System.Drawing.Point(319, 101);
            this.btnbrowsefail.Name = "btnbrowsefail";
            this.btnbrowsefail.Size = new System.Drawing.Size(100, 22);
            this.btnbrowsefail.TabIndex = 8;
            this.btnbrowsefail.Text = "Browse";
            this.btnbrowsefail.UseVisualStyleBackColor = true;
            this.btnbrowsefail.Click += new System.EventHandler(this.btnbrowsefail_Click);
            // 
            // lblsuccess
            // 
            this.lblsuccess.AutoSize = true;
            this.lblsuccess.Location = new System.Drawing.Point(1, 76);
            this.lblsuccess.Name = "lblsuccess";
            this.lblsuccess.Size = new System.Drawing.Size(95, 13);
            this.lblsuccess.TabIndex = 3;
            this.lblsuccess.Text = "Success Resumes";
            // 
            // txtsuccess
            // 
            this.txtsuccess.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtsuccess.Enabled = false;
            this.txtsuccess.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtsuccess.Location = new System.Drawing.Point(102, 77);
            this.txtsuccess.Name = "txtsuccess";
            this.txtsuccess.ReadOnly = true;
            this.txtsuccess.Size = new System.Drawing.Size(208, 20);
            this.txtsuccess.TabIndex = 4;
            // 
            // txtfail
            // 
            this.txtfail.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtfail.Enabled = false;
            this.txtfail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtfail.Location = new System.Drawing.Point(102, 103);
            this.txtfail.Name = "txtfail";
            this.txtfail.ReadOnly = true;
            this.txtfail.Size = new System.Drawing.Size(208, 20);
            this.txtfail.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Fail Resumes";
            // 
            // btnpass
            // 
            this.btnpass.BackgroundImage = global::NorveNex.Properties.Resources.browse;
            this.btnpass.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnpass.Enabled = false;
            this.btnpass.FlatAppearance.BorderSize = 0;
            this.btnpass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnpass.Location = new System.Drawing.Point(319, 75);
            this.btnpass.Name = "btnpass";
            this.btnpass.Size = new System.Drawing.Size(100, 22);
            this.btnpass.TabIndex = 5;
            this.btnpass.Text = "Browse";
            this.btnpass.UseVisualStyleBackColor = true;
            this.btnpass.Click += new System.EventHandler(this.btnpass_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(234)))), ((int)(((byte)(244)))));
            this.groupBox6.Controls.Add(this.chklog);
            this.groupBox6.Controls.Add(this.chkstealth);
            this.groupBox6.Enabled = false;
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox6.Location = new System.Drawing.Point(11, 344);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(433, 42);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Advance Settings";
            // 
            // chklog
            // 
            this.chklog.AutoSize = true;
            this.chklog.Location = new System.Drawing.Point(264, 19);
            this.chklog.Name = "chklog";
            this.chklog.Size = new System.Drawing.Size(96, 17);
            this.chklog.TabIndex = 1;
            this.chklog.Text = "&Write Log Files";
            this.chklog.UseVisualStyleBackColor = true;
            // 
            // chkstealth
            // 
            this.chkstealth.AutoSize = true;
            this.chkstealth.Location = new System.Drawing.Point(9, 19);
            this.chkstealth.Name = "chkstealth";
            this.chkstealth.Size = new System.Drawing.Size(179, 17);
            this.chkstealth.TabIndex = 0;
            this.chkstealth.Text = "&Run Application In Stealth Mode";
            this.chkstealth.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(234)))), ((int)(((byte)(244)))));
            this.groupBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.groupBox5.Controls.Add(this.lblConnecting);
            this.groupBox5.Controls.Add(this.btnserveremailinfo);
            this.groupBox5.Controls.Add(this.btnCategoryDefin);
            this.groupBox5.Controls.Add(this.rbtnpop);
            this.groupBox5.Controls.Add(this.btnbrowse);
            this.groupBox5.Controls.Add(this.txtpath);
            this.groupBox5.Controls.Add(this.lblsaveattach);
            this.groupBox5.Location = new System.Drawing.Point(10, 223);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(433, 118);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            // 
            // lblConnecting
            // 
            this.lblConnecting.AutoSize = true;
            this.lblConnecting.Location = new System.Drawing.Point(10, 92);
            this.lblConnecting.Name = "lblConnecting";
            this.lblConnecting.Size = new System.Drawing.Size(202, 13);
            this.lblConnecting.TabIndex = 18;
            this.lblConnecting.Text = "Please wait Connection Is establishing ....";
            this.lblConnecting.Visible = false;
            // 
            // btnserveremailinfo
            // 
            this.btnserveremailinfo.BackgroundImage = global::NorveNex.Properties.Resources.categorize;
            this.btnserveremailinfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnserveremailinfo.FlatAppearance.BorderSize = 0;
            this.btnserveremailinfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnserveremailinfo.Location = new System.Drawing.Point(114, 57);
            this.btnserveremailinfo.Name = "btnserveremailinfo";
            this.btnserveremailinfo.Size = new System.Drawing.Size(190, 23);
            this.btnserveremailinfo.TabIndex = 17;
            this.btnserveremailinfo.Text = "EMail List Add /Edit";
            this.btnserveremailinfo.UseVisualStyleBackColor = true;
            this.btnserveremailinfo.Click += new System.EventHandler(this.btnserveremailinfo_Click);
            // 
            // btnCategoryDefin
            // 
            this.btnCategoryDefin.BackgroundImage = global::NorveNex.Properties.Resources.categorize;
            this.btnCategoryDefin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCategoryDefin.Enabled = false;
            this.btnCategoryDefin.FlatAppearance.BorderSize = 0;
            this.btnCategoryDefin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCategoryDefin.Location = new System.Drawing.Point(315, 57);
            this.btnCategoryDefin.Name = "btnCategoryDefin";
            this.btnCategoryDefin.Size = new System.Drawing.Size(103, 22);
            this.btnCategoryDefin.TabIndex = 14;
            this.btnCategoryDefin.Text = "Category Define";
            this.btnCategoryDefin.UseVisualStyleBackColor = true;
            this.btnCategoryDefin.Visible = false;
            this.btnCategoryDefin.Click += new System.EventHandler(this.btnCategoryDefin_Click);
            // 
            // rbtnpop
            // 
            this.rbtnpop.AutoSize = true;
            this.rbtnpop.Location = new System.Drawing.Point(9, 6);
            this.rbtnpop.Name = "rbtnpop";
            this.rbtnpop.Size = new System.Drawing.Size(53, 17);
            this.rbtnpop.TabIndex = 0;
            this.rbtnpop.TabStop = true;
            this.rbtnpop.Text = "&POP3";
            this.rbtnpop.UseVisualStyleBackColor = true;
            this.rbtnpop.CheckedChanged += new System.EventHandler(this.rbtnpop_CheckedChanged);
            // 
            // btnbrowse
            // 
            this.btnbrowse.BackgroundImage = global::NorveNex.Properties.Resources.browse;
            this.btnbrowse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnbrowse.FlatAppearance.BorderSize = 0;
            this.btnbrowse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnbrowse.Location = new System.Drawing.Point(315, 21);
            this.btnbrowse.Name = "btnbrowse";
            this.btnbrowse.Size = new System.Drawing.Size(103, 22);
            this.btnbrowse.TabIndex = 3;
            this.btnbrowse.Text = "Browse";
            this.btnbrowse.UseVisualStyleBackColor = true;
            this.btnbrowse.Click += new System.EventHandler(this.btnbrowse_Click);
            // 
            // txtpath
            // 
            this.txtpath.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtpath.Location = new System.Drawing.Point(115, 19);
            this.txtpath.Name = "txtpath";
            this.txtpath.ReadOnly = true;
            this.txtpath.Size = new System.Drawing.Size(189, 20);
            this.txtpath.TabIndex = 2;
            // 
            // lblsaveattach
            // 
            this.lblsaveattach.AutoSize = true;
            this.lblsaveattach.Location = new System.Drawing.Point(6, 26);
            this.lblsaveattach.Name = "lblsaveattach";
            this.lblsaveattach.Size = new System.Drawing.Size(108, 13);
            this.lblsaveattach.TabIndex = 1;
            this.lblsaveattach.Text = "Save Attachments as";
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(234)))), ((int)(((byte)(244)))));
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.txtgooglekey);
            this.groupBox4.Controls.Add(this.chkgoogle);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.btnFolder);
            this.groupBox4.Controls.Add(this.btnCategoryDefine);
            this.groupBox4.Controls.Add(this.radbrowse);
            this.groupBox4.Controls.Add(this.chkSubFolder);
            this.groupBox4.Controls.Add(this.txtFolderName);
            this.groupBox4.Controls.Add(this.lbldirectory);
            this.groupBox4.Location = new System.Drawing.Point(10, 89);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(433, 128);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(11, 107);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(105, 13);
            this.label9.TabIndex = 13;
            this.label9.Text = "Your Google Api Key";
            // 
            // txtgooglekey
            // 
            this.txtgooglekey.Location = new System.Drawing.Point(144, 104);
            this.txtgooglekey.Name = "txtgooglekey";
            this.txtgooglekey.Size = new System.Drawing.Size(283, 20);
            this.txtgooglekey.TabIndex = 12;
            // 
            // chkgoogle
            // 
            this.chkgoogle.AutoSize = true;
            this.chkgoogle.Location = new System.Drawing.Point(3, 87);
            this.chkgoogle.Name = "chkgoogle";
            this.chkgoogle.Size = new System.Drawing.Size(207, 17);
            this.chkgoogle.TabIndex = 11;
            this.chkgoogle.Text = "Use Google Api For Address Accuracy";
            this.chkgoogle.UseVisualStyleBackColor = true;
            this.chkgoogle.CheckedChanged += new System.EventHandler(this.chkgoogle_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(-12, 72);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(457, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "___________________________________________________________________________";
            // 
            // btnFolder
            // 
            this.btnFolder.BackgroundImage = global::NorveNex.Properties.Resources.browse;
            this.btnFolder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFolder.FlatAppearance.BorderSize = 0;
            this.btnFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFolder.Location = new System.Drawing.Point(319, 22);
            this.btnFolder.Name = "btnFolder";
            this.btnFolder.Size = new System.Drawing.Size(103, 22);
            this.btnFolder.TabIndex = 2;
            this.btnFolder.Text = "&Browse";
            this.btnFolder.UseVisualStyleBackColor = true;
            this.btnFolder.Click += new System.EventHandler(this.btnFolder_Click);
            // 
            // btnCategoryDefine
            // 
            this.btnCategoryDefine.BackgroundImage = global::NorveNex.Properties.Resources.categorize;
            this.btnCategoryDefine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCategoryDefine.Enabled = false;
            this.btnCategoryDefine.FlatAppearance.BorderSize = 0;
            this.btnCategoryDefine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCategoryDefine.Location = new System.Drawing.Point(315, 46);
            this.btnCategoryDefine.Name = "btnCategoryDefine";
            this.btnCategoryDefine.Size = new System.Drawing.Size(103, 22);
            this.btnCategoryDefine.TabIndex = 4;
            this.btnCategoryDefine.Text = "Category Define";
            this.btnCategoryDefine.UseVisualStyleBackColor = true;
            this.btnCategoryDefine.Visible = false;
            this.btnCategoryDefine.Click += new System.EventHandler(this.btnCategoryDefine_Click);
            // 
            // radbrowse
            // 
            this.radbrowse.AutoSize = true;
            this.radbrowse.Location = new System.Drawing.Point(9, 1);
            this.radbrowse.Name = "radbrowse";
            this.radbrowse.Size = new System.Drawing.Size(103, 17);
            this.radbrowse.TabIndex = 0;
            this.radbrowse.TabStop = true;
            this.radbrowse.Text = "&Directory Pickup";
            this.radbrowse.UseVisualStyleBackColor = true;
            this.radbrowse.CheckedChanged += new System.EventHandler(this.radbrowse_CheckedChanged);
            // 
            // chkSubFolder
            // 
            this.chkSubFolder.AutoSize = true;
            this.chkSubFolder.Location = new System.Drawing.Point(176, 50);
            this.chkSubFolder.Name = "chkSubFolder";
            this.chkSubFolder.Size = new System.Drawing.Size(125, 17);
            this.chkSubFolder.TabIndex = 3;
            this.chkSubFolder.Text = "Include SubDirectory";
            this.chkSubFolder.UseVisualStyleBackColor = true;
            // 
            // txtFolderName
            // 
            this.txtFolderName.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtFolderName.Location = new System.Drawing.Point(70, 24);
            this.txtFolderName.Name = "txtFolderName";
            this.txtFolderName.ReadOnly = true;
            this.txtFolderName.Size = new System.Drawing.Size(243, 20);
            this.txtFolderName.TabIndex = 1;
            this.txtFolderName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFolderName_KeyPress);
            // 
            // lbldirectory
            // 
            this.lbldirectory.AutoSize = true;
            this.lbldirectory.Location = new System.Drawing.Point(6, 27);
            this.lbldirectory.Name = "lbldirectory";
            this.lbldirectory.Size = new System.Drawing.Size(49, 13);
            this.lbldirectory.TabIndex = 0;
            this.lbldirectory.Text = "Directory";
            // 
            // groupBoxprocess
            // 
            this.groupBoxprocess.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(234)))), ((int)(((byte)(244)))));
            this.groupBoxprocess.Controls.Add(this.lblfailcount);
            this.groupBoxprocess.Controls.Add(this.btnstop);
            this.groupBoxprocess.Controls.Add(this.lblfilename);
            this.groupBoxprocess.Controls.Add(this.lblpasscount);
            this.groupBoxprocess.Location = new System.Drawing.Point(12, 315);
            this.groupBoxprocess.Name = "groupBoxprocess";
            this.groupBoxprocess.Size = new System.Drawing.Size(1007, 95);
            this.groupBoxprocess.TabIndex = 0;
            this.groupBoxprocess.TabStop = false;
            this.groupBoxprocess.Text = "Processing";
            this.groupBoxprocess.Visible = false;
            // 
            // lblfailcount
            // 
            this.lblfailcount.AutoSize = true;
            this.lblfailcount.Location = new System.Drawing.Point(645, 71);
            this.lblfailcount.Name = "lblfailcount";
            this.lblfailcount.Size = new System.Drawing.Size(59, 13);
            this.lblfailcount.TabIndex = 1;
            this.lblfailcount.Text = "Failed Files";
            this.lblfailcount.Visible = false;
            // 
            // btnstop
            // 
            this.btnstop.BackgroundImage = global::NorveNex.Properties.Resources.browse;
            this.btnstop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnstop.FlatAppearance.BorderSize = 0;
            this.btnstop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnstop.Location = new System.Drawing.Point(787, 44);
            this.btnstop.Name = "btnstop";
            this.btnstop.Size = new System.Drawing.Size(103, 22);
            this.btnstop.TabIndex = 2;
            this.btnstop.Text = "StopProcessing";
            this.btnstop.UseVisualStyleBackColor = true;
            this.btnstop.Visible = false;
            this.btnstop.Click += new System.EventHandler(this.btnstop_Click);
            // 
            // lblfilename
            // 
            this.lblfilename.AutoSize = true;
            this.lblfilename.Location = new System.Drawing.Point(16, 30);
            this.lblfilename.Name = "lblfilename";
            this.lblfilename.Size = new System.Drawing.Size(114, 13);
            this.lblfilename.TabIndex = 0;
            this.lblfilename.Text = "Processing Files Name";
            this.lblfilename.Visible = false;
            // 
            // lblpasscount
            // 
            this.lblpasscount.AutoSize = true;
            this.lblpasscount.Location = new System.Drawing.Point(15, 71);
            this.lblpasscount.Name = "lblpasscount";
            this.lblpasscount.Size = new System.Drawing.Size(66, 13);
            this.lblpasscount.TabIndex = 0;
            this.lblpasscount.Text = "Passed Files";
            this.lblpasscount.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(231)))), ((int)(((byte)(243)))));
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.cmbOutPutOption);
            this.groupBox2.Controls.Add(this.outboxBox);
            this.groupBox2.Location = new System.Drawing.Point(479, 70);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(538, 593);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label4.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label4.Location = new System.Drawing.Point(24, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 16);
            this.label4.TabIndex = 1;
            this.label4.Text = "Output Options";
            // 
            // cmbOutPutOption
            // 
            this.cmbOutPutOption.FormattingEnabled = true;
            this.cmbOutPutOption.Items.AddRange(new object[] {
            "CSV File / XML Data",
            "Excel Export 2007",
            "Ms Access",
            "Sql Database",
            "ODBC",
            "SugarCRM",
            "ZohoCRM",
            "Act By Sage CRM",
            "Oracle"});
            this.cmbOutPutOption.Location = new System.Drawing.Point(302, 5);
            this.cmbOutPutOption.Name = "cmbOutPutOption";
            this.cmbOutPutOption.Size = new System.Drawing.Size(158, 21);
            this.cmbOutPutOption.TabIndex = 0;
            this.cmbOutPutOption.SelectedIndexChanged += new System.EventHandler(this.cmbOutPutOption_SelectedIndexChanged);
            // 
            // outboxBox
            // 
            this.outboxBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(191)))), ((int)(((byte)(225)))));
            this.outboxBox.Controls.Add(this.pnlFieldsSelection);
            this.outboxBox.Controls.Add(this.gbStopDuplicate);
            this.outboxBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.outboxBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.outboxBox.Location = new System.Drawing.Point(5, 26);
            this.outboxBox.Name = "outboxBox";
            this.outboxBox.Size = new System.Drawing.Size(528, 551);
            this.outboxBox.TabIndex = 2;
            this.outboxBox.TabStop = false;
            // 
            // pnlFieldsSelection
            // 
            this.pnlFieldsSelection.AutoScroll = true;
            this.pnlFieldsSelection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(234)))), ((int)(((byte)(244)))));
            this.pnlFieldsSelection.Controls.Add(this.chkYear3);
            this.pnlFieldsSelection.Controls.Add(this.chkDegree3);
            this.pnlFieldsSelection.Controls.Add(this.chkUniversity3);
            this.pnlFieldsSelection.Controls.Add(this.chkYear2);
            this.pnlFieldsSelection.Controls.Add(this.chkDegree2);
            this.pnlFieldsSelection.Controls.Add(this.chkUniversity2);
            this.pnlFieldsSelection.Controls.Add(this.chkYear1);
            this.pnlFieldsSelection.Controls.Add(this.chkDegree1);
            this.pnlFieldsSelection.Controls.Add(this.chkUniversity1);
            this.pnlFieldsSelection.Controls.Add(this.chkJobPeriod3);
            this.pnlFieldsSelection.Controls.Add(this.chkJobProfile3);
            this.pnlFieldsSelection.Controls.Add(this.chkEmployer3);
            this.pnlFieldsSelection.Controls.Add(this.chkJobPeriod2);
            this.pnlFieldsSelection.Controls.Add(this.chkJobProfile2);
            this.pnlFieldsSelection.Controls.Add(this.chkEmployer2);
            this.pnlFieldsSelection.Controls.Add(this.chkJobPeriod1);
            this.pnlFieldsSelection.Controls.Add(this.chkJobProfile1);
            this.pnlFieldsSelection.Controls.Add(this.chkEmployer1);
            this.pnlFieldsSelection.Controls.Add(this.cmbskillSegrigation);
            this.pnlFieldsSelection.Controls.Add(this.chkskillSegrigation);
            this.pnlFieldsSelection.Controls.Add(this.chkGapPeriod);
            this.pnlFieldsSelection.Controls.Add(this.cmbGapPeriod);
            this.pnlFieldsSelection.Controls.Add(this.chkTotalExperience);
            this.pnlFieldsSelection.Controls.Add(this.cmbTotalExperience);
            this.pnlFieldsSelection.Controls.Add(this.cmbLanguages);
            this.pnlFieldsSelection.Controls.Add(this.chkLanguages);
            this.pnlFieldsSelection.Controls.Add(this.cmbMobileNo);
            this.pnlFieldsSelection.Controls.Add(this.chkMobileNo);
            this.pnlFieldsSelection.Controls.Add(this.cmbAchivements);
            this.pnlFieldsSelection.Controls.Add(this.chkAchivements);
            this.pnlFieldsSelection.Controls.Add(this.cmbObjectives);
            this.pnlFieldsSelection.Controls.Add(this.chkObjectives);
            this.pnlFieldsSelection.Controls.Add(this.cmbReferance);
            this.pnlFieldsSelection.Controls.Add(this.chkReferance);
            this.pnlFieldsSelection.Controls.Add(this.cmbDlLicenseNo);
            this.pnlFieldsSelection.Controls.Add(this.chkDlLicenseNo);
            this.pnlFieldsSelection.Controls.Add(this.cmbFaxNo);
            this.pnlFieldsSelection.Controls.Add(this.chkFaxNo);
            this.pnlFieldsSelection.Controls.Add(this.cmbMotherName);
            this.pnlFieldsSelection.Controls.Add(this.chkMotherName);
            this.pnlFieldsSelection.Controls.Add(this.cmbHobbies);
            this.pnlFieldsSelection.Controls.Add(this.chkHobbies);
            this.pnlFieldsSelection.Controls.Add(this.cmbJobProfile);
            this.pnlFieldsSelection.Controls.Add(this.chkJobProfiles);
            this.pnlFieldsSelection.Controls.Add(this.cmbCurrentEmployer);
            this.pnlFieldsSelection.Controls.Add(this.chkCurrentEmployer);
            this.pnlFieldsSelection.Controls.Add(this.chkNationality);
            this.pnlFieldsSelection.Controls.Add(this.cmbExpectedSalary);
            this.pnlFieldsSelection.Controls.Add(this.chkExpectedSalary);
            this.pnlFieldsSelection.Controls.Add(this.cmbCurrentSalary);
            this.pnlFieldsSelection.Controls.Add(this.cmbDateOfBirth);
            this.pnlFieldsSelection.Controls.Add(this.chkDateOfBirth);
            this.pnlFieldsSelection.Controls.Add(this.chkcurrentSalary);
            this.pnlFieldsSelection.Controls.Add(this.cmbPassportNo);
            this.pnlFieldsSelection.Controls.Add(this.chkPassportNo);
            this.pnlFieldsSelection.Controls.Add(this.cmbMaritalStatus);
            this.pnlFieldsSelection.Controls.Add(this.chkMaritalStatus);
            this.pnlFieldsSelection.Controls.Add(this.cmbGender);
            this.pnlFieldsSelection.Controls.Add(this.chkGender);
            this.pnlFieldsSelection.Controls.Add(this.cmbNationality);
            this.pnlFieldsSelection.Controls.Add(this.cmbFatherName);
            this.pnlFieldsSelection.Controls.Add(this.chkFatherName);
            this.pnlFieldsSelection.Controls.Add(this.cmbMiddleName);
            this.pnlFieldsSelection.Controls.Add(this.chkMiddleName);
            this.pnlFieldsSelection.Controls.Add(this.chkDetailResume);
            this.pnlFieldsSelection.Controls.Add(this.label18);
            this.pnlFieldsSelection.Controls.Add(this.chkExperience);
            this.pnlFieldsSelection.Controls.Add(this.label8);
            this.pnlFieldsSelection.Controls.Add(this.chkQualification);
            this.pnlFieldsSelection.Controls.Add(this.lbltablefileds);
            this.pnlFieldsSelection.Controls.Add(this.chkSkills);
            this.pnlFieldsSelection.Controls.Add(this.chkFirstName);
            this.pnlFieldsSelection.Controls.Add(this.chkCategory);
            this.pnlFieldsSelection.Controls.Add(this.cmbCategory);
            this.pnlFieldsSelection.Controls.Add(this.cmbEMail);
            this.pnlFieldsSelection.Controls.Add(this.chkZipCode);
            this.pnlFieldsSelection.Controls.Add(this.cmbPhone);
            this.pnlFieldsSelection.Controls.Add(this.chkState);
            this.pnlFieldsSelection.Controls.Add(this.cmbLastName);
            this.pnlFieldsSelection.Controls.Add(this.chkCity);
            this.pnlFieldsSelection.Controls.Add(this.cmbAddress);
            this.pnlFieldsSelection.Controls.Add(this.chkAddress);
            this.pnlFieldsSelection.Controls.Add(this.cmbCity);
            this.pnlFieldsSelection.Controls.Add(this.chkPHone);
            this.pnlFieldsSelection.Controls.Add(this.cmbFirstName);
            this.pnlFieldsSelection.Controls.Add(this.chkEMail);
            this.pnlFieldsSelection.Controls.Add(this.cmbState);
            this.pnlFieldsSelection.Controls.Add(this.chkLastName);
            this.pnlFieldsSelection.Controls.Add(this.cmbZipCode);
            this.pnlFieldsSelection.Controls.Add(this.cmbDetailResume);
            this.pnlFieldsSelection.Controls.Add(this.cmbExperience);
            this.pnlFieldsSelection.Controls.Add(this.cmbQualification);
            this.pnlFieldsSelection.Controls.Add(this.cmbSkills);
            this.pnlFieldsSelection.Location = new System.Drawing.Point(9, 175);
            this.pnlFieldsSelection.Name = "pnlFieldsSelection";
            this.pnlFieldsSelection.Size = new System.Drawing.Size(519, 362);
            this.pnlFieldsSelection.TabIndex = 0;
            // 
            // chkYear3
            // 
            this.chkYear3.AutoSize = true;
            this.chkYear3.Checked = true;
            this.chkYear3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkYear3.Enabled = false;
            this.chkYear3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkYear3.Location = new System.Drawing.Point(4, 696);
            this.chkYear3.Name = "chkYear3";
            this.chkYear3.Size = new System.Drawing.Size(59, 17);
            this.chkYear3.TabIndex = 238;
            this.chkYear3.Text = "Year3";
            this.chkYear3.UseVisualStyleBackColor = true;
            // 
            // chkDegree3
            // 
            this.chkDegree3.AutoSize = true;
            this.chkDegree3.Checked = true;
            this.chkDegree3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDegree3.Enabled = false;
            this.chkDegree3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkDegree3.Location = new System.Drawing.Point(4, 673);
            this.chkDegree3.Name = "chkDegree3";
            this.chkDegree3.Size = new System.Drawing.Size(74, 17);
            this.chkDegree3.TabIndex = 237;
            this.chkDegree3.Text = "Degree3";
            this.chkDegree3.UseVisualStyleBackColor = true;
            // 
            // chkUniversity3
            // 
            this.chkUniversity3.AutoSize = true;
            this.chkUniversity3.Checked = true;
            this.chkUniversity3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUniversity3.Enabled = false;
            this.chkUniversity3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkUniversity3.Location = new System.Drawing.Point(4, 650);
            this.chkUniversity3.Name = "chkUniversity3";
            this.chkUniversity3.Size = new System.Drawing.Size(89, 17);
            this.chkUniversity3.TabIndex = 236;
            this.chkUniversity3.Text = "University3";
            this.chkUniversity3.UseVisualStyleBackColor = true;
            // 
            // chkYear2
            // 
            this.chkYear2.AutoSize = true;
            this.chkYear2.Checked = true;
            this.chkYear2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkYear2.Enabled = false;
            this.chkYear2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkYear2.Location = new System.Drawing.Point(4, 627);
            this.chkYear2.Name = "chkYear2";
            this.chkYear2.Size = new System.Drawing.Size(59, 17);
            this.chkYear2.TabIndex = 235;
            this.chkYear2.Text = "Year2";
            this.chkYear2.UseVisualStyleBackColor = true;
            // 
            // chkDegree2
            // 
            this.chkDegree2.AutoSize = true;
            this.chkDegree2.Checked = true;
            this.chkDegree2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDegree2.Enabled = false;
            this.chkDegree2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkDegree2.Location = new System.Drawing.Point(4, 604);
            this.chkDegree2.Name = "chkDegree2";
            this.chkDegree2.Size = new System.Drawing.Size(74, 17);
            this.chkDegree2.TabIndex = 234;
            this.chkDegree2.Text = "Degree2";
            this.chkDegree2.UseVisualStyleBackColor = true;
            // 
            // chkUniversity2
            // 
            this.chkUniversity2.AutoSize = true;
            this.chkUniversity2.Checked = true;
            this.chkUniversity2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUniversity2.Enabled = false;
            this.chkUniversity2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkUniversity2.Location = new System.Drawing.Point(4, 581);
            this.chkUniversity2.Name = "chkUniversity2";
            this.chkUniversity2.Size = new System.Drawing.Size(89, 17);
            this.chkUniversity2.TabIndex = 233;
            this.chkUniversity2.Text = "University2";
            this.chkUniversity2.UseVisualStyleBackColor = true;
            // 
            // chkYear1
            // 
            this.chkYear1.AutoSize = true;
            this.chkYear1.Checked = true;
            this.chkYear1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkYear1.Enabled = false;
            this.chkYear1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkYear1.Location = new System.Drawing.Point(4, 558);
            this.chkYear1.Name = "chkYear1";
            this.chkYear1.Size = new System.Drawing.Size(59, 17);
            this.chkYear1.TabIndex = 232;
            this.chkYear1.Text = "Year1";
            this.chkYear1.UseVisualStyleBackColor = true;
            // 
            // chkDegree1
            // 
            this.chkDegree1.AutoSize = true;
            this.chkDegree1.Checked = true;
            this.chkDegree1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDegree1.Enabled = false;
            this.chkDegree1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkDegree1.Location = new System.Drawing.Point(4, 535);
            this.chkDegree1.Name = "chkDegree1";
            this.chkDegree1.Size = new System.Drawing.Size(74, 17);
            this.chkDegree1.TabIndex = 231;
            this.chkDegree1.Text = "Degree1";
            this.chkDegree1.UseVisualStyleBackColor = true;
            // 
            // chkUniversity1
            // 
            this.chkUniversity1.AutoSize = true;
            this.chkUniversity1.Checked = true;
            this.chkUniversity1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUniversity1.Enabled = false;
            this.chkUniversity1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkUniversity1.Location = new System.Drawing.Point(4, 512);
            this.chkUniversity1.Name = "chkUniversity1";
            this.chkUniversity1.Size = new System.Drawing.Size(89, 17);
            this.chkUniversity1.TabIndex = 230;
            this.chkUniversity1.Text = "University1";
            this.chkUniversity1.UseVisualStyleBackColor = true;
            // 
            // chkJobPeriod3
            // 
            this.chkJobPeriod3.AutoSize = true;
            this.chkJobPeriod3.Checked = true;
            this.chkJobPeriod3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkJobPeriod3.Enabled = false;
            this.chkJobPeriod3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkJobPeriod3.Location = new System.Drawing.Point(4, 927);
            this.chkJobPeriod3.Name = "chkJobPeriod3";
            this.chkJobPeriod3.Size = new System.Drawing.Size(89, 17);
            this.chkJobPeriod3.TabIndex = 228;
            this.chkJobPeriod3.Text = "JobPeriod3";
            this.chkJobPeriod3.UseVisualStyleBackColor = true;
            // 
            // chkJobProfile3
            // 
            this.chkJobProfile3.AutoSize = true;
            this.chkJobProfile3.Checked = true;
            this.chkJobProfile3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkJobProfile3.Enabled = false;
            this.chkJobProfile3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkJobProfile3.Location = new System.Drawing.Point(4, 904);
            this.chkJobProfile3.Name = "chkJobProfile3";
            this.chkJobProfile3.Size = new System.Drawing.Size(89, 17);
            this.chkJobProfile3.TabIndex = 227;
            this.chkJobProfile3.Text = "JobProfile3";
            this.chkJobProfile3.UseVisualStyleBackColor = true;
            // 
            // chkEmployer3
            // 
            this.chkEmployer3.AutoSize = true;
            this.chkEmployer3.Checked = true;
            this.chkEmployer3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEmployer3.Enabled = false;
            this.chkEmployer3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkEmployer3.Location = new System.Drawing.Point(4, 881);
            this.chkEmployer3.Name = "chkEmployer3";
            this.chkEmployer3.Size = new System.Drawing.Size(84, 17);
            this.chkEmployer3.TabIndex = 226;
            this.chkEmployer3.Text = "Employer3";
            this.chkEmployer3.UseVisualStyleBackColor = true;
            // 
            // chkJobPeriod2
            // 
            this.chkJobPeriod2.AutoSize = true;
            this.chkJobPeriod2.Checked = true;
            this.chkJobPeriod2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkJobPeriod2.Enabled = false;
            this.chkJobPeriod2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkJobPeriod2.Location = new System.Drawing.Point(4, 858);
            this.chkJobPeriod2.Name = "chkJobPeriod2";
            this.chkJobPeriod2.Size = new System.Drawing.Size(89, 17);
            this.chkJobPeriod2.TabIndex = 225;
            this.chkJobPeriod2.Text = "JobPeriod2";
            this.chkJobPeriod2.UseVisualStyleBackColor = true;
            // 
            // chkJobProfile2
            // 
            this.chkJobProfile2.AutoSize = true;
            this.chkJobProfile2.Checked = true;
            this.chkJobProfile2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkJobProfile2.Enabled = false;
            this.chkJobProfile2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkJobProfile2.Location = new System.Drawing.Point(4, 835);
            this.chkJobProfile2.Name = "chkJobProfile2";
            this.chkJobProfile2.Size = new System.Drawing.Size(89, 17);
            this.chkJobProfile2.TabIndex = 224;
            this.chkJobProfile2.Text = "JobProfile2";
            this.chkJobProfile2.UseVisualStyleBackColor = true;
            // 
            // chkEmployer2
            // 
            this.chkEmployer2.AutoSize = true;
            this.chkEmployer2.Checked = true;
            this.chkEmployer2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEmployer2.Enabled = false;
            this.chkEmployer2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkEmployer2.Location = new System.Drawing.Point(4, 812);
            this.chkEmployer2.Name = "chkEmployer2";
            this.chkEmployer2.Size = new System.Drawing.Size(84, 17);
            this.chkEmployer2.TabIndex = 223;
            this.chkEmployer2.Text = "Employer2";
            this.chkEmployer2.UseVisualStyleBackColor = true;
            // 
            // chkJobPeriod1
            // 
            this.chkJobPeriod1.AutoSize = true;
            this.chkJobPeriod1.Checked = true;
            this.chkJobPeriod1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkJobPeriod1.Enabled = false;
            this.chkJobPeriod1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkJobPeriod1.Location = new System.Drawing.Point(4, 789);
            this.chkJobPeriod1.Name = "chkJobPeriod1";
            this.chkJobPeriod1.Size = new System.Drawing.Size(89, 17);
            this.chkJobPeriod1.TabIndex = 222;
            this.chkJobPeriod1.Text = "JobPeriod1";
            this.chkJobPeriod1.UseVisualStyleBackColor = true;
            // 
            // chkJobProfile1
            // 
            this.chkJobProfile1.AutoSize = true;
            this.chkJobProfile1.Checked = true;
            this.chkJobProfile1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkJobProfile1.Enabled = false;
            this.chkJobProfile1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkJobProfile1.Location = new System.Drawing.Point(4, 766);
            this.chkJobProfile1.Name = "chkJobProfile1";
            this.chkJobProfile1.Size = new System.Drawing.Size(89, 17);
            this.chkJobProfile1.TabIndex = 221;
            this.chkJobProfile1.Text = "JobProfile1";
            this.chkJobProfile1.UseVisualStyleBackColor = true;
            // 
            // chkEmployer1
            // 
            this.chkEmployer1.AutoSize = true;
            this.chkEmployer1.Checked = true;
            this.chkEmployer1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEmployer1.Enabled = false;
            this.chkEmployer1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkEmployer1.Location = new System.Drawing.Point(4, 743);
            this.chkEmployer1.Name = "chkEmployer1";
            this.chkEmployer1.Size = new System.Drawing.Size(84, 17);
            this.chkEmployer1.TabIndex = 220;
            this.chkEmployer1.Text = "Employer1";
            this.chkEmployer1.UseVisualStyleBackColor = true;
            // 
            // cmbskillSegrigation
            // 
            this.cmbskillSegrigation.Enabled = false;
            this.cmbskillSegrigation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbskillSegrigation.FormattingEnabled = true;
            this.cmbskillSegrigation.Location = new System.Drawing.Point(137, 466);
            this.cmbskillSegrigation.Name = "cmbskillSegrigation";
            this.cmbskillSegrigation.Size = new System.Drawing.Size(354, 21);
            this.cmbskillSegrigation.TabIndex = 76;
            // 
            // chkskillSegrigation
            // 
            this.chkskillSegrigation.AutoSize = true;
            this.chkskillSegrigation.Checked = true;
            this.chkskillSegrigation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkskillSegrigation.Enabled = false;
            this.chkskillSegrigation.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkskillSegrigation.Location = new System.Drawing.Point(3, 466);
            this.chkskillSegrigation.Name = "chkskillSegrigation";
            this.chkskillSegrigation.Size = new System.Drawing.Size(122, 17);
            this.chkskillSegrigation.TabIndex = 75;
            this.chkskillSegrigation.Text = "Skill Segregation";
            this.chkskillSegrigation.UseVisualStyleBackColor = true;
            this.chkskillSegrigation.CheckedChanged += new System.EventHandler(this.chkskillSegrigation_CheckedChanged);
            // 
            // chkGapPeriod
            // 
            this.chkGapPeriod.AutoSize = true;
            this.chkGapPeriod.Checked = true;
            this.chkGapPeriod.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGapPeriod.Enabled = false;
            this.chkGapPeriod.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkGapPeriod.Location = new System.Drawing.Point(4, 970);
            this.chkGapPeriod.Name = "chkGapPeriod";
            this.chkGapPeriod.Size = new System.Drawing.Size(89, 17);
            this.chkGapPeriod.TabIndex = 71;
            this.chkGapPeriod.Text = "&Gap Period";
            this.chkGapPeriod.UseVisualStyleBackColor = true;
            this.chkGapPeriod.CheckedChanged += new System.EventHandler(this.chkGapPeriod_CheckedChanged);
            // 
            // cmbGapPeriod
            // 
            this.cmbGapPeriod.Enabled = false;
            this.cmbGapPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGapPeriod.FormattingEnabled = true;
            this.cmbGapPeriod.Location = new System.Drawing.Point(138, 969);
            this.cmbGapPeriod.Name = "cmbGapPeriod";
            this.cmbGapPeriod.Size = new System.Drawing.Size(354, 21);
            this.cmbGapPeriod.TabIndex = 72;
            // 
            // chkTotalExperience
            // 
            this.chkTotalExperience.AutoSize = true;
            this.chkTotalExperience.Checked = true;
            this.chkTotalExperience.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTotalExperience.Enabled = false;
            this.chkTotalExperience.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkTotalExperience.Location = new System.Drawing.Point(4, 945);
            this.chkTotalExperience.Name = "chkTotalExperience";
            this.chkTotalExperience.Size = new System.Drawing.Size(84, 17);
            this.chkTotalExperience.TabIndex = 69;
            this.chkTotalExperience.Text = "&Total Exp.";
            this.chkTotalExperience.UseVisualStyleBackColor = true;
            this.chkTotalExperience.CheckedChanged += new System.EventHandler(this.chkTotalExperience_CheckedChanged);
            // 
            // cmbTotalExperience
            // 
            this.cmbTotalExperience.Enabled = false;
            this.cmbTotalExperience.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTotalExperience.FormattingEnabled = true;
            this.cmbTotalExperience.Location = new System.Drawing.Point(138, 944);
            this.cmbTotalExperience.Name = "cmbTotalExperience";
            this.cmbTotalExperience.Size = new System.Drawing.Size(354, 21);
            this.cmbTotalExperience.TabIndex = 70;
            // 
            // cmbLanguages
            // 
            this.cmbLanguages.Enabled = false;
            this.cmbLanguages.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLanguages.FormattingEnabled = true;
            this.cmbLanguages.Location = new System.Drawing.Point(139, 1272);
            this.cmbLanguages.Name = "cmbLanguages";
            this.cmbLanguages.Size = new System.Drawing.Size(354, 21);
            this.cmbLanguages.TabIndex = 68;
            // 
            // chkLanguages
            // 
            this.chkLanguages.AutoSize = true;
            this.chkLanguages.Checked = true;
            this.chkLanguages.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLanguages.Enabled = false;
            this.chkLanguages.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkLanguages.Location = new System.Drawing.Point(4, 1274);
            this.chkLanguages.Name = "chkLanguages";
            this.chkLanguages.Size = new System.Drawing.Size(88, 17);
            this.chkLanguages.TabIndex = 67;
            this.chkLanguages.Text = "&Languages";
            this.chkLanguages.UseVisualStyleBackColor = true;
            this.chkLanguages.CheckedChanged += new System.EventHandler(this.chkLanguages_CheckedChanged);
            // 
            // cmbMobileNo
            // 
            this.cmbMobileNo.Enabled = false;
            this.cmbMobileNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMobileNo.FormattingEnabled = true;
            this.cmbMobileNo.Location = new System.Drawing.Point(139, 1249);
            this.cmbMobileNo.Name = "cmbMobileNo";
            this.cmbMobileNo.Size = new System.Drawing.Size(354, 21);
            this.cmbMobileNo.TabIndex = 66;
            // 
            // chkMobileNo
            // 
            this.chkMobileNo.AutoSize = true;
            this.chkMobileNo.Checked = true;
            this.chkMobileNo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMobileNo.Enabled = false;
            this.chkMobileNo.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkMobileNo.Location = new System.Drawing.Point(3, 1251);
            this.chkMobileNo.Name = "chkMobileNo";
            this.chkMobileNo.Size = new System.Drawing.Size(83, 17);
            this.chkMobileNo.TabIndex = 65;
            this.chkMobileNo.Text = "Mobile No";
            this.chkMobileNo.UseVisualStyleBackColor = true;
            this.chkMobileNo.CheckedChanged += new System.EventHandler(this.chkMobileNo_CheckedChanged);
            // 
            // cmbAchivements
            // 
            this.cmbAchivements.Enabled = false;
            this.cmbAchivements.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAchivements.FormattingEnabled = true;
            this.cmbAchivements.Location = new System.Drawing.Point(139, 1226);
            this.cmbAchivements.Name = "cmbAchivements";
            this.cmbAchivements.Size = new System.Drawing.Size(354, 21);
            this.cmbAchivements.TabIndex = 64;
            // 
            // chkAchivements
            // 
            this.chkAchivements.AutoSize = true;
            this.chkAchivements.Checked = true;
            this.chkAchivements.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAchivements.Enabled = false;
            this.chkAchivements.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkAchivements.Location = new System.Drawing.Point(3, 1228);
            this.chkAchivements.Name = "chkAchivements";
            this.chkAchivements.Size = new System.Drawing.Size(105, 17);
            this.chkAchivements.TabIndex = 63;
            this.chkAchivements.Text = "&Achievements";
            this.chkAchivements.UseVisualStyleBackColor = true;
            this.chkAchivements.CheckedChanged += new System.EventHandler(this.chkAchivements_CheckedChanged);
            // 
            // cmbObjectives
            // 
            this.cmbObjectives.Enabled = false;
            this.cmbObjectives.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbObjectives.FormattingEnabled = true;
            this.cmbObjectives.Location = new System.Drawing.Point(139, 1203);
            this.cmbObjectives.Name = "cmbObjectives";
            this.cmbObjectives.Size = new System.Drawing.Size(354, 21);
            this.cmbObjectives.TabIndex = 62;
            // 
            // chkObjectives
            // 
            this.chkObjectives.AutoSize = true;
            this.chkObjectives.Checked = true;
            this.chkObjectives.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkObjectives.Enabled = false;
            this.chkObjectives.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkObjectives.Location = new System.Drawing.Point(3, 1205);
            this.chkObjectives.Name = "chkObjectives";
            this.chkObjectives.Size = new System.Drawing.Size(86, 17);
            this.chkObjectives.TabIndex = 61;
            this.chkObjectives.Text = "&Objectives";
            this.chkObjectives.UseVisualStyleBackColor = true;
            this.chkObjectives.CheckedChanged += new System.EventHandler(this.chkObjectives_CheckedChanged);
            // 
            // cmbReferance
            // 
            this.cmbReferance.Enabled = false;
            this.cmbReferance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbReferance.FormattingEnabled = true;
            this.cmbReferance.Location = new System.Drawing.Point(139, 1178);
            this.cmbReferance.Name = "cmbReferance";
            this.cmbReferance.Size = new System.Drawing.Size(354, 21);
            this.cmbReferance.TabIndex = 60;
            // 
            // chkReferance
            // 
            this.chkReferance.AutoSize = true;
            this.chkReferance.Checked = true;
            this.chkReferance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReferance.Enabled = false;
            this.chkReferance.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkReferance.Location = new System.Drawing.Point(3, 1182);
            this.chkReferance.Name = "chkReferance";
            this.chkReferance.Size = new System.Drawing.Size(95, 17);
            this.chkReferance.TabIndex = 59;
            this.chkReferance.Text = "&References ";
            this.chkReferance.UseVisualStyleBackColor = true;
            this.chkReferance.CheckedChanged += new System.EventHandler(this.chkReferance_CheckedChanged);
            // 
            // cmbDlLicenseNo
            // 
            this.cmbDlLicenseNo.Enabled = false;
            this.cmbDlLicenseNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDlLicenseNo.FormattingEnabled = true;
            this.cmbDlLicenseNo.Location = new System.Drawing.Point(139, 1153);
            this.cmbDlLicenseNo.Name = "cmbDlLicenseNo";
            this.cmbDlLicenseNo.Size = new System.Drawing.Size(354, 21);
            this.cmbDlLicenseNo.TabIndex = 58;
            // 
            // chkDlLicenseNo
            // 
            this.chkDlLicenseNo.AutoSize = true;
            this.chkDlLicenseNo.Checked = true;
            this.chkDlLicenseNo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDlLicenseNo.Enabled = false;
            this.chkDlLicenseNo.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkDlLicenseNo.Location = new System.Drawing.Point(3, 1156);
            this.chkDlLicenseNo.Name = "chkDlLicenseNo";
            this.chkDlLicenseNo.Size = new System.Drawing.Size(114, 17);
            this.chkDlLicenseNo.TabIndex = 57;
            this.chkDlLicenseNo.Text = "Dl. License No.";
            this.chkDlLicenseNo.UseVisualStyleBackColor = true;
            this.chkDlLicenseNo.CheckedChanged += new System.EventHandler(this.chkDlLicenseNo_CheckedChanged);
            // 
            // cmbFaxNo
            // 
            this.cmbFaxNo.Enabled = false;
            this.cmbFaxNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFaxNo.FormattingEnabled = true;
            this.cmbFaxNo.Location = new System.Drawing.Point(139, 1129);
            this.cmbFaxNo.Name = "cmbFaxNo";
            this.cmbFaxNo.Size = new System.Drawing.Size(354, 21);
            this.cmbFaxNo.TabIndex = 56;
            // 
            // chkFaxNo
            // 
            this.chkFaxNo.AutoSize = true;
            this.chkFaxNo.Checked = true;
            this.chkFaxNo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFaxNo.Enabled = false;
            this.chkFaxNo.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkFaxNo.Location = new System.Drawing.Point(4, 1133);
            this.chkFaxNo.Name = "chkFaxNo";
            this.chkFaxNo.Size = new System.Drawing.Size(66, 17);
            this.chkFaxNo.TabIndex = 55;
            this.chkFaxNo.Text = "Fax No";
            this.chkFaxNo.UseVisualStyleBackColor = true;
            this.chkFaxNo.CheckedChanged += new System.EventHandler(this.chkFaxNo_CheckedChanged);
            // 
            // cmbMotherName
            // 
            this.cmbMotherName.Enabled = false;
            this.cmbMotherName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMotherName.FormattingEnabled = true;
            this.cmbMotherName.Location = new System.Drawing.Point(139, 1102);
            this.cmbMotherName.Name = "cmbMotherName";
            this.cmbMotherName.Size = new System.Drawing.Size(354, 21);
            this.cmbMotherName.TabIndex = 54;
            // 
            // chkMotherName
            // 
            this.chkMotherName.AutoSize = true;
            this.chkMotherName.Checked = true;
            this.chkMotherName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMotherName.Enabled = false;
            this.chkMotherName.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkMotherName.Location = new System.Drawing.Point(4, 1106);
            this.chkMotherName.Name = "chkMotherName";
            this.chkMotherName.Size = new System.Drawing.Size(110, 17);
            this.chkMotherName.TabIndex = 53;
            this.chkMotherName.Text = "&Mother\'s Name";
            this.chkMotherName.UseVisualStyleBackColor = true;
            this.chkMotherName.CheckedChanged += new System.EventHandler(this.chkMotherName_CheckedChanged);
            // 
            // cmbHobbies
            // 
            this.cmbHobbies.Enabled = false;
            this.cmbHobbies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbHobbies.FormattingEnabled = true;
            this.cmbHobbies.Location = new System.Drawing.Point(139, 1295);
            this.cmbHobbies.Name = "cmbHobbies";
            this.cmbHobbies.Size = new System.Drawing.Size(354, 21);
            this.cmbHobbies.TabIndex = 52;
            // 
            // chkHobbies
            // 
            this.chkHobbies.AutoSize = true;
            this.chkHobbies.Checked = true;
            this.chkHobbies.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHobbies.Enabled = false;
            this.chkHobbies.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkHobbies.Location = new System.Drawing.Point(4, 1297);
            this.chkHobbies.Name = "chkHobbies";
            this.chkHobbies.Size = new System.Drawing.Size(72, 17);
            this.chkHobbies.TabIndex = 51;
            this.chkHobbies.Text = "&Hobbies";
            this.chkHobbies.UseVisualStyleBackColor = true;
            this.chkHobbies.CheckedChanged += new System.EventHandler(this.chkHobbies_CheckedChanged);
            // 
            // cmbJobProfile
            // 
            this.cmbJobProfile.Enabled = false;
            this.cmbJobProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbJobProfile.FormattingEnabled = true;
            this.cmbJobProfile.Location = new System.Drawing.Point(139, 1027);
            this.cmbJobProfile.Name = "cmbJobProfile";
            this.cmbJobProfile.Size = new System.Drawing.Size(354, 21);
            this.cmbJobProfile.TabIndex = 48;
            // 
            // chkJobProfiles
            // 
            this.chkJobProfiles.AutoSize = true;
            this.chkJobProfiles.Checked = true;
            this.chkJobProfiles.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkJobProfiles.Enabled = false;
            this.chkJobProfiles.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkJobProfiles.Location = new System.Drawing.Point(4, 1029);
            this.chkJobProfiles.Name = "chkJobProfiles";
            this.chkJobProfiles.Size = new System.Drawing.Size(86, 17);
            this.chkJobProfiles.TabIndex = 47;
            this.chkJobProfiles.Text = "Job Profile";
            this.chkJobProfiles.UseVisualStyleBackColor = true;
            this.chkJobProfiles.CheckedChanged += new System.EventHandler(this.chkJobProfiles_CheckedChanged);
            // 
            // cmbCurrentEmployer
            // 
            this.cmbCurrentEmployer.Enabled = false;
            this.cmbCurrentEmployer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCurrentEmployer.FormattingEnabled = true;
            this.cmbCurrentEmployer.Location = new System.Drawing.Point(138, 996);
            this.cmbCurrentEmployer.Name = "cmbCurrentEmployer";
            this.cmbCurrentEmployer.Size = new System.Drawing.Size(354, 21);
            this.cmbCurrentEmployer.TabIndex = 46;
            // 
            // chkCurrentEmployer
            // 
            this.chkCurrentEmployer.AutoSize = true;
            this.chkCurrentEmployer.Checked = true;
            this.chkCurrentEmployer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCurrentEmployer.Enabled = false;
            this.chkCurrentEmployer.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkCurrentEmployer.Location = new System.Drawing.Point(4, 998);
            this.chkCurrentEmployer.Name = "chkCurrentEmployer";
            this.chkCurrentEmployer.Size = new System.Drawing.Size(122, 17);
            this.chkCurrentEmployer.TabIndex = 45;
            this.chkCurrentEmployer.Text = "&Current Employer";
            this.chkCurrentEmployer.UseVisualStyleBackColor = true;
            this.chkCurrentEmployer.CheckedChanged += new System.EventHandler(this.chkCurrentEmployer_CheckedChanged);
            // 
            // chkNationality
            // 
            this.chkNationality.AutoSize = true;
            this.chkNationality.Checked = true;
            this.chkNationality.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNationality.Enabled = false;
            this.chkNationality.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkNationality.Location = new System.Drawing.Point(4, 155);
            this.chkNationality.Name = "chkNationality";
            this.chkNationality.Size = new System.Drawing.Size(86, 17);
            this.chkNationality.TabIndex = 9;
            this.chkNationality.Text = "&Nationality";
            this.chkNationality.UseVisualStyleBackColor = true;
            this.chkNationality.CheckedChanged += new System.EventHandler(this.chkNationality_CheckedChanged);
            // 
            // cmbExpectedSalary
            // 
            this.cmbExpectedSalary.Enabled = false;
            this.cmbExpectedSalary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbExpectedSalary.FormattingEnabled = true;
            this.cmbExpectedSalary.Location = new System.Drawing.Point(139, 1079);
            this.cmbExpectedSalary.Name = "cmbExpectedSalary";
            this.cmbExpectedSalary.Size = new System.Drawing.Size(354, 21);
            this.cmbExpectedSalary.TabIndex = 1;
            // 
            // chkExpectedSalary
            // 
            this.chkExpectedSalary.AutoSize = true;
            this.chkExpectedSalary.Checked = true;
            this.chkExpectedSalary.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExpectedSalary.Enabled = false;
            this.chkExpectedSalary.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkExpectedSalary.Location = new System.Drawing.Point(4, 1083);
            this.chkExpectedSalary.Name = "chkExpectedSalary";
            this.chkExpectedSalary.Size = new System.Drawing.Size(118, 17);
            this.chkExpectedSalary.TabIndex = 0;
            this.chkExpectedSalary.Text = "&Expected Salary";
            this.chkExpectedSalary.UseVisualStyleBackColor = true;
            this.chkExpectedSalary.CheckedChanged += new System.EventHandler(this.chkExpectedSalary_CheckedChanged);
            // 
            // cmbCurrentSalary
            // 
            this.cmbCurrentSalary.Enabled = false;
            this.cmbCurrentSalary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCurrentSalary.FormattingEnabled = true;
            this.cmbCurrentSalary.Location = new System.Drawing.Point(139, 1054);
            this.cmbCurrentSalary.Name = "cmbCurrentSalary";
            this.cmbCurrentSalary.Size = new System.Drawing.Size(354, 21);
            this.cmbCurrentSalary.TabIndex = 50;
            // 
            // cmbDateOfBirth
            // 
            this.cmbDateOfBirth.Enabled = false;
            this.cmbDateOfBirth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDateOfBirth.FormattingEnabled = true;
            this.cmbDateOfBirth.Location = new System.Drawing.Point(137, 249);
            this.cmbDateOfBirth.Name = "cmbDateOfBirth";
            this.cmbDateOfBirth.Size = new System.Drawing.Size(354, 21);
            this.cmbDateOfBirth.TabIndex = 18;
            // 
            // chkDateOfBirth
            // 
            this.chkDateOfBirth.AutoSize = true;
            this.chkDateOfBirth.Checked = true;
            this.chkDateOfBirth.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDateOfBirth.Enabled = false;
            this.chkDateOfBirth.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkDateOfBirth.Location = new System.Drawing.Point(4, 249);
            this.chkDateOfBirth.Name = "chkDateOfBirth";
            this.chkDateOfBirth.Size = new System.Drawing.Size(98, 17);
            this.chkDateOfBirth.TabIndex = 17;
            this.chkDateOfBirth.Text = "Date of Birth";
            this.chkDateOfBirth.UseVisualStyleBackColor = true;
            this.chkDateOfBirth.CheckedChanged += new System.EventHandler(this.chkDateOfBirth_CheckedChanged);
            // 
            // chkcurrentSalary
            // 
            this.chkcurrentSalary.AutoSize = true;
            this.chkcurrentSalary.Checked = true;
            this.chkcurrentSalary.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkcurrentSalary.Enabled = false;
            this.chkcurrentSalary.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkcurrentSalary.Location = new System.Drawing.Point(4, 1056);
            this.chkcurrentSalary.Name = "chkcurrentSalary";
            this.chkcurrentSalary.Size = new System.Drawing.Size(106, 17);
            this.chkcurrentSalary.TabIndex = 49;
            this.chkcurrentSalary.Text = "Current Salary";
            this.chkcurrentSalary.UseVisualStyleBackColor = true;
            this.chkcurrentSalary.CheckedChanged += new System.EventHandler(this.chkcurrentSalary_CheckedChanged);
            // 
            // cmbPassportNo
            // 
            this.cmbPassportNo.Enabled = false;
            this.cmbPassportNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPassportNo.FormattingEnabled = true;
            this.cmbPassportNo.Location = new System.Drawing.Point(137, 225);
            this.cmbPassportNo.Name = "cmbPassportNo";
            this.cmbPassportNo.Size = new System.Drawing.Size(354, 21);
            this.cmbPassportNo.TabIndex = 16;
            // 
            // chkPassportNo
            // 
            this.chkPassportNo.AutoSize = true;
            this.chkPassportNo.Checked = true;
            this.chkPassportNo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPassportNo.Enabled = false;
            this.chkPassportNo.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkPassportNo.Location = new System.Drawing.Point(4, 225);
            this.chkPassportNo.Name = "chkPassportNo";
            this.chkPassportNo.Size = new System.Drawing.Size(95, 17);
            this.chkPassportNo.TabIndex = 15;
            this.chkPassportNo.Text = "&Passport No";
            this.chkPassportNo.UseVisualStyleBackColor = true;
            this.chkPassportNo.CheckedChanged += new System.EventHandler(this.chkPassportNo_CheckedChanged);
            // 
            // cmbMaritalStatus
            // 
            this.cmbMaritalStatus.Enabled = false;
            this.cmbMaritalStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMaritalStatus.FormattingEnabled = true;
            this.cmbMaritalStatus.Location = new System.Drawing.Point(137, 201);
            this.cmbMaritalStatus.Name = "cmbMaritalStatus";
            this.cmbMaritalStatus.Size = new System.Drawing.Size(354, 21);
            this.cmbMaritalStatus.TabIndex = 14;
            // 
            // chkMaritalStatus
            // 
            this.chkMaritalStatus.AutoSize = true;
            this.chkMaritalStatus.Checked = true;
            this.chkMaritalStatus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMaritalStatus.Enabled = false;
            this.chkMaritalStatus.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkMaritalStatus.Location = new System.Drawing.Point(4, 201);
            this.chkMaritalStatus.Name = "chkMaritalStatus";
            this.chkMaritalStatus.Size = new System.Drawing.Size(104, 17);
            this.chkMaritalStatus.TabIndex = 13;
            this.chkMaritalStatus.Text = "Marital Status";
            this.chkMaritalStatus.UseVisualStyleBackColor = true;
            this.chkMaritalStatus.CheckedChanged += new System.EventHandler(this.chkMaritalStatus_CheckedChanged);
            // 
            // cmbGender
            // 
            this.cmbGender.Enabled = false;
            this.cmbGender.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGender.FormattingEnabled = true;
            this.cmbGender.Location = new System.Drawing.Point(137, 177);
            this.cmbGender.Name = "cmbGender";
            this.cmbGender.Size = new System.Drawing.Size(354, 21);
            this.cmbGender.TabIndex = 12;
            // 
            // chkGender
            // 
            this.chkGender.AutoSize = true;
            this.chkGender.Checked = true;
            this.chkGender.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGender.Enabled = false;
            this.chkGender.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkGender.Location = new System.Drawing.Point(4, 177);
            this.chkGender.Name = "chkGender";
            this.chkGender.Size = new System.Drawing.Size(67, 17);
            this.chkGender.TabIndex = 11;
            this.chkGender.Text = "Gender";
            this.chkGender.UseVisualStyleBackColor = true;
            this.chkGender.CheckedChanged += new System.EventHandler(this.chkGender_CheckedChanged);
            // 
            // cmbNationality
            // 
            this.cmbNationality.Enabled = false;
            this.cmbNationality.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbNationality.FormattingEnabled = true;
            this.cmbNationality.Location = new System.Drawing.Point(137, 155);
            this.cmbNationality.Name = "cmbNationality";
            this.cmbNationality.Size = new System.Drawing.Size(354, 21);
            this.cmbNationality.TabIndex = 10;
            // 
            // cmbFatherName
            // 
            this.cmbFatherName.Enabled = false;
            this.cmbFatherName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFatherName.FormattingEnabled = true;
            this.cmbFatherName.Location = new System.Drawing.Point(137, 132);
            this.cmbFatherName.Name = "cmbFatherName";
            this.cmbFatherName.Size = new System.Drawing.Size(354, 21);
            this.cmbFatherName.TabIndex = 8;
            // 
            // chkFatherName
            // 
            this.chkFatherName.AutoSize = true;
            this.chkFatherName.Checked = true;
            this.chkFatherName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFatherName.Enabled = false;
            this.chkFatherName.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkFatherName.Location = new System.Drawing.Point(4, 132);
            this.chkFatherName.Name = "chkFatherName";
            this.chkFatherName.Size = new System.Drawing.Size(107, 17);
            this.chkFatherName.TabIndex = 7;
            this.chkFatherName.Text = "&Father\'s Name";
            this.chkFatherName.UseVisualStyleBackColor = true;
            this.chkFatherName.CheckedChanged += new System.EventHandler(this.chkFatherName_CheckedChanged);
            // 
            // cmbMiddleName
            // 
            this.cmbMiddleName.Enabled = false;
            this.cmbMiddleName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMiddleName.FormattingEnabled = true;
            this.cmbMiddleName.Location = new System.Drawing.Point(137, 84);
            this.cmbMiddleName.Name = "cmbMiddleName";
            this.cmbMiddleName.Size = new System.Drawing.Size(354, 21);
            this.cmbMiddleName.TabIndex = 4;
            // 
            // chkMiddleName
            // 
            this.chkMiddleName.AutoSize = true;
            this.chkMiddleName.Checked = true;
            this.chkMiddleName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMiddleName.Enabled = false;
            this.chkMiddleName.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkMiddleName.Location = new System.Drawing.Point(4, 84);
            this.chkMiddleName.Name = "chkMiddleName";
            this.chkMiddleName.Size = new System.Drawing.Size(99, 17);
            this.chkMiddleName.TabIndex = 3;
            this.chkMiddleName.Text = "&Middle Name";
            this.chkMiddleName.UseVisualStyleBackColor = true;
            this.chkMiddleName.CheckedChanged += new System.EventHandler(this.chkMiddleName_CheckedChanged);
            // 
            // chkDetailResume
            // 
            this.chkDetailResume.AutoSize = true;
            this.chkDetailResume.Checked = true;
            this.chkDetailResume.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDetailResume.Enabled = false;
            this.chkDetailResume.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkDetailResume.Location = new System.Drawing.Point(4, 1322);
            this.chkDetailResume.Name = "chkDetailResume";
            this.chkDetailResume.Size = new System.Drawing.Size(108, 17);
            this.chkDetailResume.TabIndex = 43;
            this.chkDetailResume.Text = "&Detail Resume";
            this.chkDetailResume.UseVisualStyleBackColor = true;
            this.chkDetailResume.CheckedChanged += new System.EventHandler(this.chkDetailResume_CheckedChanged);
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.label18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label18.Location = new System.Drawing.Point(2, 9);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(503, 20);
            this.label18.TabIndex = 0;
            this.label18.Text = "Please Select the corresponding database fields matching with processed resume f" +
    "ields.";
            // 
            // chkExperience
            // 
            this.chkExperience.AutoSize = true;
            this.chkExperience.Checked = true;
            this.chkExperience.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExperience.Enabled = false;
            this.chkExperience.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkExperience.Location = new System.Drawing.Point(4, 721);
            this.chkExperience.Name = "chkExperience";
            this.chkExperience.Size = new System.Drawing.Size(89, 17);
            this.chkExperience.TabIndex = 37;
            this.chkExperience.Text = "&Experience";
            this.chkExperience.UseVisualStyleBackColor = true;
            this.chkExperience.CheckedChanged += new System.EventHandler(this.chkExperience_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(29, 42);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Processed Field";
            // 
            // chkQualification
            // 
            this.chkQualification.AutoSize = true;
            this.chkQualification.Checked = true;
            this.chkQualification.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkQualification.Enabled = false;
            this.chkQualification.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkQualification.Location = new System.Drawing.Point(3, 489);
            this.chkQualification.Name = "chkQualification";
            this.chkQualification.Size = new System.Drawing.Size(97, 17);
            this.chkQualification.TabIndex = 35;
            this.chkQualification.Text = "&Qualification";
            this.chkQualification.UseVisualStyleBackColor = true;
            this.chkQualification.CheckedChanged += new System.EventHandler(this.chkQualification_CheckedChanged);
            // 
            // lbltablefileds
            // 
            this.lbltablefileds.AutoSize = true;
            this.lbltablefileds.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lbltablefileds.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbltablefileds.Location = new System.Drawing.Point(178, 42);
            this.lbltablefileds.Name = "lbltablefileds";
            this.lbltablefileds.Size = new System.Drawing.Size(105, 15);
            this.lbltablefileds.TabIndex = 2;
            this.lbltablefileds.Text = "Table Field Name";
            // 
            // chkSkills
            // 
            this.chkSkills.AutoSize = true;
            this.chkSkills.Checked = true;
            this.chkSkills.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSkills.Enabled = false;
            this.chkSkills.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkSkills.Location = new System.Drawing.Point(4, 442);
            this.chkSkills.Name = "chkSkills";
            this.chkSkills.Size = new System.Drawing.Size(56, 17);
            this.chkSkills.TabIndex = 33;
            this.chkSkills.Text = "&Skills";
            this.chkSkills.UseVisualStyleBackColor = true;
            this.chkSkills.CheckedChanged += new System.EventHandler(this.chkSkills_CheckedChanged);
            // 
            // chkFirstName
            // 
            this.chkFirstName.AutoSize = true;
            this.chkFirstName.Checked = true;
            this.chkFirstName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFirstName.Enabled = false;
            this.chkFirstName.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkFirstName.Location = new System.Drawing.Point(4, 60);
            this.chkFirstName.Name = "chkFirstName";
            this.chkFirstName.Size = new System.Drawing.Size(86, 17);
            this.chkFirstName.TabIndex = 1;
            this.chkFirstName.Text = "&First Name";
            this.chkFirstName.UseVisualStyleBackColor = true;
            this.chkFirstName.CheckedChanged += new System.EventHandler(this.chkFirstName_CheckedChanged);
            // 
            // chkCategory
            // 
            this.chkCategory.AutoSize = true;
            this.chkCategory.Checked = true;
            this.chkCategory.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCategory.Enabled = false;
            this.chkCategory.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkCategory.Location = new System.Drawing.Point(3, 420);
            this.chkCategory.Name = "chkCategory";
            this.chkCategory.Size = new System.Drawing.Size(76, 17);
            this.chkCategory.TabIndex = 31;
            this.chkCategory.Text = "&Category";
            this.chkCategory.UseVisualStyleBackColor = true;
            this.chkCategory.CheckedChanged += new System.EventHandler(this.chkCategory_CheckedChanged);
            // 
            // cmbCategory
            // 
            this.cmbCategory.Enabled = false;
            this.cmbCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new System.Drawing.Point(137, 420);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(354, 21);
            this.cmbCategory.TabIndex = 32;
            // 
            // cmbEMail
            // 
            this.cmbEMail.Enabled = false;
            this.cmbEMail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbEMail.FormattingEnabled = true;
            this.cmbEMail.Location = new System.Drawing.Point(137, 274);
            this.cmbEMail.Name = "cmbEMail";
            this.cmbEMail.Size = new System.Drawing.Size(354, 21);
            this.cmbEMail.TabIndex = 20;
            // 
            // chkZipCode
            // 
            this.chkZipCode.AutoSize = true;
            this.chkZipCode.Checked = true;
            this.chkZipCode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkZipCode.Enabled = false;
            this.chkZipCode.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkZipCode.Location = new System.Drawing.Point(3, 399);
            this.chkZipCode.Name = "chkZipCode";
            this.chkZipCode.Size = new System.Drawing.Size(77, 17);
            this.chkZipCode.TabIndex = 29;
            this.chkZipCode.Text = "&Zip Code";
            this.chkZipCode.UseVisualStyleBackColor = true;
            this.chkZipCode.CheckedChanged += new System.EventHandler(this.chkZipCode_CheckedChanged);
            // 
            // cmbPhone
            // 
            this.cmbPhone.Enabled = false;
            this.cmbPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPhone.FormattingEnabled = true;
            this.cmbPhone.Location = new System.Drawing.Point(137, 298);
            this.cmbPhone.Name = "cmbPhone";
            this.cmbPhone.Size = new System.Drawing.Size(354, 21);
            this.cmbPhone.TabIndex = 22;
            // 
            // chkState
            // 
            this.chkState.AutoSize = true;
            this.chkState.Checked = true;
            this.chkState.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkState.Enabled = false;
            this.chkState.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkState.Location = new System.Drawing.Point(3, 373);
            this.chkState.Name = "chkState";
            this.chkState.Size = new System.Drawing.Size(56, 17);
            this.chkState.TabIndex = 27;
            this.chkState.Text = "&State";
            this.chkState.UseVisualStyleBackColor = true;
            this.chkState.CheckedChanged += new System.EventHandler(this.chkState_CheckedChanged);
            // 
            // cmbLastName
            // 
            this.cmbLastName.Enabled = false;
            this.cmbLastName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLastName.FormattingEnabled = true;
            this.cmbLastName.Location = new System.Drawing.Point(137, 107);
            this.cmbLastName.Name = "cmbLastName";
            this.cmbLastName.Size = new System.Drawing.Size(354, 21);
            this.cmbLastName.TabIndex = 6;
            // 
            // chkCity
            // 
            this.chkCity.AutoSize = true;
            this.chkCity.Checked = true;
            this.chkCity.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCity.Enabled = false;
            this.chkCity.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkCity.Location = new System.Drawing.Point(4, 350);
            this.chkCity.Name = "chkCity";
            this.chkCity.Size = new System.Drawing.Size(47, 17);
            this.chkCity.TabIndex = 25;
            this.chkCity.Text = "&City";
            this.chkCity.UseVisualStyleBackColor = true;
            this.chkCity.CheckedChanged += new System.EventHandler(this.chkCity_CheckedChanged);
            // 
            // cmbAddress
            // 
            this.cmbAddress.Enabled = false;
            this.cmbAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAddress.FormattingEnabled = true;
            this.cmbAddress.Location = new System.Drawing.Point(137, 323);
            this.cmbAddress.Name = "cmbAddress";
            this.cmbAddress.Size = new System.Drawing.Size(354, 21);
            this.cmbAddress.TabIndex = 24;
            // 
            // chkAddress
            // 
            this.chkAddress.AutoSize = true;
            this.chkAddress.Checked = true;
            this.chkAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAddress.Enabled = false;
            this.chkAddress.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkAddress.Location = new System.Drawing.Point(4, 325);
            this.chkAddress.Name = "chkAddress";
            this.chkAddress.Size = new System.Drawing.Size(71, 17);
            this.chkAddress.TabIndex = 23;
            this.chkAddress.Text = "&Address";
            this.chkAddress.UseVisualStyleBackColor = true;
            this.chkAddress.CheckedChanged += new System.EventHandler(this.chkAddress_CheckedChanged);
            // 
            // cmbCity
            // 
            this.cmbCity.Enabled = false;
            this.cmbCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCity.FormattingEnabled = true;
            this.cmbCity.Location = new System.Drawing.Point(137, 348);
            this.cmbCity.Name = "cmbCity";
            this.cmbCity.Size = new System.Drawing.Size(354, 21);
            this.cmbCity.TabIndex = 26;
            // 
            // chkPHone
            // 
            this.chkPHone.AutoSize = true;
            this.chkPHone.Checked = true;
            this.chkPHone.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPHone.Enabled = false;
            this.chkPHone.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkPHone.Location = new System.Drawing.Point(3, 298);
            this.chkPHone.Name = "chkPHone";
            this.chkPHone.Size = new System.Drawing.Size(63, 17);
            this.chkPHone.TabIndex = 21;
            this.chkPHone.Text = "p&Hone";
            this.chkPHone.UseVisualStyleBackColor = true;
            this.chkPHone.CheckedChanged += new System.EventHandler(this.chkPHone_CheckedChanged);
            // 
            // cmbFirstName
            // 
            this.cmbFirstName.Enabled = false;
            this.cmbFirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFirstName.FormattingEnabled = true;
            this.cmbFirstName.Location = new System.Drawing.Point(137, 60);
            this.cmbFirstName.Name = "cmbFirstName";
            this.cmbFirstName.Size = new System.Drawing.Size(354, 21);
            this.cmbFirstName.TabIndex = 2;
            // 
            // chkEMail
            // 
            this.chkEMail.AutoSize = true;
            this.chkEMail.Checked = true;
            this.chkEMail.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEMail.Enabled = false;
            this.chkEMail.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkEMail.Location = new System.Drawing.Point(4, 274);
            this.chkEMail.Name = "chkEMail";
            this.chkEMail.Size = new System.Drawing.Size(57, 17);
            this.chkEMail.TabIndex = 19;
            this.chkEMail.Text = "&EMail";
            this.chkEMail.UseVisualStyleBackColor = true;
            this.chkEMail.CheckedChanged += new System.EventHandler(this.chkEMail_CheckedChanged);
            // 
            // cmbState
            // 
            this.cmbState.Enabled = false;
            this.cmbState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbState.FormattingEnabled = true;
            this.cmbState.Location = new System.Drawing.Point(137, 373);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(354, 21);
            this.cmbState.TabIndex = 28;
            // 
            // chkLastName
            // 
            this.chkLastName.AutoSize = true;
            this.chkLastName.Checked = true;
            this.chkLastName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLastName.Enabled = false;
            this.chkLastName.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkLastName.Location = new System.Drawing.Point(4, 106);
            this.chkLastName.Name = "chkLastName";
            this.chkLastName.Size = new System.Drawing.Size(86, 17);
            this.chkLastName.TabIndex = 5;
            this.chkLastName.Text = "&Last Name";
            this.chkLastName.UseVisualStyleBackColor = true;
            this.chkLastName.CheckedChanged += new System.EventHandler(this.chkLastName_CheckedChanged);
            // 
            // cmbZipCode
            // 
            this.cmbZipCode.Enabled = false;
            this.cmbZipCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbZipCode.FormattingEnabled = true;
            this.cmbZipCode.Location = new System.Drawing.Point(137, 396);
            this.cmbZipCode.Name = "cmbZipCode";
            this.cmbZipCode.Size = new System.Drawing.Size(354, 21);
            this.cmbZipCode.TabIndex = 30;
            // 
            // cmbDetailResume
            // 
            this.cmbDetailResume.Enabled = false;
            this.cmbDetailResume.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDetailResume.FormattingEnabled = true;
            this.cmbDetailResume.Location = new System.Drawing.Point(139, 1322);
            this.cmbDetailResume.Name = "cmbDetailResume";
            this.cmbDetailResume.Size = new System.Drawing.Size(354, 21);
            this.cmbDetailResume.TabIndex = 44;
            // 
            // cmbExperience
            // 
            this.cmbExperience.Enabled = false;
            this.cmbExperience.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbExperience.FormattingEnabled = true;
            this.cmbExperience.Location = new System.Drawing.Point(139, 719);
            this.cmbExperience.Name = "cmbExperience";
            this.cmbExperience.Size = new System.Drawing.Size(354, 21);
            this.cmbExperience.TabIndex = 38;
            // 
            // cmbQualification
            // 
            this.cmbQualification.Enabled = false;
            this.cmbQualification.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbQualification.FormattingEnabled = true;
            this.cmbQualification.Location = new System.Drawing.Point(137, 490);
            this.cmbQualification.Name = "cmbQualification";
            this.cmbQualification.Size = new System.Drawing.Size(354, 21);
            this.cmbQualification.TabIndex = 36;
            // 
            // cmbSkills
            // 
            this.cmbSkills.Enabled = false;
            this.cmbSkills.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSkills.FormattingEnabled = true;
            this.cmbSkills.Location = new System.Drawing.Point(137, 443);
            this.cmbSkills.Name = "cmbSkills";
            this.cmbSkills.Size = new System.Drawing.Size(354, 21);
            this.cmbSkills.TabIndex = 34;
            // 
            // gbStopDuplicate
            // 
            this.gbStopDuplicate.Controls.Add(this.txtInsertType);
            this.gbStopDuplicate.Controls.Add(this.label20);
            this.gbStopDuplicate.Controls.Add(this.txtindex);
            this.gbStopDuplicate.Controls.Add(this.chkDuplicate);
            this.gbStopDuplicate.Location = new System.Drawing.Point(6, 527);
            this.gbStopDuplicate.Margin = new System.Windows.Forms.Padding(0);
            this.gbStopDuplicate.Name = "gbStopDuplicate";
            this.gbStopDuplicate.Padding = new System.Windows.Forms.Padding(0);
            this.gbStopDuplicate.Size = new System.Drawing.Size(516, 32);
            this.gbStopDuplicate.TabIndex = 0;
            this.gbStopDuplicate.TabStop = false;
            // 
            // txtInsertType
            // 
            this.txtInsertType.Enabled = false;
            this.txtInsertType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInsertType.FormattingEnabled = true;
            this.txtInsertType.Items.AddRange(new object[] {
            "Update Old",
            "Cancel"});
            this.txtInsertType.Location = new System.Drawing.Point(421, 9);
            this.txtInsertType.Name = "txtInsertType";
            this.txtInsertType.Size = new System.Drawing.Size(89, 21);
            this.txtInsertType.TabIndex = 3;
            this.txtInsertType.Text = "Update Old";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label20.Location = new System.Drawing.Point(187, 13);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(72, 13);
            this.label20.TabIndex = 1;
            this.label20.Tag = "This Brings EMailID from parsed resume";
            this.label20.Text = "Unique Key is";
            // 
            // txtindex
            // 
            this.txtindex.Enabled = false;
            this.txtindex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtindex.FormattingEnabled = true;
            this.txtindex.Location = new System.Drawing.Point(302, 8);
            this.txtindex.Name = "txtindex";
            this.txtindex.Size = new System.Drawing.Size(100, 21);
            this.txtindex.TabIndex = 2;
            // 
            // chkDuplicate
            // 
            this.chkDuplicate.AutoSize = true;
            this.chkDuplicate.Checked = true;
            this.chkDuplicate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDuplicate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkDuplicate.Location = new System.Drawing.Point(3, 11);
            this.chkDuplicate.Name = "chkDuplicate";
            this.chkDuplicate.Size = new System.Drawing.Size(159, 17);
            this.chkDuplicate.TabIndex = 0;
            this.chkDuplicate.Tag = "";
            this.chkDuplicate.Text = "Stop Duplicate Resume";
            this.chkDuplicate.UseVisualStyleBackColor = true;
            this.chkDuplicate.CheckedChanged += new System.EventHandler(this.chkDuplicate_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(241)))), ((int)(((byte)(247)))));
            this.groupBox3.Controls.Add(this.lblCountry);
            this.groupBox3.Controls.Add(this.pictLogo);
            this.groupBox3.Controls.Add(this.btnhelp);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(12, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1005, 65);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountry.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblCountry.Location = new System.Drawing.Point(666, 18);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(0, 16);
            this.lblCountry.TabIndex = 7;
            this.lblCountry.Visible = false;
            // 
            // pictLogo
            // 
            this.pictLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictLogo.Image")));
            this.pictLogo.Location = new System.Drawing.Point(0, -8);
            this.pictLogo.Name = "pictLogo";
            this.pictLogo.Size = new System.Drawing.Size(166, 83);
            this.pictLogo.TabIndex = 6;
            this.pictLogo.TabStop = false;
            // 
            // btnhelp
            // 
            this.btnhelp.BackgroundImage = global::NorveNex.Properties.Resources.help;
            this.btnhelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnhelp.FlatAppearance.BorderSize = 0;
            this.btnhelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnhelp.Image = global::NorveNex.Properties.Resources.help;
            this.btnhelp.Location = new System.Drawing.Point(845, 6);
            this.btnhelp.Name = "btnhelp";
            this.btnhelp.Size = new System.Drawing.Size(158, 22);
            this.btnhelp.TabIndex = 5;
            this.btnhelp.Text = "Help";
            this.btnhelp.UseVisualStyleBackColor = true;
            this.btnhelp.Click += new System.EventHandler(this.btnhelp_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label1.Location = new System.Drawing.Point(235, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(442, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "TalnoLin Resume Parser (Stealth)- Parse your resume with ease. ";
            // 
            // btnsave
            // 
            this.btnsave.BackgroundImage = global::NorveNex.Properties.Resources.blue_button_bg;
            this.btnsave.FlatAppearance.BorderSize = 0;
            this.btnsave.Location = new System.Drawing.Point(100, 661);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(323, 23);
            this.btnsave.TabIndex = 4;
            this.btnsave.Text = "&SaveSetting";
            this.btnsave.UseVisualStyleBackColor = true;
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btnproccess
            // 
            this.btnproccess.BackgroundImage = global::NorveNex.Properties.Resources.blue_button_bg;
            this.btnproccess.FlatAppearance.BorderSize = 0;
            this.btnproccess.Location = new System.Drawing.Point(608, 662);
            this.btnproccess.Name = "btnproccess";
            this.btnproccess.Size = new System.Drawing.Size(331, 23);
            this.btnproccess.TabIndex = 5;
            this.btnproccess.Text = "Start&Processing";
            this.btnproccess.UseVisualStyleBackColor = true;
            this.btnproccess.Click += new System.EventHandler(this.btnproccess_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.lblRequestProcessing);
            this.groupBox9.Controls.Add(this.panel2);
            this.groupBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox9.Location = new System.Drawing.Point(2, 0);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(1014, 685);
            this.groupBox9.TabIndex = 8;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Talnolin User Registration  Form";
            // 
            // lblRequestProcessing
            // 
            this.lblRequestProcessing.AutoSize = true;
            this.lblRequestProcessing.Location = new System.Drawing.Point(367, 176);
            this.lblRequestProcessing.Name = "lblRequestProcessing";
            this.lblRequestProcessing.Size = new System.Drawing.Size(286, 16);
            this.lblRequestProcessing.TabIndex = 8;
            this.lblRequestProcessing.Text = "Please wait your request is under processing ...";
            this.lblRequestProcessing.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.btnSubmit);
            this.panel2.Controls.Add(this.txtregcomp);
            this.panel2.Controls.Add(this.txtregcount);
            this.panel2.Controls.Add(this.txtregadd);
            this.panel2.Controls.Add(this.txtemail);
            this.panel2.Controls.Add(this.txtregphone);
            this.panel2.Controls.Add(this.txtreguser);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.State);
            this.panel2.Location = new System.Drawing.Point(109, 206);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(781, 264);
            this.panel2.TabIndex = 7;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Red;
            this.label21.Location = new System.Drawing.Point(15, 176);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(13, 16);
            this.label21.TabIndex = 16;
            this.label21.Text = "*";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(15, 110);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(13, 16);
            this.label19.TabIndex = 15;
            this.label19.Text = "*";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(15, 55);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(13, 16);
            this.label17.TabIndex = 14;
            this.label17.Text = "*";
            // 
            // btnSubmit
            // 
            this.btnSubmit.Image = global::NorveNex.Properties.Resources.browse;
            this.btnSubmit.Location = new System.Drawing.Point(622, 221);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(89, 23);
            this.btnSubmit.TabIndex = 13;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // txtregcomp
            // 
            this.txtregcomp.Location = new System.Drawing.Point(474, 170);
            this.txtregcomp.Name = "txtregcomp";
            this.txtregcomp.Size = new System.Drawing.Size(237, 22);
            this.txtregcomp.TabIndex = 12;
            // 
            // txtregcount
            // 
            this.txtregcount.Location = new System.Drawing.Point(474, 107);
            this.txtregcount.Name = "txtregcount";
            this.txtregcount.Size = new System.Drawing.Size(237, 22);
            this.txtregcount.TabIndex = 11;
            // 
            // txtregadd
            // 
            this.txtregadd.Location = new System.Drawing.Point(474, 50);
            this.txtregadd.Name = "txtregadd";
            this.txtregadd.Size = new System.Drawing.Size(237, 22);
            this.txtregadd.TabIndex = 10;
            // 
            // txtemail
            // 
            this.txtemail.Location = new System.Drawing.Point(100, 171);
            this.txtemail.Name = "txtemail";
            this.txtemail.Size = new System.Drawing.Size(215, 22);
            this.txtemail.TabIndex = 9;
            // 
            // txtregphone
            // 
            this.txtregphone.Location = new System.Drawing.Point(100, 109);
            this.txtregphone.Name = "txtregphone";
            this.txtregphone.Size = new System.Drawing.Size(215, 22);
            this.txtregphone.TabIndex = 8;
            // 
            // txtreguser
            // 
            this.txtreguser.Location = new System.Drawing.Point(100, 49);
            this.txtreguser.Name = "txtreguser";
            this.txtreguser.Size = new System.Drawing.Size(215, 22);
            this.txtreguser.TabIndex = 7;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(27, 53);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(45, 16);
            this.label11.TabIndex = 1;
            this.label11.Text = "Name";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(361, 173);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 16);
            this.label16.TabIndex = 6;
            this.label16.Text = "Company";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(27, 110);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 16);
            this.label12.TabIndex = 2;
            this.label12.Text = "Phone";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(361, 113);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 16);
            this.label15.TabIndex = 5;
            this.label15.Text = "Country";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(29, 177);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(42, 16);
            this.label13.TabIndex = 3;
            this.label13.Text = "EMail";
            // 
            // State
            // 
            this.State.AutoSize = true;
            this.State.Location = new System.Drawing.Point(361, 52);
            this.State.Name = "State";
            this.State.Size = new System.Drawing.Size(59, 16);
            this.State.TabIndex = 4;
            this.State.Text = "Address";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1016, 694);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBoxprocess);
            this.Controls.Add(this.btnproccess);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1024, 721);
            this.MinimumSize = new System.Drawing.Size(1022, 721);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TalnoLin Resume Parser";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.panelfolmov.ResumeLayout(false);
            this.panelfolmov.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBoxprocess.ResumeLayout(false);
            this.groupBoxprocess.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.outboxBox.ResumeLayout(false);
            this.pnlFieldsSelection.ResumeLayout(false);
            this.pnlFieldsSelection.PerformLayout();
            this.gbStopDuplicate.ResumeLayout(false);
            this.gbStopDuplicate.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictLogo)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

		}


	}
}
