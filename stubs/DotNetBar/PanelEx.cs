// Stand-in for the DevComponents DotNetBar library (used because that commercial library is not
// available): the panel controls.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A Panel with style objects whose values are only kept.
    /// </summary>
    public class PanelEx : Panel
    {
        #region Member variables

        private readonly ItemStyle _style = new ItemStyle();
        private readonly ItemStyle _styleMouseDown = new ItemStyle();
        private readonly ItemStyle _styleMouseOver = new ItemStyle();

        #endregion

        #region Properties

        /// <summary>Kept only.</summary>
        public Color CanvasColor { get; set; }
        /// <summary>Kept only.</summary>
        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        /// <summary>
        /// Normal style (kept only).
        /// </summary>
        public ItemStyle Style
        {
            get { return _style; }
        }

        /// <summary>
        /// Style while pressed (kept only).
        /// </summary>
        public ItemStyle StyleMouseDown
        {
            get { return _styleMouseDown; }
        }

        /// <summary>
        /// Style while hovered (kept only).
        /// </summary>
        public ItemStyle StyleMouseOver
        {
            get { return _styleMouseOver; }
        }

        #endregion

        #region Painting

        /// <summary>
        /// Draws the panel's Text, aligned across by the normal style and centred up and down,
        /// unless a child fills the panel and so covers it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Control child in Controls)
            {
                if (child.Visible && child.Dock == DockStyle.Fill)
                {
                    return;
                }
            }
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = _style.Alignment;
                format.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString(Text, Font, SystemBrushes.ControlText, ClientRectangle, format);
            }
        }

        #endregion
    }

    /// <summary>
    /// The panel a DockContainerItem shows as a bar's content.
    /// </summary>
    public class PanelDockContainer : PanelEx
    {
    }
}
