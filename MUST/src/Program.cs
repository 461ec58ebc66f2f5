using System;
using System.Threading;
using System.Windows.Forms;

namespace MUST
{
    /// <summary>
    /// Starts the splash screen on its own thread before the main form opens.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 해당 애플리케이션의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The splash screen runs its own Application.Run loop on a separate STA thread, as
            // Windows Forms requires, so it is not blocked while Form1 is built.
            Thread splashScreenThread = new Thread(SplasScreen);
            splashScreenThread.SetApartmentState(ApartmentState.STA);
            splashScreenThread.Start();
            // The main thread waits one second so the splash screen is shown before Form1 is
            // constructed.
            System.Threading.Thread.Sleep(1000);
            // Form1 disposes itself when the licence check fails; only a form that passed it is
            // run.
            Form1 form1 = new Form1();
            if (!form1.IsDisposed)
            {
                Application.Run(form1);
            }
        }

        public static void SplasScreen()
        {
            Application.Run(new Splash_Screen());
        }
    }
}
