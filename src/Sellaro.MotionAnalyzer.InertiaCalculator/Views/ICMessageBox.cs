using System.Windows.Forms;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    /// <summary>
    /// Shows a message of the program's message table, given by its ID (e.g. "ID1012").
    /// </summary>
    public static class ICMessageBox
    {
        public static DialogResult Show(string messageID, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return DevComponents.DotNetBar.MessageBoxEx.Show(new MsgStringResManager().GetString(messageID), caption, buttons, icon);
        }
    }
}
