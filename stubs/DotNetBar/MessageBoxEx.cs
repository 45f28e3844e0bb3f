// Stand-in for the DevComponents DotNetBar library (used because that commercial library is not
// available): the message box.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Shows a standard MessageBox and returns its answer.
    /// </summary>
    public static class MessageBoxEx
    {
        #region Methods

        /// <summary>
        /// Shows a message with an OK button.
        /// </summary>
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        /// <summary>
        /// Shows a message with a caption, buttons and an icon.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        #endregion
    }
}
