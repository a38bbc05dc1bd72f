/*
 * Starts the Windows Forms app on FrmMain, but first quits when another process with the same name
 * is already running.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Diagnostics;

namespace NorveNex
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            MonoConfigRefresh.Install();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The check comes before Application.Run, so a second instance returns from Main
            // without opening any window.
            if (IsApplicationAlreadyRunning())
            {
                Application.Exit();
                return;
            }
            Application.Run(new FrmMain());
        }

        static bool IsApplicationAlreadyRunning()
        {
            String CurrentProcess = Process.GetCurrentProcess().ProcessName;
            // The returned list includes this process, so a length above one means another process
            // has the same name.
            Process[] p = Process.GetProcessesByName(CurrentProcess);
            if (p.Length > 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
