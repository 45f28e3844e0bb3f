// Stand-in for the DevComponents DotNetBar library (used because that commercial library is not
// available): the splitter that collapses and expands a control.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Handler of ExpandableSplitter.ExpandedChanged.
    /// </summary>
    public delegate void ExpandChangeEventHandler(object sender, ExpandedChangeEventArgs e);

    /// <summary>
    /// A Splitter; a click on it (without dragging) hides or shows ExpandableControl.
    /// </summary>
    public class ExpandableSplitter : Splitter
    {
        #region Member variables

        private bool _expanded = true;
        private Control _expandableControl;
        private Point _mouseDownAt;

        #endregion

        #region Events

        /// <summary>
        /// Raised after Expanded changed.
        /// </summary>
        public event ExpandChangeEventHandler ExpandedChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Whether ExpandableControl is shown.
        /// </summary>
        public bool Expanded
        {
            get { return _expanded; }
            set
            {
                if (_expanded == value)
                {
                    return;
                }
                _expanded = value;
                if (_expandableControl != null)
                {
                    _expandableControl.Visible = value;
                }
                Invalidate();
                if (ExpandedChanged != null)
                {
                    ExpandedChanged(this, new ExpandedChangeEventArgs());
                }
            }
        }

        /// <summary>
        /// The control collapsed and expanded by the splitter.
        /// </summary>
        public Control ExpandableControl
        {
            get { return _expandableControl; }
            set { _expandableControl = value; }
        }

        /// <summary>Kept only.</summary>
        public int AnimationTime { get; set; }
        /// <summary>Kept only.</summary>
        public Color BackColor2 { get; set; }
        /// <summary>Kept only.</summary>
        public eColorSchemePart BackColor2SchemePart { get; set; }
        /// <summary>Kept only.</summary>
        public eColorSchemePart BackColorSchemePart { get; set; }
        /// <summary>Kept only.</summary>
        public Color ExpandFillColor { get; set; }
        /// <summary>Kept only.</summary>
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        /// <summary>Kept only.</summary>
        public Color ExpandLineColor { get; set; }
        /// <summary>Kept only.</summary>
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        /// <summary>Kept only.</summary>
        public Color GripDarkColor { get; set; }
        /// <summary>Kept only.</summary>
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        /// <summary>Kept only.</summary>
        public Color GripLightColor { get; set; }
        /// <summary>Kept only.</summary>
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        /// <summary>Kept only.</summary>
        public Color HotBackColor { get; set; }
        /// <summary>Kept only.</summary>
        public Color HotBackColor2 { get; set; }
        /// <summary>Kept only.</summary>
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        /// <summary>Kept only.</summary>
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        /// <summary>Kept only.</summary>
        public Color HotExpandFillColor { get; set; }
        /// <summary>Kept only.</summary>
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        /// <summary>Kept only.</summary>
        public Color HotExpandLineColor { get; set; }
        /// <summary>Kept only.</summary>
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        /// <summary>Kept only.</summary>
        public Color HotGripDarkColor { get; set; }
        /// <summary>Kept only.</summary>
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        /// <summary>Kept only.</summary>
        public Color HotGripLightColor { get; set; }
        /// <summary>Kept only.</summary>
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }
        /// <summary>Kept only.</summary>
        public eSplitterStyle Style { get; set; }

        #endregion

        #region Overrides

        protected override void OnMouseDown(MouseEventArgs e)
        {
            _mouseDownAt = e.Location;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left && Math.Abs(e.X - _mouseDownAt.X) < 3 && Math.Abs(e.Y - _mouseDownAt.Y) < 3)
            {
                Expanded = !Expanded;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // A small triangle in the middle points the way a click moves the control's edge.
            bool horizontal = Dock == DockStyle.Top || Dock == DockStyle.Bottom;
            int cx = Width / 2;
            int cy = Height / 2;
            bool pointsUp = (Dock == DockStyle.Bottom) != _expanded;
            bool pointsLeft = (Dock == DockStyle.Right) != _expanded;
            Point[] arrow = horizontal
                ? (pointsUp
                    ? new Point[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 2) }
                    : new Point[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) })
                : (pointsLeft
                    ? new Point[] { new Point(cx + 2, cy - 4), new Point(cx + 2, cy + 4), new Point(cx - 2, cy) }
                    : new Point[] { new Point(cx - 2, cy - 4), new Point(cx - 2, cy + 4), new Point(cx + 2, cy) });
            e.Graphics.FillPolygon(SystemBrushes.ControlDarkDark, arrow);
        }

        #endregion
    }
}
