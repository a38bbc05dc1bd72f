/*
 * Checks the rules behind processing by calling FrmMain's own methods directly on a form made by
 * Start: the key refusal, CSV and XML output, failure counting, moving passed files, log lines,
 * POP3 handling, registration checks and the mapping boxes. Stealth mode ends the process, so its
 * test runs through RunChild instead. Resume builds a parser answer that the output tests feed in
 * as if the service had returned it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace NorveNex.Tests
{
    /// <summary>The rules, branches and error paths that the program's work rests on.</summary>
    public class RuleTests : Harness
    {
        /// <summary>
        /// Holds quotes, a CR LF and tab inside Address, escaped HTML, two WorkHistory entries and
        /// one EducationSplit, so the CSV test sees quotes dropped, the line break and tab between
        /// Main and Street turned into one space, HtmlDetailResume left out and the missing slots
        /// filled with a single space.
        /// </summary>
        private static string Resume(string name)
        {
            return "<ResumeParserData><FirstName>" + name + "</FirstName><Address>12 \"Main\"\r\n\tStreet</Address>"
                + "<HtmlDetailResume>&lt;b&gt;" + name + "&lt;/b&gt;</HtmlDetailResume><City>Pune</City>"
                + "<WorkHistory><Employer>Acme \"Labs\"</Employer><JobProfile>Developer</JobProfile><JobPeriod>2019-2021</JobPeriod></WorkHistory>"
                + "<WorkHistory><Employer>Initech</Employer><JobProfile>Lead</JobProfile><JobPeriod>2021-2024</JobPeriod></WorkHistory>"
                + "<EducationSplit><University>MIT \"Sloan\"</University><Degree>BSc</Degree><Year>2018</Year></EducationSplit></ResumeParserData>";
        }

        [Theory]
        [InlineData("radiodirectory")]
        [InlineData("radiopop")]
        public void Licence_TheStandInRefusesTheKeyAndWithTestResumeJpgStartProcessingStopsThere(string input)
        {
            string folder = Folder("a.txt");
            // TestResume.jpg is one of the files the harness deletes before each test, so only
            // this test has it beside the exe.
            File.WriteAllText(Path.Combine(ExeDir, "TestResume.jpg"), "test resume");
            // input names the chosen input radio option; the theory runs both the folder and the
            // POP3 option.
            Set(input, "ok", "browsedirectory", folder, "FilePath", folder, "ServerName", Path.Combine(Temp, "resumes.csv"));
            FrmMain form = Start();
            // A direct post of a resume with the demo key returns the refusal text.
            Assert.Contains("Invalid key,Please check the key you are parsing", form.converttobinaryandpost(Path.Combine(folder, "a.txt"), "demo", "India"));

            SetControl(form, "txtdemokey", "demo");
            SetControl(form, "cmbcountry", "India");
            // Clicking through the window then shows one message and processes nothing, so the
            // counter stays 0.
            Field<Button>(form, "btnproccess").PerformClick();

            Assert.Equal(new[] { "Please enter correct key" }, Messages);
            Assert.Equal(0, FrmMain.counter);
        }

        [Fact]
        public void BehindTheCheck_CsvOutputHasOneHeaderAndOneCleanRowPerResumeWithThreeWorkAndEducationSlots()
        {
            string csv = Path.Combine(Temp, "resumes.csv");
            FrmMain form = Start();

            // Two calls append to one file: the header is written once and each resume adds one
            // row of 21 columns, FirstName, Address and City followed by three Employer,
            // JobProfile and JobPeriod slots and three University, Degree and Year slots.
            form.xmlwritertoxmlDoc(Resume("Ann"), "csv", csv);
            form.xmlwritertoxmlDoc(Resume("Bob"), "csv", csv);

            Assert.Equal(new[]
            {
                "\"FirstName\",\"Address\",\"City\",\"Employer1\",\"JobProfile1\",\"JobPeriod1\",\"Employer2\",\"JobProfile2\",\"JobPeriod2\",\"Employer3\",\"JobProfile3\",\"JobPeriod3\""
                    + ",\"University1\",\"Degree1\",\"Year1\",\"University2\",\"Degree2\",\"Year2\",\"University3\",\"Degree3\",\"Year3\"",
                "\"Ann\",\"12 Main Street\",\"Pune\",\"Acme Labs\",\"Developer\",\"2019-2021\",\"Initech\",\"Lead\",\"2021-2024\",\" \",\" \",\" \",\"MIT Sloan\",\"BSc\",\"2018\",\" \",\" \",\" \",\" \",\" \",\" \"",
                "\"Bob\",\"12 Main Street\",\"Pune\",\"Acme Labs\",\"Developer\",\"2019-2021\",\"Initech\",\"Lead\",\"2021-2024\",\" \",\" \",\" \",\"MIT Sloan\",\"BSc\",\"2018\",\" \",\" \",\" \",\" \",\" \",\" \"",
            }, File.ReadAllLines(csv));
            // Both resumes count as passed and the status setting is left OK.
            Assert.Equal("Passed Files 2", Field<Label>(form, "lblpasscount").Text);
            Assert.Equal("OK", Setting("status"));
        }

        [Fact]
        public void BehindTheCheck_XmlOutputAppendsEachResumeInsideOneDocumentElement()
        {
            string xml = Path.Combine(Temp, "resumes.xml");
            FrmMain form = Start();

            // The second call adds its ResumeParserData under the same DocumentElement instead of
            // starting a second document.
            form.xmlwritertoxmlDoc(Resume("Ann"), "xml", xml);
            form.xmlwritertoxmlDoc(Resume("Bob"), "xml", xml);

            XmlDocument written = new XmlDocument();
            written.Load(xml);
            Assert.Equal(new[] { "Ann", "Bob" }, written.SelectNodes("/DocumentElement/ResumeParserData/FirstName").Cast<XmlNode>().Select(node => node.InnerText));
            Assert.Equal("Passed Files 2", Field<Label>(form, "lblpasscount").Text);
        }

        /// <summary>
        /// Both the key refusal and a parse error count as a failed file: nothing is written and
        /// status becomes Fail.
        /// </summary>
        [Theory]
        [InlineData("xml", "<error>Invalid key,Please check the key you are parsing</error>")]
        [InlineData("csv", "<error>Invalid key,Please check the key you are parsing</error>")]
        [InlineData("csv", "<ResumeParserData><error>Unable to parse the file</error></ResumeParserData>")]
        public void BehindTheCheck_ErrorAnswersCountAsFailedAndWriteNothing(string extension, string answer)
        {
            string output = Path.Combine(Temp, "resumes." + extension);
            FrmMain form = Start();

            form.xmlwritertoxmlDoc(answer, extension, output);

            Assert.Equal("Fail Files 1", Field<Label>(form, "lblfailcount").Text);
            Assert.Equal("Fail", Setting("status"));
            Assert.False(File.Exists(output));
        }

        /// <summary>
        /// A passed file keeps its path below the input folder under Resume_Success: plainly with
        /// chkmove1, by category with | changed to _ (IT|Software becomes IT_Software), under
        /// Others when the category is empty, and under the city from its table row with the city
        /// option.
        /// </summary>
        [Theory]
        [InlineData("chkmove1", "", "", "Resume_Success")]
        [InlineData("chkcatmove1", "IT|Software", "", "Resume_Success/IT_Software")]
        [InlineData("chkcatmove1", "", "", "Resume_Success/Others")]
        [InlineData("rdcitymov", "", "New Delhi", "Resume_Success/New Delhi")]
        public void BehindTheCheck_APassedResumeMovesUnderResumeSuccessPlainByCategoryOrByCity(string option, string category, string city, string folder)
        {
            string input = Folder("sub/a.txt");
            string success = Path.Combine(Temp, "done");
            // savefile is run with status OK, the passed case.
            Set("status", "OK");
            FrmMain form = Start();
            SetControl(form, option, "True");
            SetControl(form, "txtFolderName", input);
            SetControl(form, "txtsuccess", success);
            // savefile takes the city from parsedResumeTable, so the table is built with the
            // form's own columns and given one row whose first column is this file's path.
            SetField(form, "parsedResumeTable", new DataTable());
            Call(form, "datatableColumn");
            Field<DataTable>(form, "parsedResumeTable").Rows.Add(Path.Combine(input, "sub", "a.txt"));
            Field<DataTable>(form, "parsedResumeTable").Rows[0]["City"] = city;
            // cattype is the category savefile uses; empty gives Others.
            SetField(form, "cattype", category);

            form.savefile(Path.Combine(input, "sub", "a.txt"));

            Assert.True(File.Exists(Path.Combine(success, folder, "sub", "a.txt")));
            Assert.False(File.Exists(Path.Combine(input, "sub", "a.txt")));
        }

        [Fact]
        public void BehindTheCheck_WriteLogFilesPutsAPassedFileIntoPassTxt()
        {
            // log turns logging on; with status OK the line goes to Pass.txt and Fail.txt stays
            // empty.
            Set("log", "ok", "status", "OK");

            Start().savelogfile("/resumes/a.txt");

            // The line holds FileName, the path, Status joined to the status, and Date, separated
            // by two spaces, with the date itself following.
            Assert.StartsWith("FileName  /resumes/a.txt  StatusOK  Date  ", LogLines("Pass.txt").Single());
            Assert.Empty(LogLines("Fail.txt"));
        }

        [Fact]
        public void Pop3_LeaveMessageKeepsTheMailAndAnExistingFileIsNotOverwritten()
        {
            string files = Folder("cv.txt");
            string user = Mailbox(Mail("Resume", Path.Combine(files, "cv.txt")));
            ListServer(user, "secret", "True");
            string pop = Folder("cv.txt");
            // FilePath already holds a cv.txt, where the attachment would be saved.
            Set("FilePath", pop);

            Start().emailprocess();

            // LeaveMessage True keeps the mail on the server.
            Assert.Equal(1, MailCount(user));
            Assert.Equal("Resume of cv.txt", File.ReadAllText(Path.Combine(pop, "cv.txt")));
            // The existing file is kept and the attachment gets _1 before its extension.
            Assert.Equal(File.ReadAllText(Path.Combine(files, "cv.txt")), File.ReadAllText(Path.Combine(pop, "cv_1.txt")));
        }

        [Fact]
        public void Pop3_AServerThatRefusesTheLoginIsWrittenToFailserverTxt()
        {
            string user = Mailbox(Mail("Hello"));
            // The wrong password makes the server refuse the login.
            ListServer(user, "wrong", "False");
            Set("FilePath", Folder());

            Start().emailprocess();

            // The line names the server by its ServerNoCount, and the mail stays on the server.
            Assert.StartsWith("Unable to connect to pop3,please enter valid enteries and also select pop3 checkboxServerNo=1", LogLines("Failserver.txt").Single());
            Assert.Equal(1, MailCount(user));
        }

        /// <summary>
        /// Here the POP3 settings are given in appSettings; a wrong password and SSL on this plain
        /// port both fail to connect, and the program ends, so it runs as a child with no click.
        /// </summary>
        [Theory]
        [InlineData("wrong", "")]
        [InlineData("secret", "ok")]
        public void Stealth_AServerThatCannotBeReachedIsWrittenToFailTxtAndTheProgramEnds(string password, string ssl)
        {
            string user = Mailbox(Mail("Hello"));
            Set("stealth", "ok", "radiopop", "ok", "FilePath", Folder(), "ServerName", Path.Combine(Temp, "resumes.xml"),
                "POP3Username", user, "POP3Password", password, "POPMailHost", "localhost", "ssl", ssl);

            RunChild("-");

            // Exactly one line lands in Fail.txt, and the mail is untouched.
            Assert.StartsWith("Unable to connect to pop3,please enter valid enteries and also select pop3 checkbox  Date  ", LogLines("Fail.txt").Single());
            Assert.Equal(1, MailCount(user));
        }

        [Theory]
        [InlineData("", "555 0100", "ann@example.com", "Please enter Name,Phone,EMail")]
        [InlineData("Ann Lee", "555 0100", "ann at example", "Enter valid email address")]
        public void Registration_SubmitChecksNamePhoneAndEMailFirst(string name, string phone, string email, string message)
        {
            FrmMain form = Start();
            SetControl(form, "txtreguser", name);
            SetControl(form, "txtregphone", phone);
            SetControl(form, "txtemail", email);

            Field<Button>(form, "btnSubmit").PerformClick();

            Assert.Equal(new[] { message }, Messages);
            Assert.Equal("", Setting("reguseremail"));
        }

        [Fact]
        public void Registration_AMailThatCannotBeSentGivesFalse()
        {
            string config = Application.ExecutablePath + ".config";
            // With the SMTP port set to 1 the send cannot succeed; the refresh makes the next send
            // read the changed port, and sendMail reports the failure as false rather than
            // throwing.
            File.WriteAllText(config, File.ReadAllText(config).Replace("port=\"25\"", "port=\"1\""));
            System.Configuration.ConfigurationManager.RefreshSection("system.net/mailSettings/smtp");

            Assert.False(FrmMain.sendMail("smith@parserdesk.example", "Smith", "", "", "ann@example.com", "Ann", "Talnolin Activation Key Request.", "Hello", false));
        }

        [Fact]
        public void OutputOptions_AFieldTickedForCsvXmlLeavesItsMappingBoxOff()
        {
            FrmMain form = Start();

            // Unticking then ticking raises the change event that sets the mapping box; with CSV
            // or XML output it stays disabled.
            SetControl(form, "chkFirstName", "False");
            SetControl(form, "chkFirstName", "True");

            Assert.False(Field<ComboBox>(form, "cmbFirstName").Enabled);
        }
    }
}
