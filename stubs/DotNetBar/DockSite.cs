// Stand-in for the DevComponents DotNetBar library (used because that commercial library is not
// available): the dock site that holds docked bars, and the document container classes.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A control docked at one side of the window (or filling it) that holds bars. A bar added to
    /// a site of a manager (also straight through Controls.Add, as document bars are) becomes one
    /// of the manager's Bars. The site sizes itself to the bars it shows (0 when it shows none)
    /// and lays them out in child order:
    /// stacked top to bottom in Left, Right and Fill sites, side by side in Top and Bottom sites.
    /// The inner edge of a Left, Right, Top or Bottom site can be dragged to resize its bars.
    /// </summary>
    public class DockSite : Control
    {
        #region Member variables

        private const int EdgeSize = 4;
        private const int MinimumBarSize = 40;

        private DocumentDockContainer _documentDockContainer;
        private int _dragStart = -1;
        private int _dragStartSize;

        /// <summary>
        /// The manager this site belongs to, or null.
        /// </summary>
        internal DotNetBarManager Manager;

        #endregion

        #region Properties

        /// <summary>
        /// Document layout of the site (kept only; bars are laid out from the child order).
        /// </summary>
        public DocumentDockContainer DocumentDockContainer
        {
            get { return _documentDockContainer; }
            set { _documentDockContainer = value; }
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Shown bars in child order.
        /// </summary>
        internal List<Bar> ShownBars()
        {
            List<Bar> bars = new List<Bar>();
            foreach (Control control in Controls)
            {
                Bar bar = control as Bar;
                if (bar != null && bar.IsShown)
                {
                    bars.Add(bar);
                }
            }
            return bars;
        }

        /// <summary>
        /// Sets the site's width (Left/Right) or height (Top/Bottom) from its shown bars and lays
        /// them out.
        /// </summary>
        internal void RecalcSize()
        {
            List<Bar> bars = ShownBars();
            if (IsSideSite)
            {
                int width = 0;
                foreach (Bar bar in bars)
                {
                    width = Math.Max(width, bar.DockedWidth + EdgeSize);
                }
                if (Width != width)
                {
                    Width = width;
                }
            }
            else if (IsEdgeSite)
            {
                int height = 0;
                foreach (Bar bar in bars)
                {
                    height = Math.Max(height, (bar.IsCollapsed ? bar.CollapsedHeight : bar.DockedHeight) + EdgeSize);
                }
                if (Height != height)
                {
                    Height = height;
                }
            }
            PerformLayout();
            Invalidate();
        }

        #endregion

        #region Overrides

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            List<Bar> bars = ShownBars();
            if (bars.Count == 0)
            {
                return;
            }
            Rectangle area = BarArea();
            if (IsEdgeSite)
            {
                LayOutSideBySide(bars, area);
            }
            else
            {
                LayOutStacked(bars, area);
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            Bar bar = e.Control as Bar;
            if (bar != null && Manager != null)
            {
                Manager.Bars.Register(bar);
            }
            RecalcSize();
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            RecalcSize();
        }

        protected override void OnDockChanged(EventArgs e)
        {
            base.OnDockChanged(e);
            RecalcSize();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && EdgeBounds().Contains(e.Location))
            {
                _dragStart = IsSideSite ? Control.MousePosition.X : Control.MousePosition.Y;
                _dragStartSize = IsSideSite ? Width - EdgeSize : Height - EdgeSize;
                Capture = true;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_dragStart < 0)
            {
                Cursor = EdgeBounds().Contains(e.Location)
                    ? (IsSideSite ? Cursors.VSplit : Cursors.HSplit) : Cursors.Default;
                return;
            }
            int moved = (IsSideSite ? Control.MousePosition.X : Control.MousePosition.Y) - _dragStart;
            if (Dock == DockStyle.Right || Dock == DockStyle.Bottom)
            {
                moved = -moved;
            }
            int size = Math.Max(MinimumBarSize, _dragStartSize + moved);
            foreach (Bar bar in ShownBars())
            {
                if (IsSideSite)
                {
                    bar.DockedWidth = size;
                }
                else
                {
                    bar.DockedHeight = size;
                }
            }
            RecalcSize();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _dragStart = -1;
            Capture = false;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Left or Right site: bars are stacked and the site's width follows them.
        /// </summary>
        private bool IsSideSite
        {
            get { return Dock == DockStyle.Left || Dock == DockStyle.Right; }
        }

        /// <summary>
        /// Top or Bottom site: bars sit side by side and the site's height follows them.
        /// </summary>
        private bool IsEdgeSite
        {
            get { return Dock == DockStyle.Top || Dock == DockStyle.Bottom; }
        }

        /// <summary>
        /// The draggable inner edge (empty for Fill sites and empty sites).
        /// </summary>
        private Rectangle EdgeBounds()
        {
            switch (Dock)
            {
                case DockStyle.Left:
                    return new Rectangle(Width - EdgeSize, 0, EdgeSize, Height);
                case DockStyle.Right:
                    return new Rectangle(0, 0, EdgeSize, Height);
                case DockStyle.Top:
                    return new Rectangle(0, Height - EdgeSize, Width, EdgeSize);
                case DockStyle.Bottom:
                    return new Rectangle(0, 0, Width, EdgeSize);
                default:
                    return Rectangle.Empty;
            }
        }

        /// <summary>
        /// The client area without the inner edge.
        /// </summary>
        private Rectangle BarArea()
        {
            Rectangle area = ClientRectangle;
            switch (Dock)
            {
                case DockStyle.Left:
                    area.Width -= EdgeSize;
                    break;
                case DockStyle.Right:
                    area.X += EdgeSize;
                    area.Width -= EdgeSize;
                    break;
                case DockStyle.Top:
                    area.Height -= EdgeSize;
                    break;
                case DockStyle.Bottom:
                    area.Y += EdgeSize;
                    area.Height -= EdgeSize;
                    break;
            }
            area.Width = Math.Max(0, area.Width);
            area.Height = Math.Max(0, area.Height);
            return area;
        }

        /// <summary>
        /// Stacks the bars top to bottom: collapsed bars get their caption height, the others share
        /// the rest in proportion to their DockedHeight.
        /// </summary>
        private static void LayOutStacked(List<Bar> bars, Rectangle area)
        {
            int fixedHeight = 0;
            int flexibleTotal = 0;
            Bar lastFlexible = null;
            foreach (Bar bar in bars)
            {
                if (bar.IsCollapsed)
                {
                    fixedHeight += bar.CollapsedHeight;
                }
                else
                {
                    flexibleTotal += Math.Max(1, bar.DockedHeight);
                    lastFlexible = bar;
                }
            }
            int share = Math.Max(0, area.Height - fixedHeight);
            int y = area.Y;
            int used = 0;
            foreach (Bar bar in bars)
            {
                int height;
                if (bar.IsCollapsed)
                {
                    height = bar.CollapsedHeight;
                }
                else if (bar == lastFlexible)
                {
                    height = share - used;
                }
                else
                {
                    height = share * Math.Max(1, bar.DockedHeight) / flexibleTotal;
                    used += height;
                }
                bar.SetBounds(area.X, y, area.Width, height);
                y += height;
            }
        }

        /// <summary>
        /// Places the bars side by side, sharing the width in proportion to their DockedWidth;
        /// collapsed bars keep only their caption height.
        /// </summary>
        private static void LayOutSideBySide(List<Bar> bars, Rectangle area)
        {
            int total = 0;
            foreach (Bar bar in bars)
            {
                total += Math.Max(1, bar.DockedWidth);
            }
            int x = area.X;
            for (int i = 0; i < bars.Count; i++)
            {
                Bar bar = bars[i];
                int width = i == bars.Count - 1
                    ? area.Right - x
                    : area.Width * Math.Max(1, bar.DockedWidth) / total;
                int height = bar.IsCollapsed ? Math.Min(area.Height, bar.CollapsedHeight) : area.Height;
                bar.SetBounds(x, area.Y, width, height);
                x += width;
            }
        }

        #endregion
    }

    /// <summary>
    /// Base of the document layout containers (kept only).
    /// </summary>
    public class DocumentBaseContainer
    {
    }

    /// <summary>
    /// Document layout of a dock site (kept only).
    /// </summary>
    public class DocumentDockContainer : DocumentBaseContainer
    {
        #region Member variables

        private readonly DocumentBaseContainer[] _documents;
        private readonly eOrientation _orientation;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates an empty layout.
        /// </summary>
        public DocumentDockContainer()
        {
            _documents = new DocumentBaseContainer[0];
        }

        /// <summary>
        /// Creates a layout of the given documents.
        /// </summary>
        public DocumentDockContainer(DocumentBaseContainer[] documents, eOrientation orientation)
        {
            _documents = documents;
            _orientation = orientation;
        }

        #endregion
    }

    /// <summary>
    /// A bar in a document layout (kept only).
    /// </summary>
    public class DocumentBarContainer : DocumentBaseContainer
    {
        #region Member variables

        private readonly Bar _bar;
        private readonly Size _layoutSize;

        #endregion

        #region Constructor

        /// <summary>
        /// Places a bar in a document layout with the given size.
        /// </summary>
        public DocumentBarContainer(Bar bar, int layoutWidth, int layoutHeight)
        {
            _bar = bar;
            _layoutSize = new Size(layoutWidth, layoutHeight);
        }

        #endregion
    }
}
