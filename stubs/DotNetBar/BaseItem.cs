// Stand-in for the DevComponents DotNetBar library (used because that commercial library is not
// available): the item classes a Bar or a ButtonX holds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// An item of a Bar, of a ButtonX drop-down or of another item. Items are not controls: the
    /// Bar or ButtonX that shows them builds WinForms tool strip items ("views") from them.
    /// </summary>
    public class BaseItem : Component
    {
        #region Member variables

        private string _name = "";
        private string _text = "";
        private object _tag;
        private bool _enabled = true;
        private readonly SubItemsCollection _subItems;

        /// <summary>
        /// The item whose SubItems hold this item, or null.
        /// </summary>
        internal BaseItem _parentItem;

        /// <summary>
        /// The Bar or ButtonX whose Items / SubItems hold this item, or null.
        /// </summary>
        internal Control _ownerControl;

        /// <summary>
        /// Tool strip items currently showing this item.
        /// </summary>
        internal readonly List<ToolStripItem> _views = new List<ToolStripItem>();

        #endregion

        #region Events

        /// <summary>
        /// Raised when the item is clicked or its shortcut is pressed.
        /// </summary>
        public event EventHandler Click;

        #endregion

        #region Constructor

        /// <summary>
        /// Creates an empty item.
        /// </summary>
        public BaseItem()
        {
            _subItems = new SubItemsCollection(this);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Name used to find the item in a collection.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value ?? ""; }
        }

        /// <summary>
        /// Text shown for the item.
        /// </summary>
        public string Text
        {
            get { return _text; }
            set
            {
                _text = value ?? "";
                OnAppearanceChanged();
            }
        }

        /// <summary>
        /// User data.
        /// </summary>
        public object Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        /// <summary>
        /// Whether the item can be clicked.
        /// </summary>
        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                _enabled = value;
                OnAppearanceChanged();
            }
        }

        /// <summary>
        /// Items shown in this item's drop-down.
        /// </summary>
        public SubItemsCollection SubItems
        {
            get { return _subItems; }
        }

        /// <summary>
        /// The control that holds the item: the Bar (or ButtonX) it, or its top item, was added to.
        /// </summary>
        public object ContainerControl
        {
            get
            {
                if (_ownerControl != null)
                {
                    return _ownerControl;
                }
                return _parentItem != null ? _parentItem.ContainerControl : null;
            }
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Raises Click as a user click does.
        /// </summary>
        internal void RaiseClick()
        {
            OnClick();
        }

        /// <summary>
        /// Raises the Click event.
        /// </summary>
        protected virtual void OnClick()
        {
            if (Click != null)
            {
                Click(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Copies the item's state to a tool strip item showing it.
        /// </summary>
        internal virtual void ApplyTo(ToolStripItem view)
        {
            view.Text = _text;
            view.Enabled = _enabled;
        }

        /// <summary>
        /// Updates every view and the holding bar after a property change.
        /// </summary>
        internal void OnAppearanceChanged()
        {
            foreach (ToolStripItem view in _views)
            {
                ApplyTo(view);
            }
            Bar bar = ContainerControl as Bar;
            if (bar != null)
            {
                bar.OnItemChanged(this);
            }
        }

        /// <summary>
        /// Forgets the views of this item and its sub items (their strip was rebuilt or closed).
        /// </summary>
        internal void ClearViews()
        {
            _views.Clear();
            foreach (BaseItem item in _subItems)
            {
                item.ClearViews();
            }
        }

        /// <summary>
        /// Called when SubItems changed: the holding bar rebuilds its strip.
        /// </summary>
        internal void OnSubItemsChanged()
        {
            Bar bar = ContainerControl as Bar;
            if (bar != null)
            {
                bar.OnItemsChanged();
            }
        }

        #endregion
    }

    /// <summary>
    /// An item that can carry an image.
    /// </summary>
    public class ImageItem : BaseItem
    {
    }

    /// <summary>
    /// An item that can open a popup.
    /// </summary>
    public class PopupItem : ImageItem
    {
        #region Properties

        /// <summary>
        /// Popup animation (kept only).
        /// </summary>
        public ePopupAnimation PopupAnimation { get; set; }

        #endregion
    }

    /// <summary>
    /// Item collection of a Bar, a ButtonX or an item. Adding an item makes the owner its holder.
    /// </summary>
    public class SubItemsCollection : CollectionBase
    {
        #region Member variables

        private readonly object _owner;

        #endregion

        #region Constructor

        /// <summary>
        /// Creates the collection of the given Bar, ButtonX or BaseItem.
        /// </summary>
        internal SubItemsCollection(object owner)
        {
            _owner = owner;
        }

        #endregion

        #region Indexers and methods

        /// <summary>
        /// Item at an index.
        /// </summary>
        public BaseItem this[int index]
        {
            get { return (BaseItem)List[index]; }
        }

        /// <summary>
        /// First item with the given Name, or null.
        /// </summary>
        public BaseItem this[string name]
        {
            get
            {
                foreach (BaseItem item in List)
                {
                    if (item.Name == name)
                    {
                        return item;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Adds an item and returns its index.
        /// </summary>
        public int Add(BaseItem item)
        {
            return List.Add(item);
        }

        /// <summary>
        /// Adds several items.
        /// </summary>
        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
            {
                List.Add(item);
            }
        }

        /// <summary>
        /// Removes an item.
        /// </summary>
        public void Remove(BaseItem item)
        {
            List.Remove(item);
        }

        /// <summary>
        /// Whether the collection holds the item.
        /// </summary>
        internal bool Contains(BaseItem item)
        {
            return List.Contains(item);
        }

        #endregion

        #region Change notification

        protected override void OnInsertComplete(int index, object value)
        {
            BaseItem item = (BaseItem)value;
            item._parentItem = _owner as BaseItem;
            item._ownerControl = _owner as Control;
            NotifyOwner();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            Detach((BaseItem)value);
            NotifyOwner();
        }

        protected override void OnClear()
        {
            foreach (BaseItem item in List)
            {
                Detach(item);
            }
        }

        protected override void OnClearComplete()
        {
            NotifyOwner();
        }

        private void Detach(BaseItem item)
        {
            item.ClearViews();
            if (item._parentItem == _owner)
            {
                item._parentItem = null;
            }
            if (item._ownerControl == _owner)
            {
                item._ownerControl = null;
            }
        }

        private void NotifyOwner()
        {
            if (_owner is Bar)
            {
                ((Bar)_owner).OnItemsChanged();
            }
            else if (_owner is BaseItem)
            {
                ((BaseItem)_owner).OnSubItemsChanged();
            }
        }

        #endregion
    }
}
