// Stand-in for the DevComponents DotNetBar library (used because that commercial library is not
// available): the label control.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A Label with a horizontal TextAlignment.
    /// </summary>
    public class LabelX : Label
    {
        #region Member variables

        private StringAlignment _textAlignment = StringAlignment.Near;

        #endregion

        #region Properties

        /// <summary>
        /// Horizontal alignment of the text (vertically centred).
        /// </summary>
        public StringAlignment TextAlignment
        {
            get { return _textAlignment; }
            set
            {
                _textAlignment = value;
                switch (value)
                {
                    case StringAlignment.Center:
                        TextAlign = ContentAlignment.MiddleCenter;
                        break;
                    case StringAlignment.Far:
                        TextAlign = ContentAlignment.MiddleRight;
                        break;
                    default:
                        TextAlign = ContentAlignment.MiddleLeft;
                        break;
                }
            }
        }

        /// <summary>
        /// Kept only (a Label that is not AutoSize wraps its text).
        /// </summary>
        public bool WordWrap { get; set; }

        #endregion
    }
}
