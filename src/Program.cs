/*
 * Lets only one copy run: Form1 starts only if this process owns the named mutex, otherwise a
 * warning is shown.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace _005CsharpWinApp
{
    static class Program
    {
        private static Mutex mutex = new Mutex(true, "2005CsharpWinApp.exe"); 
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // A zero timeout returns at once, and the constructor's initial ownership makes this
            // succeed when the mutex was newly created here.
            if (mutex.WaitOne(TimeSpan.Zero, true))
            {    //C# program just allow running one time on system !!

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Run blocks until Form1 closes, so the mutex stays held meanwhile.
                Application.Run(new Form1());
                mutex.ReleaseMutex();
            }
            else
            {
                MessageBox.Show("The RennoNor Powerline AV Utility is running already ! "
              , "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
