// Stand-in for the DevComponents DotNetBar library (used because that commercial library is not
// available): button items, their shortcuts, and the tool strip items built from them.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A clickable menu or tool bar item. Its SubItems open as a drop-down; its Shortcuts raise
    /// Click when pressed in an Office2007Form.
    /// </summary>
    public class ButtonItem : PopupItem
    {
        #region Member variables

        private bool _checked;
        private Image _image;
        private Color _foreColor = Color.Empty;
        private string _tooltip = "";
        private readonly ShortcutsCollection _shortcuts;

        /// <summary>
        /// The ButtonX this item stands for when it is the sender of ButtonX.PopupOpen.
        /// </summary>
        internal Control _hostControl;

        #endregion

        #region Constructor

        /// <summary>
        /// Creates an empty button item.
        /// </summary>
        public ButtonItem()
        {
            _shortcuts = new ShortcutsCollection(this);
        }

        #endregion

        #region Properties

        /// <summary>
        /// When true, a click toggles Checked before Click is raised.
        /// </summary>
        public bool AutoCheckOnClick { get; set; }

        /// <summary>
        /// Display style (kept only; image and text are always shown).
        /// </summary>
        public eButtonStyle ButtonStyle { get; set; }

        /// <summary>
        /// Check mark of the item.
        /// </summary>
        public bool Checked
        {
            get { return _checked; }
            set
            {
                _checked = value;
                OnAppearanceChanged();
            }
        }

        /// <summary>
        /// Text colour; Color.Empty keeps the strip's colour.
        /// </summary>
        public Color ForeColor
        {
            get { return _foreColor; }
            set
            {
                _foreColor = value;
                OnAppearanceChanged();
            }
        }

        /// <summary>
        /// Image shown before the text.
        /// </summary>
        public Image Image
        {
            get { return _image; }
            set
            {
                _image = value;
                OnAppearanceChanged();
            }
        }

        /// <summary>
        /// Fixed image size (kept only).
        /// </summary>
        public Size ImageFixedSize { get; set; }

        /// <summary>
        /// Horizontal image padding (kept only).
        /// </summary>
        public int ImagePaddingHorizontal { get; set; }

        /// <summary>
        /// Key combinations that raise Click.
        /// </summary>
        public ShortcutsCollection Shortcuts
        {
            get { return _shortcuts; }
        }

        /// <summary>
        /// Tooltip text shown when the mouse rests on the item.
        /// </summary>
        public string Tooltip
        {
            get { return _tooltip; }
            set
            {
                _tooltip = value ?? "";
                OnAppearanceChanged();
            }
        }

        /// <summary>
        /// Current size of the item on screen (of its ButtonX when it stands for one).
        /// </summary>
        public Size Size
        {
            get
            {
                if (_hostControl != null)
                {
                    return _hostControl.Size;
                }
                return _views.Count > 0 ? _views[0].Size : Size.Empty;
            }
        }

        #endregion

        #region Overrides

        protected override void OnClick()
        {
            if (AutoCheckOnClick)
            {
                Checked = !Checked;
            }
            base.OnClick();
        }

        internal override void ApplyTo(ToolStripItem view)
        {
            base.ApplyTo(view);
            view.Image = _image;
            view.ToolTipText = _tooltip;
            if (!_foreColor.IsEmpty)
            {
                view.ForeColor = _foreColor;
            }
            ToolStripMenuItem menuItem = view as ToolStripMenuItem;
            if (menuItem != null)
            {
                menuItem.Checked = _checked;
                if (_shortcuts.Count > 0)
                {
                    // Shown only: the shortcut itself is handled by Office2007Form, so the key
                    // does not raise Click twice.
                    menuItem.ShortcutKeyDisplayString =
                        TypeDescriptor.GetConverter(typeof(Keys)).ConvertToString((Keys)_shortcuts[0]);
                }
            }
            ToolStripButton button = view as ToolStripButton;
            if (button != null)
            {
                button.Checked = _checked;
            }
        }

        #endregion
    }

    /// <summary>
    /// A button item that picks a colour (kept only).
    /// </summary>
    public class ColorPickerDropDown : ButtonItem
    {
        #region Properties

        /// <summary>
        /// The picked colour.
        /// </summary>
        public Color SelectedColor { get; set; }

        #endregion
    }

    /// <summary>
    /// Groups items; in a drop-down or tool strip its sub items are shown in its place.
    /// </summary>
    public class ItemContainer : ImageItem
    {
        #region Properties

        /// <summary>
        /// Orientation of the items (kept only).
        /// </summary>
        public eOrientation LayoutOrientation { get; set; }

        /// <summary>
        /// Minimum size; its width is the minimum width of a drop-down showing the container.
        /// </summary>
        public Size MinimumSize { get; set; }

        #endregion
    }

    /// <summary>
    /// A list of shortcuts (of a ButtonItem, or the manager's AutoDispatchShortcuts).
    /// </summary>
    public class ShortcutsCollection : CollectionBase
    {
        #region Member variables

        private readonly ButtonItem _owner;

        #endregion

        #region Constructor

        /// <summary>
        /// Creates the list of the given item, or a free list when owner is null.
        /// </summary>
        internal ShortcutsCollection(ButtonItem owner)
        {
            _owner = owner;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Shortcut at an index.
        /// </summary>
        public eShortcut this[int index]
        {
            get { return (eShortcut)List[index]; }
        }

        /// <summary>
        /// Adds a shortcut and returns its index.
        /// </summary>
        public int Add(eShortcut key)
        {
            return List.Add(key);
        }

        /// <summary>
        /// Whether the list holds the shortcut.
        /// </summary>
        internal bool Contains(eShortcut key)
        {
            return List.Contains(key);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            if (_owner != null)
            {
                _owner.OnAppearanceChanged();
            }
        }

        #endregion
    }

    /// <summary>
    /// Builds WinForms tool strip items from DotNetBar items.
    /// </summary>
    internal static class ItemStrip
    {
        #region Methods

        /// <summary>
        /// Adds views of the items to a strip or drop-down. An ItemContainer adds its sub items in
        /// its place; DockContainerItems are shown by their Bar, not in strips.
        /// </summary>
        internal static void AddItems(ToolStripItemCollection target, SubItemsCollection items, bool menu)
        {
            foreach (BaseItem item in items)
            {
                if (item is ItemContainer)
                {
                    AddItems(target, item.SubItems, menu);
                }
                else if (!(item is DockContainerItem))
                {
                    target.Add(CreateView(item, menu));
                }
            }
        }

        /// <summary>
        /// Creates the view of one item: a menu item in menus and drop-downs, otherwise a tool bar
        /// button (a drop-down button when it has sub items).
        /// </summary>
        private static ToolStripItem CreateView(BaseItem item, bool menu)
        {
            ToolStripItem view;
            if (menu)
            {
                ToolStripMenuItem menuItem = new ToolStripMenuItem();
                AddItems(menuItem.DropDownItems, item.SubItems, true);
                view = menuItem;
            }
            else if (item.SubItems.Count > 0)
            {
                ToolStripDropDownButton dropDown = new ToolStripDropDownButton();
                AddItems(dropDown.DropDownItems, item.SubItems, true);
                view = dropDown;
            }
            else
            {
                view = new ToolStripButton();
            }
            view.Tag = item;
            view.Click += new EventHandler(OnViewClick);
            item._views.Add(view);
            item.ApplyTo(view);
            return view;
        }

        /// <summary>
        /// Forgets the views of the items (their strip is being rebuilt or was closed).
        /// </summary>
        internal static void ClearViews(SubItemsCollection items)
        {
            foreach (BaseItem item in items)
            {
                item.ClearViews();
            }
        }

        /// <summary>
        /// Smallest drop-down width any ItemContainer among the items asks for.
        /// </summary>
        internal static int MinimumWidth(SubItemsCollection items)
        {
            int width = 0;
            foreach (BaseItem item in items)
            {
                if (item is ItemContainer)
                {
                    width = Math.Max(width, ((ItemContainer)item).MinimumSize.Width);
                }
            }
            return width;
        }

        private static void OnViewClick(object sender, EventArgs e)
        {
            BaseItem item = (BaseItem)((ToolStripItem)sender).Tag;
            if (item.Enabled)
            {
                item.RaiseClick();
            }
        }

        #endregion
    }
}
