// Stand-in for the DevComponents DotNetBar library (used because that commercial library is not
// available): the combo box item.
using System.Drawing;

namespace DevComponents.Editors
{
    /// <summary>
    /// An item of a ComboBoxEx; it shows its Text.
    /// </summary>
    public class ComboItem
    {
        #region Member variables

        private string _text = "";

        #endregion

        #region Properties

        /// <summary>
        /// Text shown for the item.
        /// </summary>
        public string Text
        {
            get { return _text; }
            set { _text = value ?? ""; }
        }

        /// <summary>
        /// Horizontal alignment of the text when drawn by a ComboBoxEx.
        /// </summary>
        public StringAlignment TextAlignment { get; set; }

        /// <summary>
        /// Vertical alignment of the text when drawn by a ComboBoxEx.
        /// </summary>
        public StringAlignment TextLineAlignment { get; set; }

        #endregion

        #region Overrides

        /// <summary>
        /// The item's Text.
        /// </summary>
        public override string ToString()
        {
            return _text;
        }

        #endregion
    }
}
