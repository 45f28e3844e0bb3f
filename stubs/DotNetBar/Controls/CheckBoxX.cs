// Stand-in for the DevComponents DotNetBar library (used because that commercial library is not
// available): the check box control.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// A CheckBox whose TextColor is its ForeColor.
    /// </summary>
    public class CheckBoxX : CheckBox
    {
        #region Properties

        /// <summary>
        /// Kept only.
        /// </summary>
        public bool FocusCuesEnabled { get; set; }

        /// <summary>
        /// Colour of the text.
        /// </summary>
        public Color TextColor
        {
            get { return ForeColor; }
            set { ForeColor = value; }
        }

        #endregion
    }
}
