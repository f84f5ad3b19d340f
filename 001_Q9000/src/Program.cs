/*
 * Starts the application as a single instance guarded by a named mutex, runs the startup form, and
 * sends unhandled UI-thread exceptions to a handler that logs them, shows an error box and then
 * either kills the process or shuts the machine down.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using Q9000.Classes;
using Q9000.Forms;

namespace Q9000
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

            //Prevent multiple instance launch
            bool createdNew;
            // The mutex is named after the product name and requested with initial ownership;
            // createdNew is false when another process already holds that name, which leads to the
            // message below.
            Mutex mutex = new Mutex(true, Application.ProductName, out createdNew);
            if (createdNew)
            {
                // Launch the window thread.
                Functions.LOG(DateTime.Now, Application.ProductName + " (V" + Application.ProductVersion + ") started!");
                Application.Run(new frmStartup());
                // Runs only after the startup form's message loop has ended.
                mutex.ReleaseMutex();
                return;
            }

            string message = string.Format("The Program \"{0}\" is already running", Application.ProductName);
            MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Passes the same exception on with a null sender.
            MainUIThreadExceptionHandler(null, new ThreadExceptionEventArgs(e.Exception));
        }

        private static void MainUIThreadExceptionHandler(object sender, ThreadExceptionEventArgs e)
        {
            string msg = e.Exception.Message;
            msg += "\r\n" + e.Exception.StackTrace;
            // log error to file
            Functions.LOG("Err", msg);

            // Display the message box without the Abort option.
            msg = "An unexpected error has occurred. \r\n";
            // Only the message reaches the user; the stack trace goes only into the first log
            // entry.
            msg += "\r\t" + e.Exception.Message;
            msg += "\r\r\n Please contact your service representative for assistance.";
            Functions.LOG("Err", msg);
            MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            Global.isShuttingDown = true;

            Functions.LOG("Process", "Killed");

            // In simulation mode only this process is killed; otherwise Windows shutdown runs with
            // /s and a zero-second delay.
            if (Global.inSimulationMode)
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            else
                System.Diagnostics.Process.Start("shutdown", "/s /t 0");
        }
    }
}
