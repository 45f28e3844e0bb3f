// Stand-in for the DevComponents DotNetBar library (used because that commercial library is not
// available): the button control.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A Button with a tooltip, a Checked state (drawn as a highlight frame) and optional
    /// SubItems, which open as a drop-down menu below the button when it is clicked.
    /// </summary>
    public class ButtonX : Button
    {
        #region Member variables

        private readonly SubItemsCollection _subItems;
        private readonly ButtonItem _popupItem;
        private ToolTip _toolTip;
        private string _tooltip = "";
        private bool _checked;
        private eButtonTextAlignment _textAlignment = eButtonTextAlignment.Center;
        private eImagePosition _imagePosition;

        #endregion

        #region Events

        /// <summary>
        /// Raised before the SubItems drop-down opens. The sender is a ButtonItem standing for the
        /// button (its Size is the button's size).
        /// </summary>
        public event EventHandler PopupOpen;

        /// <summary>
        /// Raised when Checked changes (also lets data bindings follow it).
        /// </summary>
        public event EventHandler CheckedChanged;

        #endregion

        #region Constructor

        /// <summary>
        /// Creates a button; an image is shown before the text.
        /// </summary>
        public ButtonX()
        {
            _subItems = new SubItemsCollection(this);
            _popupItem = new ButtonItem();
            _popupItem._hostControl = this;
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Tooltip text shown when the mouse rests on the button.
        /// </summary>
        public string Tooltip
        {
            get { return _tooltip; }
            set
            {
                _tooltip = value ?? "";
                if (_toolTip == null)
                {
                    _toolTip = new ToolTip();
                    // Also shown while the window is not the active one (Mono often treats it so).
                    _toolTip.ShowAlways = true;
                }
                _toolTip.SetToolTip(this, _tooltip);
            }
        }

        /// <summary>
        /// Items of the button's drop-down.
        /// </summary>
        public SubItemsCollection SubItems
        {
            get { return _subItems; }
        }

        /// <summary>
        /// Checked state, drawn as a highlight frame.
        /// </summary>
        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value)
                {
                    return;
                }
                _checked = value;
                Invalidate();
                if (CheckedChanged != null)
                {
                    CheckedChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Horizontal alignment of the text.
        /// </summary>
        public eButtonTextAlignment TextAlignment
        {
            get { return _textAlignment; }
            set
            {
                _textAlignment = value;
                switch (value)
                {
                    case eButtonTextAlignment.Left:
                        TextAlign = ContentAlignment.MiddleLeft;
                        break;
                    case eButtonTextAlignment.Right:
                        TextAlign = ContentAlignment.MiddleRight;
                        break;
                    default:
                        TextAlign = ContentAlignment.MiddleCenter;
                        break;
                }
            }
        }

        /// <summary>
        /// Position of the image (Right puts it after the text).
        /// </summary>
        public eImagePosition ImagePosition
        {
            get { return _imagePosition; }
            set
            {
                _imagePosition = value;
                TextImageRelation = value == eImagePosition.Right
                    ? TextImageRelation.TextBeforeImage : TextImageRelation.ImageBeforeText;
            }
        }

        /// <summary>Kept only (a click always opens the SubItems).</summary>
        public bool AutoExpandOnClick { get; set; }
        /// <summary>Kept only.</summary>
        public eButtonColor ColorTable { get; set; }
        /// <summary>Kept only.</summary>
        public ePopupSide PopupSide { get; set; }
        /// <summary>Kept only.</summary>
        public IShapeDescriptor Shape { get; set; }
        /// <summary>Kept only.</summary>
        public bool SplitButton { get; set; }

        #endregion

        #region Overrides

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (_subItems.Count > 0)
            {
                ShowPopup();
            }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (_checked)
            {
                using (Pen pen = new Pen(SystemColors.Highlight, 2))
                {
                    pevent.Graphics.DrawRectangle(pen, 1, 1, Width - 3, Height - 3);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _toolTip != null)
            {
                _toolTip.Dispose();
                _toolTip = null;
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Raises PopupOpen, then shows the SubItems as a context menu below the button.
        /// </summary>
        private void ShowPopup()
        {
            if (PopupOpen != null)
            {
                PopupOpen(_popupItem, EventArgs.Empty);
            }
            ContextMenuStrip menu = new ContextMenuStrip();
            ItemStrip.AddItems(menu.Items, _subItems, true);
            menu.MinimumSize = new Size(Math.Max(Width, ItemStrip.MinimumWidth(_subItems)), 0);
            menu.Closed += delegate
            {
                ItemStrip.ClearViews(_subItems);
            };
            menu.Show(this, new Point(0, Height));
        }

        #endregion
    }
}
