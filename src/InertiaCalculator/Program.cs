using System;
using System.Windows.Forms;
using SplashScreen;
using System.Threading;
using System.Diagnostics;
namespace InertiaCalculator
{
    /// <summary>
    /// Entry point that runs the inertia window and, on an unhandled UI-thread exception, reports
    /// closure to the parent window before shutting down.
    /// </summary>
    static class Program
    {
        static Sellaro.MotionAnalyzer.InertiaCalculator.InertiaCalcWindow _mainWindow;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SplashScreen.SplashScreen.ShowScreen();
            //Enable exception handling
            //If any unhandle exception goes MA will send "Closed" message to parent to release the thread.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            _mainWindow = new Sellaro.MotionAnalyzer.InertiaCalculator.InertiaCalcWindow();
            Application.Run(_mainWindow);
        }

        /// <summary>
        /// Runs on the UI thread for exceptions that escape event handlers, so _mainWindow is still
        /// the running window here.
        /// </summary>
        public static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // A zero handle means no parent window was passed in, so there is nobody to notify.
            if(_mainWindow._MAWndHandle != IntPtr.Zero)
            {
                //send message to parent
                string msg;
                msg = "Closed";
                Sellaro.MotionAnalyzer.InertiaCalculator.InertiaCalcWindow.SendMessageWithData(Process.GetCurrentProcess().MainWindowHandle, msg, _mainWindow._MAWndHandle);
            }
            // Closing the main window ends the message loop started by Application.Run.
            _mainWindow.Close();
            _mainWindow = null;
        }
    }
}
