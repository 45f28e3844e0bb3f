// Stand-in for the DevComponents DotNetBar library (used because that commercial library is not
// available): the window base class, which also dispatches the bars' keyboard shortcuts.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A Form. A key combination that is a Shortcut of an enabled ButtonItem on one of the form's
    /// bars raises that item's Click, unless it is an editing key (a Ctrl combination, Del or Ins)
    /// that the manager lists in AutoDispatchShortcuts and a text box (or editable combo box) has
    /// the focus: then the text box gets the key, so Ctrl+C copies its text.
    /// </summary>
    public class Office2007Form : Form
    {
        #region Member variables

        private bool _closeVisible = true;

        #endregion

        #region Properties

        /// <summary>
        /// Whether the close button is shown (kept only).
        /// </summary>
        public bool CloseVisible
        {
            get { return _closeVisible; }
            set { _closeVisible = value; }
        }

        /// <summary>
        /// The manager whose ParentForm this is, or null.
        /// </summary>
        internal DotNetBarManager BarManager { get; set; }

        #endregion

        #region Shortcut dispatch

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            ButtonItem item = FindShortcutItem(this, (eShortcut)keyData);
            if (item != null && !GoesToFocusedTextBox((eShortcut)keyData))
            {
                item.RaiseClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// First enabled ButtonItem with the shortcut on a bar among the control's descendants.
        /// </summary>
        private static ButtonItem FindShortcutItem(Control parent, eShortcut key)
        {
            foreach (Control control in parent.Controls)
            {
                Bar bar = control as Bar;
                ButtonItem item = bar != null ? FindShortcutItem(bar.Items, key) : null;
                if (item == null)
                {
                    item = FindShortcutItem(control, key);
                }
                if (item != null)
                {
                    return item;
                }
            }
            return null;
        }

        private static ButtonItem FindShortcutItem(SubItemsCollection items, eShortcut key)
        {
            foreach (BaseItem item in items)
            {
                if (!item.Enabled)
                {
                    continue;
                }
                ButtonItem button = item as ButtonItem;
                if (button != null && button.Shortcuts.Contains(key))
                {
                    return button;
                }
                ButtonItem found = FindShortcutItem(item.SubItems, key);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Whether the key is an auto-dispatch editing shortcut and a text editing control has the
        /// focus.
        /// </summary>
        private bool GoesToFocusedTextBox(eShortcut key)
        {
            Keys keys = (Keys)key;
            bool isEditingKey = (keys & Keys.Control) == Keys.Control || keys == Keys.Delete || keys == Keys.Insert;
            if (BarManager == null || !BarManager.AutoDispatchShortcuts.Contains(key) || !isEditingKey)
            {
                return false;
            }
            Control focused = FindFocused(this);
            ComboBox comboBox = focused as ComboBox;
            return focused is TextBoxBase || (comboBox != null && comboBox.DropDownStyle != ComboBoxStyle.DropDownList);
        }

        private static Control FindFocused(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control.Focused)
                {
                    return control;
                }
                if (control.ContainsFocus)
                {
                    return FindFocused(control) ?? control;
                }
            }
            return null;
        }

        #endregion
    }
}
