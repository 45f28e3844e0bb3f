// Stand-in for the DevComponents DotNetBar library (used because that commercial library is not
// available): the grid control.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// A DataGridView with three look options whose values are only kept.
    /// </summary>
    public class DataGridViewX : DataGridView
    {
        #region Properties

        /// <summary>Kept only.</summary>
        public bool HighlightSelectedColumnHeaders { get; set; }
        /// <summary>Kept only.</summary>
        public bool PaintEnhancedSelection { get; set; }
        /// <summary>Kept only.</summary>
        public bool SelectAllSignVisible { get; set; }

        #endregion
    }
}
