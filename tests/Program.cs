/*
 * Entry point of the test exe: normally it runs every test of this assembly in this process, one
 * at a time on an STA thread, prints each result and a total, restores the pristine files and
 * returns 0 only if something ran and nothing failed. With --child it instead runs FrmMain as the
 * program itself, for tests whose code ends the process. Parallel runs are off because tests share
 * the exe's files and FrmMain's static counters.
 */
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
            MonoConfigRefresh.Install();
            if (args.Length > 0 && args[0] == "--child")
            {
                return RunChild(args);
            }
            int passed = 0, failed = 0;
            ManualResetEvent finished = new ManualResetEvent(false);
            // Without a separate AppDomain the tests run in this process, so
            // Application.StartupPath and the .config file are this exe's.
            using (AssemblyRunner runner = AssemblyRunner.WithoutAppDomain(typeof(Program).Assembly.Location))
            {
                runner.OnTestPassed = info => { passed++; Console.WriteLine("ok     " + info.TestDisplayName); };
                runner.OnTestFailed = info =>
                {
                    failed++;
                    Console.WriteLine("FAILED " + info.TestDisplayName + ": " + info.ExceptionMessage + Environment.NewLine + info.ExceptionStackTrace);
                };
                runner.OnExecutionComplete = info => finished.Set();
                if (args.Length > 0)
                {
                    // An argument acts as a substring filter on test names, e.g. Pop3 runs only
                    // the tests whose names contain it.
                    runner.TestCaseFilter = test => test.DisplayName.Contains(args[0]);
                }
                runner.Start(parallel: false);
                finished.WaitOne();
                // Completion is signalled before the runner is idle, and it may only be disposed
                // once idle.
                while (runner.Status != AssemblyRunnerStatus.Idle)
                {
                    Thread.Sleep(100);
                }
            }
            Harness.RestorePristineFiles();
            Console.WriteLine(passed + " passed, " + failed + " failed");
            // A filter that matches no test also gives 1.
            return failed == 0 && passed > 0 ? 0 : 1;
        }

        // The program's start as Program.Main makes it (without its one-instance check, which would see
        // the parent test run), then the given controls set and the given button clicked, as a user does;
        // the program has to end by itself. Args: --child BUTTON|- [control=value ...]; message boxes are
        // printed and closed. BUTTON+LATER clicks LATER as soon as it shows, while BUTTON's work runs.
        private static int RunChild(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Prints with the prefix that Harness.RunChild rejects and exits with 1, so any
            // unhandled exception fails the parent test.
            Application.ThreadException += (sender, e) =>
            {
                Console.WriteLine("Exception: " + e.Exception);
                Environment.Exit(1);
            };
            FrmMain form = new FrmMain();
            // Started before Application.Run; it ticks once the message loop runs and prints each
            // box as a line the tests look for.
            Harness.CloseMessageBoxes(text => Console.WriteLine("MessageBox: " + text));
            if (args[1] != "-")
            {
                // BeginInvoke defers the clicks until the Shown event has returned and the window
                // is up.
                form.Shown += (sender, e) => form.BeginInvoke((Action)(() => Click(form, args)));
            }
            Application.Run(form);
            return 0;
        }

        private static void Click(FrmMain form, string[] args)
        {
            for (int i = 2; i < args.Length; i++)
            {
                // Splits at the first = only, so a value may itself contain =.
                string[] assignment = args[i].Split(new[] { '=' }, 2);
                Harness.SetControl(form, assignment[0], assignment[1]);
            }
            string[] buttons = args[1].Split('+');
            if (buttons.Length > 1)
            {
                // Ticks while the first button's click pumps messages and keeps clicking the
                // second button, which PerformClick ignores until that button can be selected.
                System.Windows.Forms.Timer later = new System.Windows.Forms.Timer();
                later.Interval = 50;
                later.Tick += (sender, e) => Harness.Field<Button>(form, buttons[1]).PerformClick();
                later.Start();
            }
            Harness.Field<Button>(form, buttons[0]).PerformClick();
            // Printed once the first click's handler has returned.
            Console.WriteLine("Returned");
        }
    }
}
