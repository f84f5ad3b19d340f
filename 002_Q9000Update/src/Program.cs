/*
 * Runs the update form as a single instance, guarded by a mutex named after the product; a second
 * copy only shows a notice. Unhandled UI-thread exceptions are logged, shown, then end the
 * process.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;

namespace Q9000_Update {
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

            bool createdNew;
            Mutex mutex = new Mutex(true, Application.ProductName, out createdNew);
            if(createdNew) {
                // The message must contain "started!": only then does that LOG overload choose the
                // archive drive that later logging depends on.
                frmUpdate.LOG(DateTime.Now, Application.ProductName + "V (" + Application.ProductVersion + ") started!");
                Application.Run(new frmUpdate());
                // Keeps the mutex alive until the form closes so the single-instance lock is not
                // lost to collection.
                GC.KeepAlive(mutex);
            } else {
                string message = string.Format("The Program \"{0}\" is already running", Application.ProductName);
                MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
       }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e) {
            MainUIThreadExceptionHandler(null, new ThreadExceptionEventArgs(e.Exception));
        }

        private static void MainUIThreadExceptionHandler(object sender, ThreadExceptionEventArgs e) {
            frmUpdate.LOG("Err", e.Exception.Message);
            MessageBox.Show(e.Exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            frmUpdate.LOG("Process", "Killed");
            // Kill ends the process at once, so no further update step runs.
            Process.GetCurrentProcess().Kill();
        }
    }
}
