using System.Drawing;
using System.Windows.Forms;

namespace SplashScreen
{
    /// <summary>
    /// The start-up screen, shown by Main until the main window has loaded.
    /// </summary>
    public class SplashScreen : Form
    {
        private static SplashScreen _splashScreen;

        private SplashScreen()
        {
            Label labelName = new Label();
            labelName.Text = "Inertia Calculator";
            labelName.Font = new Font(Font.FontFamily, 16F, FontStyle.Bold);
            labelName.TextAlign = ContentAlignment.MiddleCenter;
            labelName.SetBounds(0, 40, 360, 40);

            Label labelLoading = new Label();
            labelLoading.Text = "Loading...";
            labelLoading.TextAlign = ContentAlignment.MiddleCenter;
            labelLoading.SetBounds(0, 90, 360, 24);

            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 160);
            Controls.AddRange(new Control[] { labelName, labelLoading });
        }

        /// <summary>
        /// Shows the screen and paints it once; the main window is built while it stays up.
        /// </summary>
        public static void ShowScreen()
        {
            if (_splashScreen == null)
            {
                _splashScreen = new SplashScreen();
                _splashScreen.Show();
                // The window is built before the message loop runs, so the screen paints now.
                Application.DoEvents();
                _splashScreen.Refresh();
            }
        }

        /// <summary>
        /// Closes the screen, if it is shown.
        /// </summary>
        public static void CloseScreen()
        {
            if (_splashScreen != null)
            {
                _splashScreen.Close();
                _splashScreen = null;
            }
        }
    }
}
