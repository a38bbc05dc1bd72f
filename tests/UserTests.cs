/*
 * Runs each feature the way a user meets it: a form from Start, or a whole child run through
 * RunChild when the work ends the program. Settings are prepared in appSettings before the start,
 * controls are set and buttons clicked, and results are read from files, settings, control fields,
 * the POP3 mailbox and the captured or printed message boxes. The parse service refuses the key,
 * so processing is checked through its failure results: status Fail, no output file, files moved
 * under Resume_Fail and lines in Fail.txt. Dialog tests answer modal dialogs through OnDialog.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NorveNex.Common;
using Talnolincore;
using Xunit;

namespace NorveNex.Tests
{
    /// <summary>One short test for each thing the program does, from its start.</summary>
    public class UserTests : Harness
    {
        [Fact]
        public void StartOpensTheMainWindowWithTheCsvXmlControlAndTheRegistrationBox()
        {
            FrmMain form = Start();

            Assert.Equal("TalnoLin Resume Parser (Talnolin Standard) Stealth Mode", form.Text);
            // With CSV or XML storage the ExcelFile control is what sits in the output box.
            Assert.Contains(Field<ExcelFile>(form, "msExcelFileSave"), Field<GroupBox>(form, "outboxBox").Controls.Cast<Control>());
            // groupBox9 is the registration box; it shows while no registration e-mail is saved.
            Assert.True(Field<GroupBox>(form, "groupBox9").Visible);
            // A clean start shows no message box.
            Assert.Empty(Messages);
        }

        [Fact]
        public void SaveSettingKeepsFoldersOptionsAndTheOutputFileForTheNextStart()
        {
            string input = Folder();
            string output = Path.Combine(Temp, "resumes.csv");
            FrmMain form = Start();
            SetControl(form, "txtFolderName", input);
            SetControl(form, "chkSubFolder", "True");
            SetControl(form, "chklog", "True");
            SetControl(form, "chkmovres", "True");
            SetControl(form, "chkcatmove1", "True");
            SetControl(form, "txtfail", Temp);
            // txtFileName belongs to the ExcelFile control, so the helper is given that control
            // instead of the form.
            SetControl(Field<ExcelFile>(form, "msExcelFileSave"), "txtFileName", output);
            Field<Button>(form, "btnsave").PerformClick();

            // A second form in the same test reads back what btnsave stored.
            FrmMain next = Start();
            Assert.Equal(input, Field<TextBox>(next, "txtFolderName").Text);
            Assert.True(Field<CheckBox>(next, "chkSubFolder").Checked);
            Assert.True(Field<CheckBox>(next, "chklog").Checked);
            Assert.True(Field<CheckBox>(next, "chkmovres").Checked);
            Assert.True(Field<RadioButton>(next, "chkcatmove1").Checked);
            Assert.Equal(Temp, Field<TextBox>(next, "txtfail").Text);
            Assert.Equal(output, Field<TextBox>(Field<ExcelFile>(next, "msExcelFileSave"), "txtFileName").Text);
        }

        [Fact]
        public void StartProcessingPostsEachResumeOfTheFolderAndItsSubfoldersAndTheKeyIsRefused()
        {
            // photo.png is not counted: only a.txt and sub/b.doc are processed, the second found
            // because checksubfolder is on.
            string input = Folder("a.txt", "sub/b.doc", "photo.png");
            string output = Path.Combine(Temp, "resumes.xml");
            Set("radiodirectory", "ok", "browsedirectory", input, "checksubfolder", "ok", "ServerName", output);

            // Processing runs until the program ends itself, so it runs in a child; txtdemokey and
            // cmbcountry give the values the start checks ask for.
            List<string> printed = RunChild("btnproccess", "txtdemokey=demo", "cmbcountry=India");

            Assert.Contains("MessageBox: 2 files have Processed", printed);
            // Every post is refused, so status ends as Fail and the output file is never made.
            Assert.Equal("Fail", Setting("status"));
            Assert.False(File.Exists(output));
        }

        /// <summary>
        /// Each case removes one thing the start needs and expects exactly one message with nothing
        /// processed; the output-file message ends with a space, the move-folder message does not.
        /// </summary>
        [Theory]
        [InlineData("no input folder", "Please Select input options")]
        [InlineData("no output file", "Please select the path to store process resumes ")]
        [InlineData("no field ticked", "Please Check Minimum One Field")]
        [InlineData("no key", "Please fill the crendential information for demo run first")]
        [InlineData("database output", "You can Generate only CSV or Xml File in Demo version")]
        [InlineData("no move folder", "Please select the path to store process resumes")]
        public void StartProcessingRefusesToRunWithout(string missing, string message)
        {
            // With chkmovfol on and no move folder given, the move-folder message appears.
            Set("radiodirectory", "ok", "browsedirectory", missing == "no input folder" ? "" : Folder("a.txt"),
                "ServerName", missing == "no output file" ? "" : Path.Combine(Temp, "resumes.csv"), "chkmovfol", missing == "no move folder" ? "ok" : "");
            FrmMain form = Start();
            SetControl(form, "txtdemokey", missing == "no key" ? "" : "demo");
            SetControl(form, "cmbcountry", "India");
            if (missing == "no field ticked")
            {
                // Unticks every field check box in the selection panel.
                foreach (CheckBox field in Field<Panel>(form, "pnlFieldsSelection").Controls.OfType<CheckBox>())
                {
                    field.Checked = false;
                }
            }
            if (missing == "database output")
            {
                // A database output is refused in the demo version.
                SetControl(form, "cmbOutPutOption", "Ms Access");
            }

            Field<Button>(form, "btnproccess").PerformClick();

            Assert.Equal(new[] { message }, Messages);
            Assert.Equal(0, FrmMain.counter);
        }

        /// <summary>
        /// Each option for moving failed files: check moves plainly under Resume_Fail, while the
        /// category and city options put the file under Others.
        /// </summary>
        [Theory]
        [InlineData("check", "Resume_Fail")]
        [InlineData("chkcatmove", "Resume_Fail/Others")]
        [InlineData("chkCity1", "Resume_Fail/Others")]
        public void MoveProcessedFilesPutsEachRefusedResumeUnderResumeFail(string option, string folder)
        {
            string input = Folder("a.txt");
            string fail = Path.Combine(Temp, "fail");
            // chkmovfol turns moving on; passfile and failfile name the success and fail roots.
            Set("radiodirectory", "ok", "browsedirectory", input, "ServerName", Path.Combine(Temp, "resumes.xml"),
                "chkmovfol", "ok", option, "ok", "passfile", Path.Combine(Temp, "pass"), "failfile", fail);

            RunChild("btnproccess", "txtdemokey=demo", "cmbcountry=India");

            Assert.True(File.Exists(Path.Combine(fail, folder, "a.txt")));
            // The file has left the input folder.
            Assert.False(File.Exists(Path.Combine(input, "a.txt")));
        }

        [Fact]
        public void WriteLogFilesAddsALineForEachFileToFailTxt()
        {
            string input = Folder("a.txt", "b.pdf");
            // log turns logging on; both files are refused, so each adds one line to Fail.txt.
            Set("radiodirectory", "ok", "browsedirectory", input, "ServerName", Path.Combine(Temp, "resumes.csv"), "log", "ok");

            RunChild("btnproccess", "txtdemokey=demo", "cmbcountry=India");

            string[] lines = LogLines("Fail.txt");
            Assert.Equal(2, lines.Length);
            Assert.Contains(lines, line => line.StartsWith("FileName  " + Path.Combine(input, "a.txt") + "  StatusFail  Date  "));
            Assert.Contains(lines, line => line.StartsWith("FileName  " + Path.Combine(input, "b.pdf") + "  StatusFail  Date  "));
        }

        [Fact]
        public void Pop3PickupSavesAttachmentsUnzippedAndBodyOnlyMailsEmptiesTheMailboxAndProcessesThem()
        {
            string files = Folder("cv.txt", "one.doc", "two.rtf");
            // Three mails: one with an attachment, one with a zip holding two files and one with
            // no attachment.
            string user = Mailbox(Mail("Resume", Path.Combine(files, "cv.txt")),
                Mail("Zipped", Zip(Path.Combine(files, "one.doc"), Path.Combine(files, "two.rtf"))), Mail("Hello there"));
            // LeaveMessage False, so the program deletes what it fetched.
            ListServer(user, "secret", "False");
            string pop = Folder();
            Set("radiopop", "ok", "FilePath", pop, "ServerName", Path.Combine(Temp, "resumes.xml"));

            List<string> printed = RunChild("btnproccess", "txtdemokey=demo", "cmbcountry=India");

            // The zip is unpacked into its files without its cv folder, and the body-only mail,
            // subject Hello there, is saved as mailHello.txt holding its text.
            Assert.Equal(new[] { "cv.txt", "mailHello.txt", "one.doc", "two.rtf" }, Directory.GetFiles(pop).Select(Path.GetFileName).OrderBy(name => name));
            Assert.StartsWith("Please find my resume.", File.ReadAllText(Path.Combine(pop, "mailHello.txt")));
            // The mailbox is empty afterwards and all four saved files were processed.
            Assert.Equal(0, MailCount(user));
            Assert.Contains("MessageBox: 4 files have Processed", printed);
        }

        [Fact]
        public void StealthModeFetchesTheMailAtStartWritesTheTotalsAndExits()
        {
            string files = Folder("cv.txt");
            string user = Mailbox(Mail("Resume", Path.Combine(files, "cv.txt")));
            string pop = Folder();
            Set("stealth", "ok", "radiopop", "ok", "FilePath", pop, "ServerName", Path.Combine(Temp, "resumes.xml"),
                "POP3Username", user, "POP3Password", "secret", "POPMailHost", "localhost");

            // With stealth on, the work starts by itself and the program ends, so no button is
            // clicked.
            List<string> printed = RunChild("-");

            // The attachment is fetched, and Pass.txt and Fail.txt each get one totals line, both
            // 0 here.
            Assert.True(File.Exists(Path.Combine(pop, "cv.txt")));
            Assert.StartsWith(" Files Passed 0  Date  ", LogLines("Pass.txt").Single());
            Assert.StartsWith(" Files Failed 0  Date  ", LogLines("Fail.txt").Single());
        }

        [Fact]
        public void EMailListDialogSavesAServerToMultiEmailXmlAndShowsItAgain()
        {
            // Two servers are listed before the dialog opens.
            File.WriteAllText(Path.Combine(ExeDir, "MultiEmail.xml"), "<MultiEmail><Server><ServerNoCount>1</ServerNoCount><Pop3Server>mail1</Pop3Server></Server>"
                + "<Server><ServerNoCount>2</ServerNoCount><Pop3Server>mail2</Pop3Server></Server></MultiEmail>");
            FrmMain form = Start();
            // rbtnpop is ticked before the list button is clicked.
            SetControl(form, "rbtnpop", "True");
            // Types 3 into the new row's ServerNoCount and saves.
            OnDialog = dialog => TypeIntoNewRowAndSave(dialog, "ServerNoCount", "3");
            Field<Button>(form, "btnserveremailinfo").PerformClick();

            DataSet saved = new DataSet();
            saved.ReadXml(Path.Combine(ExeDir, "MultiEmail.xml"));
            // The new server is appended after the two existing ones.
            Assert.Equal(new[] { "1", "2", "3" }, saved.Tables[0].Rows.Cast<DataRow>().Select(row => row["ServerNoCount"].ToString()));
            List<string> shown = null;
            // The second click only reads the grid and closes the dialog.
            OnDialog = dialog =>
            {
                shown = ShownColumn(dialog, "ServerNoCount");
                dialog.Close();
            };
            Field<Button>(form, "btnserveremailinfo").PerformClick();
            Assert.Equal(new[] { "1", "2", "3" }, shown);

            // Without the file the dialog starts empty, and saving writes a new file holding just
            // the one row.
            File.Delete(Path.Combine(ExeDir, "MultiEmail.xml"));
            OnDialog = dialog => TypeIntoNewRowAndSave(dialog, "ServerNoCount", "1");
            Field<Button>(form, "btnserveremailinfo").PerformClick();
            saved = new DataSet();
            saved.ReadXml(Path.Combine(ExeDir, "MultiEmail.xml"));
            Assert.Equal("1", saved.Tables[0].Rows.Cast<DataRow>().Single()["ServerNoCount"].ToString());
        }

        [Fact]
        public void CategoryDefineDialogSavesACategoryToCategoryListXmlAndShowsItAgain()
        {
            FrmMain form = Start();
            OnDialog = dialog => TypeIntoNewRowAndSave(dialog, "CategoryName", "Nursing");
            // The handler is called by name with a null sender and empty EventArgs, as the
            // button's click would call it.
            Call(form, "btnCategoryDefine_Click", null, System.EventArgs.Empty);

            DataSet saved = new DataSet();
            saved.ReadXml(Path.Combine(ExeDir, "CategoryList.xml"));
            // The pristine list holds four categories; the new one goes last.
            Assert.Equal(new[] { "Accounts", "Engineering", "Information Technology", "Sales", "Nursing" }, saved.Tables[0].Rows.Cast<DataRow>().Select(row => row["CategoryName"].ToString()));
            List<string> shown = null;
            OnDialog = dialog =>
            {
                shown = ShownColumn(dialog, "CategoryName");
                dialog.Close();
            };
            Call(form, "btnCategoryDefine_Click", null, System.EventArgs.Empty);
            Assert.Contains("Nursing", shown);
        }

        /// <summary>As a user does: the new row's cell made current, its text typed, then Save clicked (the grid loses focus to it).</summary>
        private static void TypeIntoNewRowAndSave(Form dialog, string column, string text)
        {
            // The dialog's grid and Save button are reached through its fields grid and btnSave.
            DataGridView grid = Field<DataGridView>(dialog, "grid");
            grid.Focus();
            // The new-row placeholder at NewRowIndex takes the typed row.
            grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[column];
            // BeginEdit(true) creates the editing control, whose text is then set as typing would.
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            Button save = Field<Button>(dialog, "btnSave");
            save.Focus();
            save.PerformClick();
        }

        private static List<string> ShownColumn(Form dialog, string column)
        {
            // The new-row placeholder holds no values, so it is skipped.
            return Field<DataGridView>(dialog, "grid").Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow).Select(row => row.Cells[column].Value.ToString()).ToList();
        }

        [Fact]
        public void RegistrationMailsTheKeyRequestAndHidesTheBoxAtTheNextStart()
        {
            string pickup = Folder();
            string config = Application.ExecutablePath + ".config";
            // Mail is written as a file into the pickup folder instead of going to an SMTP server.
            File.WriteAllText(config, File.ReadAllText(config).Replace("<smtp>",
                "<smtp deliveryMethod=\"SpecifiedPickupDirectory\"><specifiedPickupDirectory pickupDirectoryLocation=\"" + pickup + "\" />"));

            // Runs as a child with the three registration fields filled.
            List<string> printed = RunChild("btnSubmit", "txtreguser=Ann Lee", "txtregphone=555 0100", "txtemail=ann@example.com");

            Assert.Contains("MessageBox: Demo key will be provided to you in few minutes on your email id", printed);
            // Exactly one mail file was written.
            string mail = File.ReadAllText(Directory.GetFiles(pickup).Single());
            // It carries the key-request subject and the address the request is sent to.
            Assert.Contains("Subject: Talnolin Activation Key Request.", mail);
            Assert.Contains("smith@parserdesk.example", mail);
            // The applicant's e-mail is saved, which hides the registration box at the next start.
            Assert.Equal("ann@example.com", Setting("reguseremail"));
            Assert.False(Field<GroupBox>(Start(), "groupBox9").Visible);
        }

        [Fact]
        public void ADatabaseOutputShowsItsControlEnablesMappingBoxesAndStopDuplicateNeedsEMailOrPhone()
        {
            // storagetype Sql Database puts sqlData in the output box instead of ExcelFile.
            Set("storagetype", "Sql Database");
            FrmMain form = Start();
            Assert.Contains(Field<SqlDataBase>(form, "sqlData"), Field<GroupBox>(form, "outboxBox").Controls.Cast<Control>());

            SetControl(form, "chkFirstName", "False");
            SetControl(form, "chkFirstName", "True");
            // For a database output the mapping box is enabled, unlike CSV or XML.
            Assert.True(Field<ComboBox>(form, "cmbFirstName").Enabled);

            SetControl(form, "chkEMail", "False");
            SetControl(form, "chkPHone", "False");
            // With both e-mail and phone unticked, ticking chkDuplicate shows the message and
            // unticks it again.
            SetControl(form, "chkDuplicate", "True");
            Assert.Equal(new[] { "This option required either E-Mail or Phone to be selected. Please select any one of them" }, Messages);
            Assert.False(Field<CheckBox>(form, "chkDuplicate").Checked);
        }

        [Fact]
        public void BrowseButtonsPickFoldersOrAskForTheirOptionAndTheFolderNameRefusesPathCharacters()
        {
            FrmMain form = Start();
            // Each folder browser is answered with Temp; the dialog form's owner field holds the
            // FolderBrowserDialog.
            OnDialog = dialog =>
            {
                Field<FolderBrowserDialog>(dialog, "owner").SelectedPath = Temp;
                dialog.DialogResult = DialogResult.OK;
            };
            // btnFolder fills txtFolderName and btnbrowse fills txtsuccess.
            Field<Button>(form, "btnFolder").PerformClick();
            Field<Button>(form, "btnbrowse").PerformClick();
            // With no radio button chosen, btnpass only shows a message.
            Call(form, "btnpass_Click", null, System.EventArgs.Empty);
            SetControl(form, "chkmove1", "False");
            // With chkmove1 unticked, btnbrowsefail also only shows a message.
            Call(form, "btnbrowsefail_Click", null, System.EventArgs.Empty);
            KeyPressEventArgs key = new KeyPressEventArgs('/');
            // OnKeyPress is protected, so it is called through reflection to raise the text box's
            // KeyPress handler.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field<TextBox>(form, "txtFolderName"), new object[] { key });

            Assert.Equal(Temp, Field<TextBox>(form, "txtFolderName").Text);
            Assert.Equal(Temp, Field<TextBox>(form, "txtsuccess").Text);
            Assert.Equal(new[] { "Please select radio button", "Please select check box",
                "File and Folder Name can not  cantain any of the following charcter : \\ / : < > | * ? \"" }, Messages);
            // The handler shows the message and replaces the / with a space.
            Assert.Equal(' ', key.KeyChar);
        }

        [Fact]
        public void HelpOpensTheSupportAddressAndStopProcessingEndsTheRun()
        {
            string opened = Path.Combine(Temp, "opened");
            string help = Path.Combine(Temp, "help.sh");
            // The support setting names a script that creates the file opened, so the test can see
            // that btnhelp started it.
            File.WriteAllText(help, "#!/bin/sh\ntouch " + opened + "\n");
            Process.Start("chmod", "+x " + help).WaitForExit();
            Set("support", help);
            Field<Button>(Start(), "btnhelp").PerformClick();
            // Waits up to 5 s, 50 checks 100 ms apart, for the started process.
            for (int wait = 0; wait < 50 && !File.Exists(opened); wait++)
            {
                Thread.Sleep(100);
            }
            Assert.True(File.Exists(opened));

            // 60 files, 0.txt to 59.txt, so the run lasts long enough to be stopped partway.
            string input = Folder(Enumerable.Range(0, 60).Select(n => n + ".txt").ToArray());
            Set("radiodirectory", "ok", "browsedirectory", input, "ServerName", Path.Combine(Temp, "resumes.xml"));
            // btnstop is clicked as soon as it shows while processing runs.
            List<string> printed = RunChild("btnproccess+btnstop", "txtdemokey=demo", "cmbcountry=India");
            // From a line such as MessageBox: 12 files have Processed, the word at index 1 is the
            // count; it must show some but not all of the 60 files processed.
            Assert.InRange(int.Parse(printed.Single(line => line != null && line.EndsWith(" files have Processed")).Split(' ')[1]), 1, 59);
        }
    }
}
