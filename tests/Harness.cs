/*
 * Gives every test a known starting point and the tools to drive FrmMain inside this process.
 * xUnit builds a new instance for each test, so the constructor restores the program's config and
 * XML files from the pristine folder, deletes its log files, zeroes FrmMain's static counters and
 * makes a private temp folder; Dispose later frees the timer, the forms and that folder. Start
 * shows FrmMain with a Windows Forms timer that reads and closes message boxes into Messages and
 * passes other modal dialogs to OnDialog. Reflection helpers reach private fields and methods, and
 * further helpers edit appSettings, build resume folders, zips and mails, seed POP3 mailboxes and
 * run the exe as a child process.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MailKit.Net.Pop3;
using MailKit.Security;
using MimeKit;
using Xunit;

namespace NorveNex.Tests
{
    /// <summary>
    /// Each test starts from the program's own App.config, CategoryList.xml and MultiEmail.xml beside
    /// the exe, no log files, fresh counters and a fresh temp folder; message boxes are read and closed.
    /// </summary>
    public abstract class Harness : IDisposable
    {
        /// <summary>
        /// FrmMain runs inside this exe, so the files it reads beside itself live in this folder
        /// and its appSettings live in this exe's own .config file.
        /// </summary>
        protected static readonly string ExeDir = Application.StartupPath;
        /// <summary>
        /// Program files that the constructor copies back from ExeDir/pristine before each test.
        /// </summary>
        private static readonly string[] ProgramFiles = { "CategoryList.xml", "MultiEmail.xml" };
        /// <summary>
        /// Files the program may leave beside the exe; deleting them before each test means a log
        /// assertion sees only lines written by that test.
        /// </summary>
        private static readonly string[] Logs = { "Pass.txt", "Fail.txt", "Failserver.txt", "TestResume.jpg" };

        /// <summary>
        /// Each test instance gets its own folder, named from the first eight hex digits of a GUID
        /// and removed with all its contents in Dispose.
        /// </summary>
        protected readonly string Temp = Path.Combine(Path.GetTempPath(), "norvenex-" + Guid.NewGuid().ToString("N").Substring(0, 8));
        /// <summary>
        /// Text of each message box, in the order the timer closed them; tests compare it with the
        /// exact list they expect.
        /// </summary>
        protected readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Handler for a modal dialog other than a message box; tests reassign it between clicks,
        /// and the timer reads its current value each time a dialog appears.
        /// </summary>
        protected Action<Form> OnDialog;
        /// <summary>
        /// Every FrmMain made by Start in this test, so a second Start does not leave the first one
        /// undisposed.
        /// </summary>
        private readonly List<Form> forms = new List<Form>();
        /// <summary>
        /// Made by the first Start only and shared by all later Start calls in the same test.
        /// </summary>
        private Timer closer;

        protected Harness()
        {
            // Runs before any FrmMain of this test exists, so the new form starts from the
            // pristine files rather than from what the previous test saved.
            RestorePristineFiles();
            // These counters are static and would otherwise carry over from the previous test in
            // the same process.
            FrmMain.counter = 0;
            FrmMain.passcount = 0;
            FrmMain.failcount = 0;
            Directory.CreateDirectory(Temp);
        }

        public void Dispose()
        {
            if (closer != null)
            {
                closer.Dispose();
            }
            foreach (Form form in forms)
            {
                form.Dispose();
            }
            Directory.Delete(Temp, true);
        }

        /// <summary>
        /// Public and static because Program.Main also calls it after the whole run, leaving the
        /// exe folder as it was before the tests.
        /// </summary>
        public static void RestorePristineFiles()
        {
            // The program's appSettings live in this exe's config file, which tests rewrite
            // through Set or by editing its text.
            File.Copy(Path.Combine(ExeDir, "pristine", "App.config"), Application.ExecutablePath + ".config", true);
            foreach (string file in ProgramFiles)
            {
                File.Copy(Path.Combine(ExeDir, "pristine", file), Path.Combine(ExeDir, file), true);
            }
            foreach (string log in Logs)
            {
                // File.Delete does nothing when the file is already absent, so a test that wrote
                // no log is fine.
                File.Delete(Path.Combine(ExeDir, log));
            }
            // ConfigurationManager caches appSettings; without the refresh the process would keep
            // reading the values of the previous test.
            ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>FrmMain as Program.Main makes it: constructed, then shown, which runs FrmMain_Load.</summary>
        protected FrmMain Start()
        {
            if (closer == null)
            {
                // The lambda reads OnDialog when a dialog appears, not when the timer is made, so
                // later assignments take effect.
                closer = CloseMessageBoxes(Messages.Add, dialog => { if (OnDialog != null) OnDialog(dialog); });
            }
            FrmMain main = new FrmMain();
            forms.Add(main);
            // Show, not ShowDialog, so control comes straight back to the test on the same thread.
            main.Show();
            return main;
        }

        /// <summary>A timer on this thread that reads and closes each message box, and hands other dialogs on.</summary>
        public static Timer CloseMessageBoxes(Action<string> seen, Action<Form> dialog = null)
        {
            // A dialog stays open across many 50 ms ticks; HashSet.Add returns false after the
            // first time, so each dialog is handed on exactly once.
            HashSet<Form> handed = new HashSet<Form>();
            // A Windows Forms timer ticks only while this thread pumps messages, which a modal box
            // or dialog does with its own loop; that is how a box shown inside a click handler
            // gets closed before PerformClick returns.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                // ToList takes a copy because closing a form changes Application.OpenForms during
                // the loop.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Message boxes show up here as forms of a type named MessageBoxForm, whose
                    // private msgbox_text field holds the text.
                    if (open.GetType().Name == "MessageBoxForm")
                    {
                        seen((string)open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(open));
                        open.Close();
                    }
                    else if (open.Modal && dialog != null && handed.Add(open))
                    {
                        // The handler must close the dialog or set its DialogResult, or the click
                        // that opened it never returns.
                        dialog(open);
                    }
                }
            };
            timer.Start();
            return timer;
        }

        public static T Field<T>(object target, string name)
        {
            return (T)FieldOf(target, name).GetValue(target);
        }

        protected static void SetField(object target, string name, object value)
        {
            FieldOf(target, name).SetValue(target, value);
        }

        /// <summary>
        /// GetField with NonPublic finds no private field declared on a base class, so the search
        /// walks up BaseType until a class declares the name; a name that no class declares ends
        /// with type null and a NullReferenceException.
        /// </summary>
        private static FieldInfo FieldOf(object target, string name)
        {
            Type type = target.GetType();
            while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null)
            {
                type = type.BaseType;
            }
            return type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        }

        protected static object Call(object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                // Unwraps the reflection wrapper so a test sees the exception the called method
                // itself threw.
                throw e.InnerException;
            }
        }

        /// <summary>Sets a control as a user does: a check box or radio button to True/False, any other its text.</summary>
        public static void SetControl(object form, string name, string value)
        {
            // The form is passed as object, so this also works on user controls such as the
            // ExcelFile output box; setting Checked or Text raises the same change events that a
            // user's input would.
            Control control = Field<Control>(form, name);
            if (control is CheckBox)
            {
                ((CheckBox)control).Checked = bool.Parse(value);
            }
            else if (control is RadioButton)
            {
                ((RadioButton)control).Checked = bool.Parse(value);
            }
            else
            {
                control.Text = value;
            }
        }

        /// <summary>
        /// Arguments come in key, value pairs, e.g. Set("log", "ok", "status", "OK") sets two keys;
        /// a key absent from the config makes Settings[key] null and throws, so only keys present
        /// in the pristine App.config can be set.
        /// </summary>
        protected static void Set(params string[] keysAndValues)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
            for (int i = 0; i < keysAndValues.Length; i += 2)
            {
                config.AppSettings.Settings[keysAndValues[i]].Value = keysAndValues[i + 1];
            }
            config.Save();
            // Save writes the file; the refresh makes FrmMain's next read in this process see it.
            ConfigurationManager.RefreshSection("appSettings");
        }

        protected static string Setting(string key)
        {
            // Opens the file anew instead of using the cache, so it sees what the program itself
            // saved.
            return ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath).AppSettings.Settings[key].Value;
        }

        protected static string[] LogLines(string log)
        {
            string path = Path.Combine(ExeDir, log);
            // A missing log gives an empty array, and blank lines such as a trailing empty one are
            // dropped before counting.
            return File.Exists(path) ? File.ReadAllLines(path).Where(line => line.Trim() != "").ToArray() : new string[0];
        }

        protected string Folder(params string[] files)
        {
            // Each call makes a fresh subfolder of Temp named by six hex digits, so folders never
            // collide within a test.
            string folder = Path.Combine(Temp, Guid.NewGuid().ToString("N").Substring(0, 6));
            Directory.CreateDirectory(folder);
            foreach (string file in files)
            {
                // Names may hold a subpath such as sub/a.txt, whose folder is made first.
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(folder, file)));
                // The content names the file, e.g. "Resume of cv.txt", so tests can tell a kept
                // file from a newly saved one.
                File.WriteAllText(Path.Combine(folder, file), "Resume of " + file);
            }
            return folder;
        }

        /// <summary>
        /// Runs this exe as the program (--child, see Program) with the given controls set and button clicked,
        /// for code that ends the program; gives back what it printed and its message boxes.
        /// </summary>
        protected static List<string> RunChild(string button, params string[] controls)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono");
            // Each argument is quoted, so a value with spaces such as txtreguser=Ann Lee reaches
            // the child as one argument.
            start.Arguments = string.Join(" ", new[] { Application.ExecutablePath, "--child", button }.Concat(controls).Select(a => "\"" + a + "\""));
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            List<string> printed = new List<string>();
            using (Process child = Process.Start(start))
            {
                // Lines arrive on another thread, hence the lock; the last event carries null,
                // which later checks step over.
                child.OutputDataReceived += (sender, e) => { lock (printed) printed.Add(e.Data); };
                child.BeginOutputReadLine();
                // A child still running after 60 s is killed and the test fails with what it
                // printed so far.
                if (!child.WaitForExit(60000))
                {
                    child.Kill();
                    Assert.True(false, "the program did not end: " + string.Join(" | ", printed));
                }
                // The parameterless wait also waits until the redirected output has been read to
                // its end, so printed is complete.
                child.WaitForExit();
                // Exit code 1 comes from the child's ThreadException handler in Program.RunChild.
                Assert.Equal(0, child.ExitCode);
            }
            // The child may have saved settings to the shared config file; refresh so this process
            // reads them.
            ConfigurationManager.RefreshSection("appSettings");
            // Program.RunChild prints an unhandled exception with this prefix.
            Assert.DoesNotContain(printed, line => line != null && line.StartsWith("Exception: "));
            return printed;
        }

        protected static MimeMessage Mail(string subject, params string[] attachments)
        {
            BodyBuilder body = new BodyBuilder();
            body.TextBody = "Please find my resume.";
            foreach (string attachment in attachments)
            {
                body.Attachments.Add(Path.GetFileName(attachment), File.ReadAllBytes(attachment));
            }
            // Sender and recipient are fixed, and attachments are stored under their bare file
            // names.
            return new MimeMessage(new[] { new MailboxAddress("Applicant", "applicant@example.com") }, new[] { new MailboxAddress("HR", "hr@example.com") }, subject, body.ToMessageBody());
        }

        protected string Zip(params string[] files)
        {
            // Always the same path in Temp; entries go under a cv/ folder inside the archive.
            string zip = Path.Combine(Temp, "resumes.zip");
            using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            {
                foreach (string file in files)
                {
                    archive.CreateEntryFromFile(file, "cv/" + Path.GetFileName(file));
                }
            }
            return zip;
        }

        /// <summary>A new mailbox on the local dovecot (scripts/pop3-server.sh) holding the messages; gives its user name.</summary>
        protected string Mailbox(params MimeMessage[] messages)
        {
            // A new user name per call, so each test's mailbox holds only the messages given here.
            string user = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
            List<string> files = new List<string>();
            foreach (MimeMessage message in messages)
            {
                // files.Count is read before the add, so messages are written as user0.eml,
                // user1.eml and so on.
                files.Add(Path.Combine(Temp, user + files.Count + ".eml"));
                message.WriteTo(files.Last());
            }
            string script = Environment.GetEnvironmentVariable("NORVENEX_POP3_SCRIPT");
            string folder = Environment.GetEnvironmentVariable("NORVENEX_POP3_DIR");
            // The script and the mailbox folder come from environment variables; every mailbox
            // gets the password secret, which MailCount and the tests' ListServer calls use.
            ProcessStartInfo add = new ProcessStartInfo("bash", string.Join(" ", new[] { script, "add", folder, user, "secret" }.Concat(files).Select(a => "\"" + a + "\"")));
            add.UseShellExecute = false;
            using (Process process = Process.Start(add))
            {
                process.WaitForExit();
                // A failing script fails the test here rather than later at login.
                Assert.Equal(0, process.ExitCode);
            }
            return user;
        }

        protected static int MailCount(string user)
        {
            using (Pop3Client client = new Pop3Client())
            {
                // Plain POP3 on port 110 without TLS; Count gives the messages still on the
                // server, which shows whether the program deleted them.
                client.Connect("localhost", 110, SecureSocketOptions.None);
                client.Authenticate(user, "secret");
                return client.Count;
            }
        }

        protected static void ListServer(string user, string password, string leaveMessage)
        {
            // Replaces the whole list with one active server numbered 1; values are pasted in
            // without escaping, so they must not contain XML markup characters.
            File.WriteAllText(Path.Combine(ExeDir, "MultiEmail.xml"), "<MultiEmail><Server><ServerNoCount>1</ServerNoCount><Pop3Server>localhost</Pop3Server>"
                + "<Username>" + user + "</Username><Password>" + password + "</Password><EnableSSL>False</EnableSSL><PortNo>110</PortNo>"
                + "<LeaveMessage>" + leaveMessage + "</LeaveMessage><Active>True</Active></Server></MultiEmail>");
        }
    }
}
