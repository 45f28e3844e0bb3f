using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    /// <summary>
    /// The About box: the program's name and version.
    /// </summary>
    public class ICAboutBox : Form
    {
        public ICAboutBox()
        {
            Label labelName = new Label();
            labelName.Text = "Inertia Calculator";
            labelName.Font = new Font(Font.FontFamily, 12F, FontStyle.Bold);
            labelName.SetBounds(20, 20, 300, 24);

            Label labelVersion = new Label();
            // The version is read from the assembly that contains this class, so it follows that
            // assembly's version attribute.
            labelVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
            labelVersion.SetBounds(20, 50, 300, 20);

            Button buttonOK = new Button();
            buttonOK.Text = "OK";
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.SetBounds(240, 90, 75, 25);

            Text = "About Inertia Calculator";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(335, 130);
            // When shown with ShowDialog, OK closes the box and returns DialogResult.OK, and
            // AcceptButton lets Enter do the same.
            AcceptButton = buttonOK;
            Controls.AddRange(new Control[] { labelName, labelVersion, buttonOK });
        }
    }
}
