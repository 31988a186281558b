/*
 * Runs the application's entry point or its main form on separate STA threads, then polls
 * Application.OpenForms from the test thread to find and inspect what they open. StartSta stores
 * any exception from the thread body in failure. CloseAndJoin closes a form on its own thread,
 * waits for that thread to end and checks that nothing failed, so each test ends by closing the
 * form it waited for.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace _005CsharpWinApp.Tests
{
    // One class, so the tests run one after another: they share Application.OpenForms and the mutex.
    public class ProgramTests
    {
        private Exception failure;

        private Thread StartSta(ThreadStart body)
        {
            Thread thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { failure = e; }
            });
            // WinForms windows need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            return thread;
        }

        private static void RunMain()
        {
            // Main is looked up as a non-public static method and invoked with no arguments.
            typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        private static T WaitForForm<T>(Func<T, bool> match) where T : Form
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.Elapsed < TimeSpan.FromSeconds(20))
            {
                // Copies the collection first, so forms opening or closing on the UI thread don't
                // change it during the query.
                T form = Application.OpenForms.Cast<Form>().ToArray().OfType<T>().FirstOrDefault(match);
                if (form != null && form.IsHandleCreated && form.Visible)
                    return form;
                Thread.Sleep(20);
            }
            throw new TimeoutException(typeof(T).Name + " did not open");
        }

        private void CloseAndJoin(Form form, Thread thread)
        {
            // Close has to run on the form's owning thread; closing it ends that thread's message
            // loop, which lets Join succeed.
            form.Invoke((MethodInvoker)form.Close);
            Assert.True(thread.Join(10000));
            Assert.Null(failure);
        }

        [Fact]
        public void MainOpensForm1WithItsBackground()
        {
            Thread main = StartSta(RunMain);
            Form1 form = WaitForForm<Form1>(f => true);
            Assert.Equal("RennoNor Powerline AV Utility", form.Text);
            Assert.NotNull(form.BackgroundImage);
            Assert.Equal(Properties.Resources.Background.Size, form.BackgroundImage.Size);
            CloseAndJoin(form, main);
        }

        [Fact]
        public void SecondCopyWarnsAndOpensNoForm1()
        {
            using (Mutex firstCopy = new Mutex(false, "2005CsharpWinApp.exe"))
            {
                // A thread that held it before may have ended without releasing it.
                try { firstCopy.WaitOne(); }
                catch (AbandonedMutexException) { }
                Thread main = StartSta(RunMain);
                // With the mutex already held here, Main is expected to show a form titled Warning
                // instead of Form1.
                Form box = WaitForForm<Form>(f => f.Text == "Warning");
                Assert.Empty(Application.OpenForms.OfType<Form1>());
                CloseAndJoin(box, main);
                firstCopy.ReleaseMutex();
            }
        }

        [Fact]
        public void ButtonOpensRoundedWaitDialogThatClosesItselfAfterFiveTicks()
        {
            Form1 form = null;
            Thread ui = StartSta(() => Application.Run(form = new Form1()));
            WaitForForm<Form1>(f => f == form);
            Stopwatch clicked = Stopwatch.StartNew();
            // BeginInvoke, because the click blocks the UI thread in ShowDialog until the dialog
            // closes.
            form.BeginInvoke((MethodInvoker)form.button1.PerformClick);

            ChgKeyWaitDlg dlg = WaitForForm<ChgKeyWaitDlg>(d => true);
            Assert.True(dlg.label1.Visible);
            Assert.StartsWith("Updating Encryption key", dlg.label1.Text);
            // The rounded region leaves out the corner at (0, 0) but keeps the centre.
            Assert.False(dlg.Region.IsVisible(0, 0));
            Assert.True(dlg.Region.IsVisible(dlg.Width / 2, dlg.Height / 2));

            while (!dlg.IsDisposed && clicked.Elapsed < TimeSpan.FromSeconds(10))
                Thread.Sleep(20);
            Assert.True(dlg.IsDisposed);
            Assert.Equal(5, dlg.timerCount);
            // The dialog must close between 1900 and 6000 ms after the click.
            Assert.InRange(clicked.ElapsedMilliseconds, 1900, 6000);
            Assert.True(form.Visible);
            CloseAndJoin(form, ui);
        }
    }
}
