/*
 * Hides the field-mapping combos, turns one parser XML result into CSV lines appended to an output
 * file, and disposes the form's components. writecsvfile loads the XML into a DataSet and takes
 * the ResumeParserData columns as the base fields. It flattens up to three EducationSplit and
 * three WorkHistory rows into nine extra cells each and writes a header only when the file is new.
 * Its return value tells the caller whether the XML held a result rather than an error.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System.Security.Authentication;
using Chilkat;
using System.Xml.Serialization;
using MySql.Data.MySqlClient;
using NorveNex.Utility;
namespace NorveNex
{
    public partial class FrmMain : System.Windows.Forms.Form
    {
		/// <summary>
		/// Hides every mapping combo and their label and disables txtindex, txtInsertType and
		/// chkDuplicate; nothing is shown again here.
		/// </summary>
		private void DisableAll()
		{
			lbltablefileds.Visible = false;
			cmbAddress.Visible = false;
			cmbCategory.Visible = false;
			cmbCity.Visible = false;
			cmbCurrentSalary.Visible = false;
			cmbDateOfBirth.Visible = false;
			cmbDetailResume.Visible = false;
			cmbEMail.Visible = false;
			cmbExpectedSalary.Visible = false;
			cmbExperience.Visible = false;
			cmbFatherName.Visible = false;
			cmbFirstName.Visible = false;
			cmbGender.Visible = false;
			cmbLastName.Visible = false;
			cmbMaritalStatus.Visible = false;
			cmbMiddleName.Visible = false;
			cmbNationality.Visible = false;
			cmbPhone.Visible = false;
			cmbQualification.Visible = false;
			cmbSkills.Visible = false;
			cmbState.Visible = false;
			cmbZipCode.Visible = false;
			cmbPassportNo.Visible = false;
			cmbCurrentEmployer.Visible = false;
			cmbJobProfile.Visible = false;
			cmbMotherName.Visible = false;
			cmbMobileNo.Visible = false;
			cmbFaxNo.Visible = false;
			cmbDlLicenseNo.Visible = false;
			cmbReferance.Visible = false;
			cmbObjectives.Visible = false;
			cmbLanguages.Visible = false;
			cmbHobbies.Visible = false;
			cmbAchivements.Visible = false;
			cmbTotalExperience.Visible = false;
			cmbGapPeriod.Visible = false;
			cmbskillSegrigation.Visible = false;
			txtindex.Enabled = false;
			txtInsertType.Enabled = false;
			chkDuplicate.Enabled = false;
		}
		
		/// <summary>
		/// Returns false when the XML has no tables or its first table is named error. Otherwise it
		/// returns whether ResumeParserData's first column is not named ERROR, and only in that
		/// case is anything written to outputfile.
		/// </summary>
		private bool writecsvfile(String xml, String outputfile)
		{
			DataSet data = new DataSet();
			data.ReadXml(new StringReader(xml));

			if (data.Tables.Count > 0 && data.Tables[0].TableName != "error")
			{
				// Expects a ResumeParserData table to exist once the check above has passed.
				if (data.Tables["ResumeParserData"].Columns[0].ColumnName.ToUpper() != "ERROR")
				{


					// ResumeParserData_Id is left out here, and HtmlDetailResume is skipped later,
					// so neither appears in the header or the rows.
					ArrayList columnlist = new ArrayList();
					foreach (DataColumn myColumn in data.Tables["ResumeParserData"].Columns)
					{
						if (myColumn.ColumnName != "ResumeParserData_Id")
						{
							columnlist.Add(myColumn.ColumnName);
						}
					}


					StringBuilder WorkExperience = new StringBuilder();
					StringBuilder EducationSplit = new StringBuilder();
					int educationCount = 0;
					int workCount = 0;
					// Rows are counted across every table with these names, but only the first
					// three of each are written. Each value has its quotes removed, has runs of
					// CR, LF and tab collapsed to one space, and is prefixed by a comma.
					for (int i = 0; i < data.Tables.Count; i++)
					{
						if (data.Tables[i].TableName == "EducationSplit")
						{
							foreach (DataRow myrow in data.Tables[i].Rows)
							{
								educationCount = educationCount + 1;
								if (educationCount <= 3)
								{
									EducationSplit.Append(",\"" + Regex.Replace(myrow["University"].ToString().Replace("\"", ""), @"[\r\n\t]+", " ") + "\"");
									EducationSplit.Append(",\"" + Regex.Replace(myrow["Degree"].ToString().Replace("\"", ""), @"[\r\n\t]+", " ") + "\"");
									EducationSplit.Append(",\"" + Regex.Replace(myrow["Year"].ToString().Replace("\"", ""), @"[\r\n\t]+", " ") + "\"");
								}
							}
						}

						if (data.Tables[i].TableName == "WorkHistory")
						{
							foreach (DataRow myrow in data.Tables[i].Rows)
							{
								workCount = workCount + 1;
								if (workCount <= 3)
								{
									WorkExperience.Append(",\"" + Regex.Replace(myrow["Employer"].ToString().Replace("\"", ""), @"[\r\n\t]+", " ") + "\"");
									WorkExperience.Append(",\"" + Regex.Replace(myrow["JobProfile"].ToString().Replace("\"", ""), @"[\r\n\t]+", " ") + "\"");
									WorkExperience.Append(",\"" + Regex.Replace(myrow["JobPeriod"].ToString().Replace("\"", ""), @"[\r\n\t]+", " ") + "\"");
								}
							}
						}
					}//for
					// Pads to exactly three groups: with one EducationSplit row, 3 - 1 = 2 groups
					// of three blank quoted cells are added. With more than three rows the bound
					// is negative and nothing is added, so the width stays at nine cells.
					for (int j = 0; j < 3 - educationCount; j++)
					{
						EducationSplit.Append(",\" \"");
						EducationSplit.Append(",\" \"");
						EducationSplit.Append(",\" \"");
					}

					for (int j = 0; j < 3 - workCount; j++)
					{
						WorkExperience.Append(",\" \"");
						WorkExperience.Append(",\" \"");
						WorkExperience.Append(",\" \"");
					}
					// The header is written only when the file does not exist yet, so repeated
					// calls append rows under one header; an existing header is not compared with
					// these columns.
					if (!File.Exists(outputfile))
					{
						StringBuilder colname = new StringBuilder();
						foreach (String column in columnlist)
						{
							if (column != "HtmlDetailResume")
							{
								colname.Append("\"" + column + "\",");
							}
						}

						colname.Append("\"Employer1\",\"JobProfile1\",\"JobPeriod1\",\"Employer2\",\"JobProfile2\",\"JobPeriod2\",\"Employer3\",\"JobProfile3\",\"JobPeriod3\"");
						colname.Append(",\"University1\",\"Degree1\",\"Year1\",\"University2\",\"Degree2\",\"Year2\",\"University3\",\"Degree3\",\"Year3\"");
						File.AppendAllText(outputfile, colname.ToString() + "\n");
					}
					StringBuilder csvrow = new StringBuilder();
					foreach (DataRow myrow in data.Tables["ResumeParserData"].Rows)
					{
						csvrow.Clear();

						foreach (String myColumn in columnlist)
						{
							if (myColumn != "HtmlDetailResume")
							{
								csvrow.Append("\"" + Regex.Replace(myrow[myColumn].ToString().Replace("\"", ""), @"[\r\n\t]+", " ") + "\",");
							}
						}//foreach

						// Substring drops the trailing comma of the base fields, because
						// WorkExperience and EducationSplit each begin with a comma. The same nine
						// work cells and nine education cells are appended to every
						// ResumeParserData row.
						File.AppendAllText(outputfile, csvrow.ToString().Substring(0, csvrow.Length - 1) + WorkExperience.ToString() + EducationSplit + "\n");
					}
				}

				// Evaluated again here, so a result whose first column is ERROR returns false
				// after writing nothing.
				return data.Tables["ResumeParserData"].Columns[0].ColumnName.ToUpper() != "ERROR";
			}
			else
			{
				return false;
			}

		}

        /// <summary>
        /// Releases the designer components container only on explicit disposal, then lets the base
        /// Form clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

    }
}
