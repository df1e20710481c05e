using System;
using System.Windows.Forms;
using GaimE;

class TestLauncher
{
    [STAThread]
    static void Main()
    {
        // Must run before any control or form exists; with CatchException, UI-thread errors go to
        // ThreadException instead of ending the process.
        Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
        // Catches errors on other threads.
        AppDomain.CurrentDomain.UnhandledException += (s, e) => {
            Console.WriteLine("CRITICAL DOMAIN EXCEPTION: " + e.ExceptionObject);
        };
        Application.ThreadException += (s, e) => {
            Console.WriteLine("THREAD EXCEPTION: " + e.Exception);
        };

        try {
            MainForm form = new MainForm();
            Console.WriteLine("MainForm instantiated successfully!");
            // Blocks until the form closes.
            Application.Run(form);
            Console.WriteLine("Application.Run exited normally.");
        } catch (Exception ex) {
            Console.WriteLine("FATAL EXCEPTION in Main: " + ex.ToString());
        }
    }
}
