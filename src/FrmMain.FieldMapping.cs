/*
 * Handles the field-mapping and output-settings screen of FrmMain. selectcontrol reads the
 * configured storage type and mounts the matching output control into outboxBox. fieldSetting
 * fills the mapping combo boxes from a DataTable's columns and preselects one column per combo by
 * position, and fieldcheck then requires 13 of those mappings to have text. The CheckedChanged
 * handlers tie each field checkbox to its combo, where the CSV/XML output keeps combos from being
 * enabled, and the EMail and Phone handlers keep the duplicate-key list txtindex in step with
 * chkduplicateEntry. Other members strip character references from text and send a registration
 * request mail before ending the process.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Net.Sockets;
using NorveNex.Utility;
using Chilkat;
using System.Configuration;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Security.Permissions;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Drawing;

namespace NorveNex
{
    public partial class FrmMain : Form
    {

        #region Controlcollages

        /// <summary>
        /// Reads storagetype by opening the executable's config file, stores it in selectedControl,
        /// and adds the matching option control to outboxBox at a fixed position with a 510x150
        /// size. The cases compare exact display strings, case included, and a value matching no
        /// case adds nothing. A missing storagetype key makes Settings return null, so the .Value
        /// access throws.
        /// </summary>
        private void selectcontrol()
        {
            Configuration objConfigure = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
            selectedControl = objConfigure.AppSettings.Settings["storagetype"].Value;
         
            switch (selectedControl)
            {
                    case "CSV File / XML Data":
                    msExcelFileSave.Location = new Point(10, 10);
                    msExcelFileSave.Size = new Size(510, 150);
                    outboxBox.Controls.Add(msExcelFileSave);
                    break;
                case "Ms Access":

                    msAccess.Location = new Point(5, 10);
                    msAccess.Size = new Size(510, 150);
                    outboxBox.Controls.Add(msAccess);
                    break;
                case "Sql Database":

                    sqlData.Location = new Point(5, 10);
                    sqlData.Size = new Size(510, 150);
                    outboxBox.Controls.Add(sqlData);
                    break;
                case "ODBC":

                    odbcdatabase.Location = new Point(5, 10);
                    odbcdatabase.Size = new Size(510, 150);
                    outboxBox.Controls.Add(odbcdatabase);
                    break;
                case "Excel Export 2007":
                    excelExport2007.Location = new Point(5, 10);
                    excelExport2007.Size = new Size(510, 150);
                    outboxBox.Controls.Add(excelExport2007);
                    break;
                case "SugarCRM":

                    sugar.Location = new Point(5, 10);
                    sugar.Size = new Size(510, 150);
                    outboxBox.Controls.Add(sugar);
                    break;
                case "ZohoCRM":

                    zohoCRM.Location = new Point(5, 10);
                    zohoCRM.Size = new Size(510, 150);
                    outboxBox.Controls.Add(zohoCRM);
                    break;


                case "Act By Sage CRM":
                  
                    actSagCrm.Location = new Point(5, 10);
                    actSagCrm.Size = new Size(510, 150);
                    outboxBox.Controls.Add(actSagCrm);
                    break;

            }

        }

        #endregion


        #region fieldSetting
        /// <summary>
        /// Rebuilds the mapping combos from dtResume's columns: every combo is emptied and then
        /// receives every column name as an item, and by position one combo per column is also
        /// given that name as its text.
        /// </summary>
        private void fieldSetting(DataTable dtResume)
        {
            cmbFirstName.Items.Clear();
            cmbLastName.Items.Clear();
            cmbEMail.Items.Clear();
            cmbPhone.Items.Clear();
            cmbAddress.Items.Clear();
            cmbCity.Items.Clear();
            cmbState.Items.Clear();
            cmbZipCode.Items.Clear();
            cmbCategory.Items.Clear();
            cmbDetailResume.Items.Clear();
            cmbSkills.Items.Clear();
            cmbQualification.Items.Clear();
            cmbExperience.Items.Clear();
            cmbFatherName.Items.Clear();
            cmbMiddleName.Items.Clear();
            cmbNationality.Items.Clear();
            cmbGender.Items.Clear();
            cmbMaritalStatus.Items.Clear();
            cmbPassportNo.Items.Clear();
            cmbDateOfBirth.Items.Clear();
            cmbCurrentEmployer.Items.Clear();
            cmbCurrentSalary.Items.Clear();
            cmbExpectedSalary.Items.Clear();
            cmbJobProfile.Items.Clear();
            cmbMotherName.Items.Clear();
            cmbMobileNo.Items.Clear();
            cmbFaxNo.Items.Clear();
            cmbDlLicenseNo.Items.Clear();
            cmbReferance.Items.Clear();
            cmbObjectives.Items.Clear();

            cmbLanguages.Items.Clear();
            cmbHobbies.Items.Clear();
            cmbAchivements.Items.Clear();
            cmbTotalExperience.Items.Clear();
            cmbGapPeriod.Items.Clear();
            cmbskillSegrigation.Items.Clear();


            // Any exception, for instance from a null dtResume, is swallowed by the empty catch,
            // which leaves the combos cleared or only partly filled.
            try
            {

                // Array position is the column ordinal in dtResume: column 0 preselects
                // cmbFirstName, column 2 cmbLastName, column 9 cmbEMail and column 36
                // cmbDetailResume. The null at index 19 leaves the 20th column without a
                // preselected combo, and the null at 37 is never reached because of the guard
                // below.
                object[] comObj = { cmbFirstName, cmbMiddleName, cmbLastName, cmbFatherName, cmbNationality, cmbGender, cmbMaritalStatus, cmbPassportNo, cmbDateOfBirth, cmbEMail, cmbPhone, cmbAddress, cmbCity, cmbState, cmbZipCode, cmbCategory, cmbSkills, cmbskillSegrigation, cmbQualification, null, cmbExperience, cmbTotalExperience, cmbGapPeriod, cmbCurrentEmployer, cmbJobProfile, cmbCurrentSalary, cmbExpectedSalary, cmbMotherName, cmbFaxNo, cmbDlLicenseNo, cmbReferance, cmbObjectives, cmbAchivements, cmbMobileNo, cmbLanguages, cmbHobbies,  cmbDetailResume, null };
                // Update the combo box to the latest structure
                int i = 0;
                // i advances for every column, including those with no combo, so positions stay
                // aligned with comObj past the null at 19.
                foreach (DataColumn col in dtResume.Columns)
                {
                    // The i < 37 test keeps lookups inside the 38-entry array; from the 38th
                    // column on nothing is preselected, though those names are still added as
                    // items.
                    if (i < 37 && comObj[i] != null)
                    {
                        ComboBox com = (ComboBox)comObj[i];
                        // With Text emptied first, setting SelectedText leaves the box showing
                        // just this column's name.
                        com.Text = string.Empty;

                       com.SelectedText = col.ColumnName;
                    }

                    i += 1;
                    // All 36 combos get every column name as an item, whatever was preselected
                    // above, so any column can be picked by hand.
                    cmbFirstName.Items.Add(col.ColumnName);
                    cmbLastName.Items.Add(col.ColumnName);
                    cmbEMail.Items.Add(col.ColumnName);
                    cmbPhone.Items.Add(col.ColumnName);
                    cmbAddress.Items.Add(col.ColumnName);
                    cmbCity.Items.Add(col.ColumnName);
                    cmbState.Items.Add(col.ColumnName);
                    cmbZipCode.Items.Add(col.ColumnName);
                    cmbCategory.Items.Add(col.ColumnName);
                    cmbDetailResume.Items.Add(col.ColumnName);
                    cmbSkills.Items.Add(col.ColumnName);
                    cmbQualification.Items.Add(col.ColumnName);
                    cmbExperience.Items.Add(col.ColumnName);
                    cmbFatherName.Items.Add(col.ColumnName);
                    cmbMiddleName.Items.Add(col.ColumnName);
                    cmbNationality.Items.Add(col.ColumnName);
                    cmbGender.Items.Add(col.ColumnName);
                    cmbMaritalStatus.Items.Add(col.ColumnName);
                    cmbPassportNo.Items.Add(col.ColumnName);
                    cmbDateOfBirth.Items.Add(col.ColumnName);
                    cmbCurrentEmployer.Items.Add(col.ColumnName);
                    cmbCurrentSalary.Items.Add(col.ColumnName);
                    cmbExpectedSalary.Items.Add(col.ColumnName);
                    cmbJobProfile.Items.Add(col.ColumnName);
                    cmbMotherName.Items.Add(col.ColumnName);
                    cmbMobileNo.Items.Add(col.ColumnName);
                    cmbFaxNo.Items.Add(col.ColumnName);
                    cmbDlLicenseNo.Items.Add(col.ColumnName);
                    cmbReferance.Items.Add(col.ColumnName);
                    cmbObjectives.Items.Add(col.ColumnName);
                    cmbLanguages.Items.Add(col.ColumnName);
                    cmbHobbies.Items.Add(col.ColumnName);
                    cmbAchivements.Items.Add(col.ColumnName);
                    cmbTotalExperience.Items.Add(col.ColumnName);
                    cmbGapPeriod.Items.Add(col.ColumnName);
                    cmbskillSegrigation.Items.Add(col.ColumnName);

                }
            }
            catch
            { }


        }
        #endregion

        #region FieldCheck
        /// <summary>
        /// Checks the 13 required mappings in a fixed order and stops at the first combo whose text
        /// is empty: it shows one message, moves focus there and returns false. Only when all 13
        /// have text does it return true. Text is read whether or not the combo is enabled.
        /// </summary>
        private bool fieldcheck()
        {
            bool varError = false;
            if (cmbFirstName.Text.Length == 0)
            {
                MessageBox.Show("Please Enter Field for First Name", "TalnoLin Resume Parser");
                varError = false;
                cmbFirstName.Focus();
            }

            else if (cmbLastName.Text.Length == 0)
            {
                MessageBox.Show("Please Enter Field for Last Name", "TalnoLin Resume Parser");
                varError = false;
                cmbLastName.Focus();
            }
            else if (cmbEMail.Text.Length == 0)
            {
                MessageBox.Show("Please Enter Field for E-mail", "TalnoLin Resume Parser");
                varError = false;
                cmbEMail.Focus();
            }
            else if (cmbPhone.Text.Length == 0)
            {
                MessageBox.Show("Please Enter Field for Phone No", "TalnoLin Resume Parser");
                varError = false;
                cmbPhone.Focus();
            }
            else if (cmbAddress.Text.Length == 0)
            {
                MessageBox.Show("Please Enter Field for Address", "TalnoLin Resume Parser");
                varError = false;
                cmbAddress.Focus(); ;

            }
            else if (cmbCity.Text.Length == 0)
            {
                MessageBox.Show("Please Enter Field for City ", "TalnoLin Resume Parser");
                varError = false;
                cmbCity.Focus();

            }
            else if (cmbState.Text.Length == 0)
            {
                MessageBox.Show("Please Enter Field for state ", "TalnoLin Resume Parser");
                varError = false;
                cmbState.Focus();
            }
            else if (cmbZipCode.Text.Length == 0)
            {
                MessageBox.Show("Please Enter Field for Zip Code", "TalnoLin Resume Parser");
                varError = false;
                cmbZipCode.Focus();
            }
            else if (cmbCategory.Text.Length == 0)
            {
                MessageBox.Show("Please Enter Field for Category", "TalnoLin Resume Parser");
                varError = false;
                cmbCategory.Focus();
            }
            else if (cmbDetailResume.Text.Length == 0)
            {
                MessageBox.Show("Please Enter Field for Detail Resume", "TalnoLin Resume Parser");
                varError = false;
                cmbDetailResume.Focus();
            }
            else if (cmbSkills.Text.Length == 0)
            {
                MessageBox.Show("Please Enter Field for Skills", "TalnoLin Resume Parser");
                varError = false;
                cmbSkills.Focus();
            }
            else if (cmbQualification.Text.Length == 0)
            {
                MessageBox.Show("Please Enter Field for Qualification", "TalnoLin Resume Parser");
                varError = false;
                cmbQualification.Focus();
            }
            else if (cmbExperience.Text.Length == 0)
            {
                MessageBox.Show("Please Enter Field for Experience", "TalnoLin Resume Parser");
                varError = false;
                cmbExperience.Focus();
            }

            else
            {
                varError = true;
            }

            return varError;

        }
        #endregion

        #region DuplicateEntry



        /// <summary>
        /// Acts only for outputs other than CSV File / XML Data, SugarCRM, ZohoCRM and Excel Export
        /// 2007, as read from cmbOutPutOption. With chkDuplicate on it rebuilds txtindex's items
        /// from the two key checkboxes, Phone No first, then EMail, and enables the index and
        /// insert-type boxes; with it off it disables them and keeps the items.
        /// </summary>
        private void chkduplicateEntry()
        {
            if (cmbOutPutOption.Text != "CSV File / XML Data" && cmbOutPutOption.Text != "SugarCRM" && cmbOutPutOption.Text != "ZohoCRM" && cmbOutPutOption.Text != "Excel Export 2007")
            {
                if (chkDuplicate.Checked == true)
                {
                    txtindex.Items.Clear();
                    if (chkPHone.Checked == true)
                    {
                        txtindex.Items.Add("Phone No");

                    }
                    if (chkEMail.Checked == true)
                    {
                        txtindex.Items.Add("EMail");

                    }
                    // With neither key checked the list is empty, so the text is cleared and the
                    // count test below turns chkDuplicate off again.
                    if (chkPHone.Checked == false && chkEMail.Checked == false)
                        txtindex.Text = "";
                    txtindex.Enabled = true;
                    txtInsertType.Enabled = true;
                }
                else
                {
                    txtInsertType.Enabled = false;
                    txtindex.Enabled = false;
                }
                // Duplicate checking cannot stay on without a key: chkDuplicate checked with
                // chkPHone and chkEMail both clear yields zero items and is unchecked here.
                if (txtindex.Items.Count == 0)
                {
                    chkDuplicate.Checked = false;
                }
            }
        }




        #endregion

        #region CheckOption

        /// <summary>
        /// Pattern of the field handlers below: checking enables the mapping combo unless CSV File
        /// / XML Data is the chosen output, in which case the combo keeps its current state;
        /// unchecking always disables it, whatever the output.
        /// </summary>
        private  void chkFirstName_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFirstName.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbFirstName.Enabled = true;
                }
            }
            else
            {
                cmbFirstName.Enabled = false;
            }
         
        }

        private  void chkLastName_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLastName.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbLastName.Enabled = true;
                }
            }
            else
            {
                cmbLastName.Enabled = false;
            }
           
        }

        /// <summary>
        /// Besides enabling cmbEMail, keeps EMail in the txtindex key list used for duplicate
        /// checks; Phone No and EMail are the only keys these handlers add.
        /// </summary>
        private  void chkEMail_CheckedChanged(object sender, EventArgs e)
        {
          
            if (chkEMail.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                // Added on each check; txtindex.Text is set only when it is empty, so an already
                // shown key such as Phone No stays selected.
                txtindex.Items.Add("EMail");
                    if (txtindex.Text == "")
                    {
                        txtindex.Text = "EMail";
                    }
                    cmbEMail.Enabled = true;
                }
            }
            else
            {

                // The removal runs for any output, including CSV, where the checked branch added
                // nothing.
                txtindex.Items.Remove("EMail");
                if (txtindex.Items.Count > 0)
                {
                    // If Phone No is the first remaining item it becomes the shown key; any other
                    // first item leaves txtindex.Text unchanged.
                    if (txtindex.Items[0].ToString() == "Phone No")
                    {
                        txtindex.Text = "Phone No";
                   
                    }
                }
                else
                {
                    // With no key left, duplicate checking is switched off and chkduplicateEntry
                    // runs so that, for database outputs, txtindex and txtInsertType are disabled.
                    txtindex.Text = "";
                    chkDuplicate.Checked = false;
                    chkduplicateEntry();
                    
                }
            
                cmbEMail.Enabled = false;
            }
         
        }

        /// <summary>
        /// Same handling as chkEMail_CheckedChanged, for the Phone No key and cmbPhone.
        /// </summary>
        private  void chkPHone_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPHone.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    txtindex.Items.Add("Phone No");
                    if (txtindex.Text == "")
                    {
                        // E.g. checking Phone while EMail is already the shown key adds Phone No
                        // as a second item but keeps EMail selected.
                        txtindex.Text = "Phone No";
                    }
                    cmbPhone.Enabled = true;
                }
            }
            else
            {

                // If EMail is first in what remains it is shown as the key; with nothing left the
                // same switch-off path as for EMail runs.
                txtindex.Items.Remove("Phone No");
                if (txtindex.Items.Count > 0)
                {
                    if (txtindex.Items[0].ToString() == "EMail")
                    {
                        txtindex.Text = "EMail";

                    }
                }
                else
                {
                    txtindex.Text = "";
                    chkDuplicate.Checked = false;
                    chkduplicateEntry();
                    
                }
         
                cmbPhone.Enabled = false;
            }
          
        }

        /// <summary>
        /// Address, City, State, Zip Code and Category are among the fields fieldcheck requires;
        /// disabling their combos does not clear the text it tests.
        /// </summary>
        private  void chkAddress_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAddress.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbAddress.Enabled = true;
                }
            }
            else
            {
                cmbAddress.Enabled = false;
            }
        }

        private  void chkCity_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCity.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbCity.Enabled = true;
                }
            }
            else
            {
                cmbCity.Enabled = false;
            }
        }

        private  void chkState_CheckedChanged(object sender, EventArgs e)
        {
            if (chkState.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbState.Enabled = true;
                }
            }
            else
            {
                cmbState.Enabled = false;
            }
        }

        private  void chkZipCode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkZipCode.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbZipCode.Enabled = true;
                }
            }
            else
            {
                cmbZipCode.Enabled = false;
            }
        }

        private  void chkCategory_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCategory.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbCategory.Enabled = true;
                }
            }
            else
            {
                cmbCategory.Enabled = false;
            }

        }

        private  void chkSkills_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSkills.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbSkills.Enabled = true;
                }
            }
            else
            {
                cmbSkills.Enabled = false;
            }
        }

        private  void chkQualification_CheckedChanged(object sender, EventArgs e)
        {
            if (chkQualification.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbQualification.Enabled = true;
                }
            }
            else
            {
                cmbQualification.Enabled = false;
            }
        }

        private  void chkExperience_CheckedChanged(object sender, EventArgs e)
        {
            if (chkExperience.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbExperience.Enabled = true;
                }
            }
            else
            {
                cmbExperience.Enabled = false;
            }
        }

        /// <summary>
        /// fieldSetting preselects cmbDetailResume from column index 36 and fieldcheck requires it,
        /// so its text is still checked after this box is unchecked.
        /// </summary>
        private  void chkDetailResume_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDetailResume.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbDetailResume.Enabled = true;
                }
            }
            else
            {
                cmbDetailResume.Enabled = false;
            }
        }

        /// <summary>
        /// Salary, employer, job profile and the personal fields below are not read by fieldcheck,
        /// so their checkboxes only decide what can be edited.
        /// </summary>
        private  void chkExpectedSalary_CheckedChanged(object sender, EventArgs e)
        {
            if (chkExpectedSalary.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {

                    cmbExpectedSalary.Enabled = true;
                }
            }
            else
            {
                cmbExpectedSalary.Enabled = false;
            }
        }

        private  void chkcurrentSalary_CheckedChanged(object sender, EventArgs e)
        {
            if (chkcurrentSalary.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbCurrentSalary.Enabled = true;
                }
            }
            else
            {
                cmbCurrentSalary.Enabled = false;
            }
        }

        private  void chkJobProfiles_CheckedChanged(object sender, EventArgs e)
        {
            if (chkJobProfiles.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbJobProfile.Enabled = true;
                }
            }
            else
            {
                cmbJobProfile.Enabled = false;
            }
        }

        private  void chkCurrentEmployer_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCurrentEmployer.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbCurrentEmployer.Enabled = true;
                }
            }
            else
            {
                cmbCurrentEmployer.Enabled = false;
            }
        }

        private void chkDateOfBirth_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDateOfBirth.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbDateOfBirth.Enabled = true;
                }
            }
            else
            {
                cmbDateOfBirth.Enabled = false;
            }
        }

        private  void chkPassportNo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPassportNo.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbPassportNo.Enabled = true;
                }
            }
            else
            {
                cmbPassportNo.Enabled = false;
            }
        }

        private  void chkMaritalStatus_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMaritalStatus.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbMaritalStatus.Enabled = true;
                }
            }
            else
            {
                cmbMaritalStatus.Enabled = false;
            }
        }

        private  void chkGender_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGender.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbGender.Enabled = true;
                }
            }
            else
            {
                cmbGender.Enabled = false;
            }
        }

        private  void chkNationality_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNationality.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbNationality.Enabled = true;
                }
            }
            else
            {
                cmbNationality.Enabled = false;
            }
        }

        private void chkFatherName_CheckedChanged(object sender, EventArgs e)
        {

            if (chkFatherName.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbFatherName.Enabled = true;
                }
            }
            else
            {
                cmbFatherName.Enabled = false;
            }

        }

        private  void chkMiddleName_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMiddleName.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbMiddleName.Enabled = true;
                }
            }
            else
            {
                cmbMiddleName.Enabled = false;
            }
        }

        private  void chkMotherName_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMotherName.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbMotherName.Enabled = true;
                }
            }
            else
            {
                cmbMotherName.Enabled = false;
            }


        }

        private  void chkFaxNo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFaxNo.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbFaxNo.Enabled = true;
                }
            }
            else
            {
                cmbFaxNo.Enabled = false;
            }
        }

        private  void chkDlLicenseNo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDlLicenseNo.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbDlLicenseNo.Enabled = true;
                }
            }
            else
            {
                cmbDlLicenseNo.Enabled = false;
            }
        }

        private  void chkReferance_CheckedChanged(object sender, EventArgs e)
        {
            if (chkReferance.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbReferance.Enabled = true;
                }
            }
            else
            {
                cmbReferance.Enabled = false;
            }
        }

        private  void chkObjectives_CheckedChanged(object sender, EventArgs e)
        {
            if (chkObjectives.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbObjectives.Enabled = true;
                }
            }
            else
            {
                cmbObjectives.Enabled = false;
            }
        }

        private  void chkAchivements_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAchivements.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbAchivements.Enabled = true;
                }
            }
            else
            {
                cmbAchivements.Enabled = false;
            }
        }

        /// <summary>
        /// cmbMobileNo is preselected from column index 33, apart from cmbPhone at index 10, and
        /// plays no part in the duplicate-key list.
        /// </summary>
        private  void chkMobileNo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMobileNo.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbMobileNo.Enabled = true;
                }
            }
            else
            {
                cmbMobileNo.Enabled = false;
            }
        }





        private  void chkLanguages_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLanguages.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbLanguages.Enabled = true;
                }
            }
            else
            {
                cmbLanguages.Enabled = false;
            }
        }

        private  void chkHobbies_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHobbies.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbHobbies.Enabled = true;
                }
            }

            else
            {
                cmbHobbies.Enabled = false;
            }
        }







        #region extra detailint
        /// <summary>
        /// cmbskillSegrigation takes column index 17 in fieldSetting but, unlike cmbSkills, is not
        /// required by fieldcheck.
        /// </summary>
        private  void chkskillSegrigation_CheckedChanged(object sender, EventArgs e)
        {
            if (chkskillSegrigation.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbskillSegrigation.Enabled = true;
                }
            }

            else
            {
                cmbskillSegrigation.Enabled = false;
            }
        }


        private  void chkTotalExperience_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTotalExperience.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbTotalExperience.Enabled = true;
                }
            }

            else
            {
                cmbTotalExperience.Enabled = false;
            }
        }

        /// <summary>
        /// cmbGapPeriod maps from column index 22 and, like cmbTotalExperience at 21, is not
        /// required by fieldcheck.
        /// </summary>
        private  void chkGapPeriod_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGapPeriod.Checked == true)
            {
                if (cmbOutPutOption.Text != "CSV File / XML Data")
                {
                    cmbGapPeriod.Enabled = true;
                }
            }

            else
            {
                cmbGapPeriod.Enabled = false;
            }
        }


        #endregion
        #endregion

        #region Extra Detail Parsing

        /// <summary>
        /// Deletes hexadecimal character references of the form &amp;#x...; or &amp;#X...; from
        /// str, then passes the result through htmlSpecialCharacterRemove. Decimal references such
        /// as &amp;#65; are not matched here and later lose their # and &amp;, ending as 65;.
        /// </summary>
        private string HexacharacterRemove(string str)
        {
            // The pattern needs at least one hex digit and the closing semicolon; text such as
            // &#x41 without the semicolon is left to the later character stripping.
            MatchCollection mc = Regex.Matches(str, @"\&#[xX][0-9a-fA-F]+;");
            string ascii;
            foreach (Match m in mc)
            {
                // Substring(3, Length - 4) keeps only the hex digits between &#x and the
                // semicolon: for &#x41; (length 6) it is Substring(3, 2), giving 41. Replace swaps
                // every copy of that exact reference at once.
                ascii = HexString2Ascii(m.Value.Substring(3, m.Value.Length - 4));
                str = str.Replace(m.Value, ascii);
            }

            return htmlSpecialCharacterRemove(str);
        }

        /// <summary>
        /// Returns string.Empty for every input, since both branches of the 13/14/15 test assign
        /// the same value; each matched reference in HexacharacterRemove is therefore replaced by
        /// nothing.
        /// </summary>
        private string HexString2Ascii(string hexString)
        {
            string result = string.Empty;
            if (hexString == "13" || hexString == "14" || hexString == "15")
            {
                result = string.Empty;
            }
            else
            {
                result = string.Empty;
            }

            return result;
        }



        /// <summary>
        /// Maps a few named entities to plain text and strips #, &amp;, carriage returns, tabs,
        /// vertical tabs and bell characters; line feeds are kept.
        /// </summary>
        private string htmlSpecialCharacterRemove(string str)
        {
            // The order matters: named entities are handled before the bare & and # are removed,
            // otherwise &gt; would end as gt;. It also means &amp; first becomes & and is then
            // removed, so "a &amp; b" ends as "a  b".
            return str.Replace("&amp;", "&").Replace("&cent;", "c").Replace("&copy;", "c").Replace("&divide;", " ").Replace("&gt;", "").Replace("&lt;", "").Replace("#", "").Replace("&", "").Replace("\r", "").Replace("\t", "").Replace("\u000b", "").Replace("\a", "");
        }



        #endregion





        #region btnserveremailinfo_Click
        /// <summary>
        /// Shows the MultipleEMail form modally and then disposes it, because a form shown with
        /// ShowDialog is hidden, not disposed, when it closes.
        /// </summary>
        private void btnserveremailinfo_Click(object sender, EventArgs e)
        {
            MultipleEMail frmemail = new MultipleEMail();
            frmemail.ShowDialog();
            frmemail.Dispose();
        }
        #endregion


        /// <summary>
        /// txtgooglekey can be edited only while chkgoogle is checked.
        /// </summary>
        private void chkgoogle_CheckedChanged(object sender, EventArgs e)
        {
            if (chkgoogle.Checked == true)
            {
                txtgooglekey.Enabled = true;
            }
            else
            {
                txtgooglekey.Enabled = false;
            }
        }

        /// <summary>
        /// chkmove1, chkcatmove1 and rdcitymov form one exclusive choice that shares the success
        /// and fail path boxes and their two buttons: checking one enables those four controls and
        /// clears the others.
        /// </summary>
        private void chkmove1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkmove1.Checked == true)
            {
                txtsuccess.Enabled = true;
                txtfail.Enabled = true;
                btnpass.Enabled = true;
                btnbrowsefail.Enabled = true;

                // The four controls are enabled before the others are cleared, so when chkcatmove1
                // goes from checked to unchecked its handler sees chkmove1 checked and leaves them
                // enabled; clearing rdcitymov runs a handler that acts only when it is checked.
                chkcatmove1.Checked = false;
                rdcitymov.Checked = false;
            }
            else
            {
                // Unchecking disables the path controls only if chkcatmove1 is also off; rdcitymov
                // is not looked at.
                if (chkcatmove1.Checked == false)
                {
                    txtsuccess.Enabled = false;
                    txtfail.Enabled = false;
                    btnpass.Enabled = false;
                    btnbrowsefail.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Same handling for chkcatmove1, except that rdcitymov is not cleared here.
        /// </summary>
        private void chkcatmove1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkcatmove1.Checked == true)
            {
                txtsuccess.Enabled = true;
                txtfail.Enabled = true;
                btnpass.Enabled = true;
                btnbrowsefail.Enabled = true;

                chkmove1.Checked = false;
            }
            else
            {
                   if (chkmove1.Checked == false)
                {
                                 txtsuccess.Enabled = false;
                txtfail.Enabled = false;
                btnpass.Enabled = false;
                btnbrowsefail.Enabled = false;
                }
             
            }
        }

        /// <summary>
        /// There is no unchecked branch: turning rdcitymov off leaves the four controls as they
        /// are.
        /// </summary>
        private void rdcitymov_CheckedChanged(object sender, EventArgs e)
        {
            if (rdcitymov.Checked == true)
            {
                txtsuccess.Enabled = true;
                txtfail.Enabled = true;
                btnpass.Enabled = true;
                btnbrowsefail.Enabled = true;

                chkmove1.Checked = false;
                chkcatmove1.Checked = false;
            }
        }





        /// <summary>
        /// Checking enables panelfolmov and the three move options; unchecking disables only the
        /// panel and leaves the options' own Enabled flags unchanged.
        /// </summary>
        private void chkmovres_CheckedChanged(object sender, EventArgs e)
        {
            if (chkmovres.Checked == true)
            {
                panelfolmov.Enabled = true;
                chkmove1.Enabled = true;
                rdcitymov.Enabled = true;

                chkcatmove1.Enabled = true;
          
            }
            else
            {
                panelfolmov.Enabled = false;
            }
        }
        #region Registration

        /// <summary>
        /// Validates name, phone and email, sends a demo-key request mail through sendMail, stores
        /// the email as reguseremail in the executable's config when sending succeeds, and then
        /// ends the process. An email of exactly one space skips everything after the first check
        /// and returns to the form.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Only empty strings are refused here; values of spaces alone pass this check.
            if (txtreguser.Text == "" || txtregphone.Text == "" || txtemail.Text == "")
            {
                MessageBox.Show("Please enter Name,Phone,EMail", "Talnolin Resume Parser");
                return;
            }
            if (txtemail.Text != " ")
            {
                Regex emailRegex = new Regex(@"\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*");

                if (txtemail.Text.Length > 0 && !emailRegex.IsMatch(txtemail.Text))
                {
                    MessageBox.Show("Enter valid email address", "Talnolin Parser");

                    return;
                }
                // checkConnection returns true as written, so the processing label is shown before
                // every send.
                bool isConnected = checkConnection();
                if (isConnected == true)
                {
                    lblRequestProcessing.Visible = true;
                }

                btnSubmit.Enabled = false;
                string adminMailBody = "Hello Mr.Smith, \n\n";
                adminMailBody = adminMailBody + "Me (" + txtreguser.Text + ")\n\n";
                adminMailBody += "Just regigister for your Demo Talnolin Parser. \n";
                adminMailBody += "Please provide me the Demo Key \n.My email id is  " + txtemail.Text.Trim() + "  and my phone number is " + txtregphone.Text.Trim();
                // The country is optional; without it the body goes straight on to the closing
                // lines.
                if (txtregcount.Text != "")
                {
                    adminMailBody = adminMailBody + " and Country is  " + txtregcount.Text + "\n\n";
                }
                else
                {
                    adminMailBody += "\n\n";
                }
                adminMailBody += "Thanks \n";
                adminMailBody += (txtreguser.Text);
                // The user's address and name are passed as the sender and the fixed recipient as
                // the receiver; cc and bcc are empty and false is passed as the flag.
                bool result = sendMail("smith@parserdesk.example", "Smith", "", "", txtemail.Text.Trim(), txtreguser.Text.Trim(), "Talnolin Activation Key Request.", adminMailBody, false);

                lblRequestProcessing.Visible = false;
                if (result == true)
                {
                    try
                    {
                        MessageBox.Show("Demo key will be provided to you in few minutes on your email id", "Talnolin Parser");

                        // The config write has its own try, so a failed save shows the exception
                        // message and the code still reaches the exit below.
                        Configuration objConfigure = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
                        objConfigure.AppSettings.Settings["reguseremail"].Value = txtemail.Text.Trim();
                        objConfigure.Save();
                        ConfigurationManager.RefreshSection("appSettings");

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("You need to login with full administrator right user to run this application. \n" + ex.Message);
                    }

                }
                else
                {
                    MessageBox.Show(" Unable to send email to administrator. \n Please send one email at 'team@parserdesk.example' and 'smith@parserdesk.example' for getting the key to start using the demo.");
                }
                // Reached after both success and failure, so the program must be started again
                // after a request.
                System.Environment.Exit(0);
            }



        }

       

        /// <summary>
        /// Returns true unconditionally; btnSubmit_Click uses it only to decide whether to show the
        /// processing label.
        /// </summary>
        public bool checkConnection()
        {
            bool isConnected = true;


            return isConnected;
        }


        /// <summary>
        /// Send Email Address
        /// </summary>
        /// <param name="tomail"> email id of administrator</param>
        /// <param name="toname"> Name of the administrator</param>
        /// <param name="cc"> CC if any</param>
        /// <param name="bcc"> BCC if any</param>
        /// <param name="frommail">  email id of the users</param>
        /// <param name="fromname"> Name of users</param>
        /// <param name="subject"> email subject</param>
        /// <param name="message"> email body string</param>
        /// <param name="flag"> passed on to the SMTP sender</param>
        public static bool sendMail(string tomail, string toname, string cc, string bcc, string frommail, string fromname, string subject, string message, bool flag)
        {
            // Copies the arguments onto a new SmtpMain and returns the result of its SendMail.
            try
            {

                SmtpMain smtpServer = new SmtpMain();
                smtpServer.FromEMail = frommail;
                smtpServer.FromName = fromname;
                smtpServer.ToEMail = tomail;
                smtpServer.ToName = toname;
                smtpServer.CCEMail = cc;
                smtpServer.BCCEMail = bcc;
                smtpServer.Subject = subject;
                smtpServer.Body = message;
                return smtpServer.SendMail(flag);
            }
            catch (Exception er)
            {
                // An exception from setup or sending is shown in a message box and reported as
                // false, so callers cannot tell a thrown failure from a false result.
                MessageBox.Show(er.Message);
                return false;
            }
        }
        #endregion
        
    }
}
