using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Xunit.Runners;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NorveNex.Tests
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length > 0 && args[0] == "--child")
            {
                return RunChild(args);
            }
            int passed = 0, failed = 0;
            ManualResetEvent finished = new ManualResetEvent(false);
            using (AssemblyRunner runner = AssemblyRunner.WithoutAppDomain(typeof(Program).Assembly.Location))
            {
                runner.OnTestPassed = info => { passed++; Console.WriteLine("ok     " + info.TestDisplayName); };
                runner.OnTestFailed = info =>
                {
                    failed++;
                    Console.WriteLine("FAILED " + info.TestDisplayName + ": " + info.ExceptionMessage + Environment.NewLine + info.ExceptionStackTrace);
                };
                runner.OnExecutionComplete = info => finished.Set();
                runner.Start(parallel: false);
                finished.WaitOne();
                while (runner.Status != AssemblyRunnerStatus.Idle)
                {
                    Thread.Sleep(100);
                }
            }
            Harness.RestorePristineFiles();
            Console.WriteLine(passed + " passed, " + failed + " failed");
            return failed == 0 && passed > 0 ? 0 : 1;
        }

        // The program's start as Program.Main makes it (without its one-instance check, which would see
        // the parent test run), then the given controls set and the given button clicked, as a user does.
        // Args: --child BUTTON|- [control=value ...]; message boxes are printed and closed.
        private static int RunChild(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            FrmMain form = new FrmMain();
            Harness.CloseMessageBoxes(text => Console.WriteLine("MessageBox: " + text));
            form.Shown += (sender, e) =>
            {
                for (int i = 2; i < args.Length; i++)
                {
                    string[] assignment = args[i].Split(new[] { '=' }, 2);
                    Harness.SetControl(form, assignment[0], assignment[1]);
                }
                if (args[1] != "-")
                {
                    Harness.Field<Button>(form, args[1]).PerformClick();
                }
                Console.WriteLine("Returned");
                form.Close();
            };
            Application.Run(form);
            return 0;
        }
    }
}
