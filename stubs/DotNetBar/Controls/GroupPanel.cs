// Stand-in for the DevComponents DotNetBar library (used because that commercial library is not
// available): the titled group panel.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// A Panel with a frame and its Text as a title line; its content sits below the title.
    /// </summary>
    public class GroupPanel : Panel
    {
        #region Member variables

        private const int TitleHeight = 18;
        private readonly ElementStyle _style = new ElementStyle();

        #endregion

        #region Constructor

        /// <summary>
        /// Creates a panel with room for its title.
        /// </summary>
        public GroupPanel()
        {
            Padding = new Padding(3, TitleHeight + 2, 3, 3);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        #endregion

        #region Properties

        /// <summary>Kept only.</summary>
        public Color CanvasColor { get; set; }
        /// <summary>Kept only.</summary>
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        /// <summary>Kept only.</summary>
        public bool DrawTitleBox { get; set; }

        /// <summary>
        /// Style (kept only).
        /// </summary>
        public ElementStyle Style
        {
            get { return _style; }
        }

        #endregion

        #region Overrides

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(3, 1, Width - 6, TitleHeight), ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        #endregion
    }
}
