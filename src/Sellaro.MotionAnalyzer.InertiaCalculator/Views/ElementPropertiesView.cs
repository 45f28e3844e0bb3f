using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.Editors;

using Sellaro.MotionAnalyzer.InertiaCalculator.ElementPropertiesViews;
using Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions;
using Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData;
using Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    /// <summary>
    /// The view of the ELEMENTPROPERTIESVIEW slot. It shows the property editor of the selected
    /// element's type (solid cylinder, hollow cylinder, cuboid, prism or CAD part), passes the
    /// window's Initialize and Update on to that editor and the editor's events on to the window.
    /// Above the editor, in advanced mode, it offers the element type, the cuboid's entry mode,
    /// the hole and trace switches and the arrows that step through the elements.
    /// </summary>
    public partial class ElementPropertiesView : UserControl, IView, IException
    {
        #region Constants

        /// <summary>
        /// Rows of _tableLayoutHeader. They must match the rows the designer puts the controls in.
        /// </summary>
        private enum ROWINDEX : int
        {
            NAVIGATION = 0,
            ELEMENTTYPE = 1,
            ENTRYMODE = 2,
            HOLE = 3,
        }

        /// <summary>
        /// Heights of the header rows when shown: the arrows, then the type, entry-mode and
        /// hole/trace rows.
        /// </summary>
        private const int NAVIGATION_ROW_HEIGHT = 31;
        private const int ROWHEIGHT = 28;

        private const string SIMPLE_MODE = "SIMPLE_MODE_SINGLE_ELEMENT";

        /// <summary>
        /// Element types in the order of the type combo's items.
        /// </summary>
        private static readonly string[] ELEMENT_TYPES = new string[]
        {
            Element.SOLID_CYLINDER_ELEMENT,
            Element.HOLLOW_CYLINDER_ELEMENT,
            Element.CUBOID_ELEMENT,
            Element.PRISM_ELEMENT,
            Element.SOLIDWORKS_ELEMENT,
        };

        /// <summary>
        /// Button-string keys of the type combo's items, in the order of ELEMENT_TYPES.
        /// </summary>
        private static readonly string[] ELEMENT_TYPE_KEYS = new string[]
        {
            "comboSolidCylinder",
            "comboHollowCylinder",
            "comboCuboid",
            "comboPrism",
            "comboSolidWorks",
        };

        /// <summary>
        /// Cuboid entry modes in the order of the entry-mode combo's items.
        /// </summary>
        private static readonly string[] ENTRY_MODES = new string[]
        {
            Element.ENTRY_MODE_PARAMETRIC,
            Element.ENTRY_MODE_COORDINATE,
        };

        /// <summary>
        /// Button-string keys of the entry-mode combo's items, in the order of ENTRY_MODES.
        /// </summary>
        private static readonly string[] ENTRY_MODE_KEYS = new string[]
        {
            "comboParameter",
            "comboCoordinate",
        };

        #endregion

        #region Private Members

        /// <summary>
        /// The editors made so far, by element type. Each is made the first time an element of its
        /// type is selected and kept, hidden, while another type is shown.
        /// </summary>
        private Dictionary<string, IView> _editors = new Dictionary<string, IView>();

        /// <summary>
        /// The editor on show and the element type it edits; null and "" until the first element
        /// arrives.
        /// </summary>
        private IView _shownEditor = null;
        private string _shownElementType = "";

        /// <summary>
        /// The selected element (a clone) and the data store, from the last Initialize or Update.
        /// </summary>
        private Element _selElement = null;
        private IDataManager _inertiaDataManager = null;

        /// <summary>
        /// Zero-based index of the selected element; -1 until the first Initialize or Update.
        /// </summary>
        private int _curElementNo = -1;

        /// <summary>
        /// Set while code changes the combos, check boxes and arrows so their handlers raise
        /// nothing.
        /// </summary>
        private bool _isUpdatingCode;

        #endregion

        /// <summary>
        /// An object contains List of Exceptions
        /// </summary>
        protected List<InertiaException> _exceptionList = new List<InertiaException>();

        #region Constructor

        public ElementPropertiesView()
        {
            InitializeComponent();

            _isUpdatingCode = true;
            FillComboBox(_comboBoxElementType, ELEMENT_TYPE_KEYS);
            FillComboBox(_comboBoxEntryMode, ENTRY_MODE_KEYS);
            _isUpdatingCode = false;

            SetUIText();
        }

        #endregion

        #region IView Members

        public event InertiaEventDelegate InertiaEvent;
        public event ViewEventDelegate ViewEvent;

        /// <summary>
        /// The window shows this followed by the one-based element number, e.g. "Element 3".
        /// </summary>
        public string Title
        {
            get { return "Element "; }
            set { }
        }

        public Image TabImage
        {
            get { return null; }
        }

        /// <summary>
        /// Shows the editor of the selected element's type; a newly made editor is initialized
        /// with the same parameter.
        /// </summary>
        public void Initialize(EventParameter eventParameter)
        {
            TakeEventParameter(eventParameter);
            if (_selElement == null)
            {
                return;
            }

            // A newly made editor is initialized by ShowEditor; one already on show is done here.
            if (!ShowEditor(eventParameter) && _shownEditor != null)
            {
                _shownEditor.Initialize(eventParameter);
            }
            UpdateControls();
            UpdateLayout();
        }

        /// <summary>
        /// Swaps the editor when the selected element's type changed, then passes the event on to
        /// the editor on show and refreshes the controls above it.
        /// </summary>
        public void Update(InertiaEvents eventID, EventParameter eventParameter)
        {
            TakeEventParameter(eventParameter);
            if (_selElement == null)
            {
                return;
            }

            ShowEditor(eventParameter);
            if (_shownEditor != null)
            {
                _shownEditor.Update(eventID, eventParameter);
            }
            UpdateControls();
            UpdateLayout();
        }

        /// <summary>
        /// Passes the view event on to the editor on show, after swapping it if the selected
        /// element's type changed.
        /// </summary>
        public void Update(ViewEvents eventID, EventParameter eventParameter)
        {
            TakeEventParameter(eventParameter);
            if (_selElement == null)
            {
                return;
            }

            // A swap has already sent SHOW_VIEW to the new editor.
            if (ShowEditor(eventParameter) && eventID == ViewEvents.SHOW_VIEW)
            {
                UpdateControls();
                UpdateLayout();
                return;
            }
            if (_shownEditor != null)
            {
                _shownEditor.Update(eventID, eventParameter);
            }
            UpdateControls();
            UpdateLayout();
        }

        public string GetViewType()
        {
            return "ELEMENTPROPERTIESVIEW";
        }

        /// <summary>
        /// Adds an exception instance to the exceptionlist
        /// </summary>
        /// <param name="e">Exception Object.</param>
        public void AddToExceptionList(InertiaException e)
        {
            // A null exception is ignored.
            if (e != null)
            {
                _exceptionList.Add(e);
            }
        }

        /// <summary>
        /// Clears all the exception instances from the collection exceptionlist
        /// </summary>
        public void ClearExceptionList()
        {
            if (_exceptionList.Count > 0)
            {
                _exceptionList.Clear();
            }
        }

        /// <summary>
        /// Indices at or beyond Count are ignored.
        /// </summary>
        public void RemoveException(int nIndex)
        {
            if (_exceptionList.Count > nIndex)
            {
                _exceptionList.RemoveAt(nIndex);
            }
        }

        /// <summary>
        /// Returns null rather than an empty list when nothing is recorded. The editors keep their
        /// own lists; their errors reach the window with the editor as the raiser.
        /// </summary>
        public List<InertiaException> GetExceptionList()
        {
            if (_exceptionList.Count > 0)
            {
                return _exceptionList;
            }
            return null;
        }

        #endregion

        #region Private Member Functions

        private void SetUIText()
        {
            LabelStringManager labelManager = new LabelStringManager();
            _labelElementType.Text = labelManager.GetString("lblElementType");
            _labelEntryMode.Text = labelManager.GetString("lblEntryMode");
            _checkBoxHole.Text = labelManager.GetString("lblHole");

            TooltipStringManager tooltipManager = new TooltipStringManager();
            _toolTip.SetToolTip(_comboBoxElementType, tooltipManager.GetString("comboElementType"));
            _toolTip.SetToolTip(_comboBoxEntryMode, tooltipManager.GetString("comboEntryMode"));
        }

        /// <summary>
        /// Adds one ComboItem per button-string key, in the order given.
        /// </summary>
        private void FillComboBox(DevComponents.DotNetBar.Controls.ComboBoxEx comboBox, string[] keys)
        {
            ButtonStringManager buttonManager = new ButtonStringManager();
            foreach (string key in keys)
            {
                ComboItem comboItem = new ComboItem();
                comboItem.Text = buttonManager.GetString(key);
                comboItem.TextAlignment = StringAlignment.Near;
                comboItem.TextLineAlignment = StringAlignment.Center;
                comboBox.Items.Add(comboItem);
            }
        }

        private void TakeEventParameter(EventParameter eventParameter)
        {
            _selElement = eventParameter._objSelectedElement;
            _inertiaDataManager = eventParameter._dataManager;
            _curElementNo = eventParameter._selectedElementNo;
        }

        private string GetElementType()
        {
            return _selElement.GetParam(Element.ELEMENT_TYPE).StringValue;
        }

        /// <summary>
        /// Makes sure the editor on show is the one of the selected element's type. An editor that
        /// is not made yet is made, subscribed and initialized; a newly shown editor gets SHOW_VIEW.
        /// Returns true when the editor on show changed.
        /// </summary>
        private bool ShowEditor(EventParameter eventParameter)
        {
            string elementType = GetElementType();
            if (_shownEditor != null && _shownElementType == elementType)
            {
                return false;
            }

            IView editor;
            bool isNew = false;
            if (!_editors.TryGetValue(elementType, out editor))
            {
                editor = CreateEditor(elementType);
                if (editor == null)
                {
                    return false;
                }
                editor.InertiaEvent += new InertiaEventDelegate(this.Editor_InertiaEvent);
                editor.ViewEvent += new ViewEventDelegate(this.Editor_ViewEvent);
                ((Control)editor).Visible = false;
                ((Control)editor).Dock = DockStyle.Top;
                _panelEditor.Controls.Add((Control)editor);
                _editors.Add(elementType, editor);
                isNew = true;
            }

            if (_shownEditor != null)
            {
                ((Control)_shownEditor).Visible = false;
            }
            _shownEditor = editor;
            _shownElementType = elementType;

            if (isNew)
            {
                editor.Initialize(eventParameter);
            }
            editor.Update(ViewEvents.SHOW_VIEW, eventParameter);
            ((Control)editor).Visible = true;
            return true;
        }

        /// <summary>
        /// Makes the editor of an element type; null for a type without an editor.
        /// </summary>
        private IView CreateEditor(string elementType)
        {
            switch (elementType)
            {
                case Element.SOLID_CYLINDER_ELEMENT:
                    return new SolidCylinderView();
                case Element.HOLLOW_CYLINDER_ELEMENT:
                    return new HollowCylinderView();
                case Element.CUBOID_ELEMENT:
                    return new CuboidView();
                case Element.PRISM_ELEMENT:
                    return new PrismView();
                case Element.SOLIDWORKS_ELEMENT:
                    return new SolidWorksView();
            }
            return null;
        }

        /// <summary>
        /// Sets the combos, check boxes and arrows from the selected element without raising
        /// anything.
        /// </summary>
        private void UpdateControls()
        {
            _isUpdatingCode = true;
            try
            {
                _comboBoxElementType.SelectedIndex = Array.IndexOf(ELEMENT_TYPES, GetElementType());

                if (GetElementType() == Element.CUBOID_ELEMENT)
                {
                    _comboBoxEntryMode.SelectedIndex = Array.IndexOf(ENTRY_MODES,
                        _selElement.GetParam(Element.ENTRY_MODE_TYPE).StringValue);
                }

                // A CAD part's editor has neither a hole nor a trace switch.
                bool hasHoleAndTrace = GetElementType() != Element.SOLIDWORKS_ELEMENT;
                _checkBoxHole.Enabled = _checkBoxTrace.Enabled = hasHoleAndTrace;
                _checkBoxHole.Checked = !_selElement.IsAdditive;
                _checkBoxTrace.Checked = _selElement.TraceObject != null && _selElement.TraceObject.IsTraceMode;

                // The count goes first: the arrows compare the number with it.
                int elementCount = _inertiaDataManager.GetElementCount();
                _navigationButton.TotalElementCount = elementCount;
                _navigationButton.SelectedElement = _curElementNo + 1;
            }
            finally
            {
                _isUpdatingCode = false;
            }
        }

        /// <summary>
        /// Advanced mode shows the arrows, the type, the hole and trace switches and, for a
        /// cuboid, the entry mode above the editor; simple mode shows the editor only. The editor
        /// keeps its minimum height, and the area scrolls when it is taller than the view.
        /// </summary>
        private void UpdateLayout()
        {
            bool isAdvanced = _inertiaDataManager.GetAssemblyParams("VIEW_MODE_TYPE").StringValue != SIMPLE_MODE;
            bool isCuboid = GetElementType() == Element.CUBOID_ELEMENT;

            this.SuspendLayout();
            _tableLayoutHeader.SuspendLayout();

            _navigationButton.Visible = isAdvanced;
            _labelElementType.Visible = _comboBoxElementType.Visible = isAdvanced;
            _labelEntryMode.Visible = _comboBoxEntryMode.Visible = isAdvanced && isCuboid;
            _checkBoxHole.Visible = _checkBoxTrace.Visible = isAdvanced;

            _tableLayoutHeader.RowStyles[(int)ROWINDEX.NAVIGATION].Height = isAdvanced ? NAVIGATION_ROW_HEIGHT : 0;
            _tableLayoutHeader.RowStyles[(int)ROWINDEX.ELEMENTTYPE].Height = isAdvanced ? ROWHEIGHT : 0;
            _tableLayoutHeader.RowStyles[(int)ROWINDEX.ENTRYMODE].Height = (isAdvanced && isCuboid) ? ROWHEIGHT : 0;
            _tableLayoutHeader.RowStyles[(int)ROWINDEX.HOLE].Height = isAdvanced ? ROWHEIGHT : 0;

            int headerHeight = 0;
            foreach (RowStyle rowStyle in _tableLayoutHeader.RowStyles)
            {
                headerHeight += (int)rowStyle.Height;
            }
            _tableLayoutHeader.Height = headerHeight;
            _tableLayoutHeader.Visible = headerHeight > 0;

            if (_shownEditor != null)
            {
                ((Control)_shownEditor).Height = GetEditorMinHeight();
            }

            _tableLayoutHeader.ResumeLayout();
            this.ResumeLayout();
        }

        /// <summary>
        /// The editor's own minimum height for the current mode and entry mode.
        /// </summary>
        private int GetEditorMinHeight()
        {
            if (_shownEditor is SolidCylinderView)
            {
                return ((SolidCylinderView)_shownEditor).MinHeight;
            }
            if (_shownEditor is HollowCylinderView)
            {
                return ((HollowCylinderView)_shownEditor).MinHeight;
            }
            if (_shownEditor is CuboidView)
            {
                return ((CuboidView)_shownEditor).MinHeight;
            }
            if (_shownEditor is PrismView)
            {
                return ((PrismView)_shownEditor).MinHeight;
            }
            if (_shownEditor is SolidWorksView)
            {
                return ((SolidWorksView)_shownEditor).MinHeight;
            }
            return ((Control)_shownEditor).Height;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Passes an editor's model event on to the window with the editor as the raiser, so an
        /// ERROR_INFO reads and clears the editor's own exception list.
        /// </summary>
        private bool Editor_InertiaEvent(IView objView, InertiaEvents eventID, SelectionParameter param)
        {
            if (InertiaEvent != null)
            {
                return InertiaEvent(objView, eventID, param);
            }
            return false;
        }

        private bool Editor_ViewEvent(IView objView, ViewEvents eventID, SelectionParameter param)
        {
            if (ViewEvent != null)
            {
                return ViewEvent(objView, eventID, param);
            }
            return false;
        }

        /// <summary>
        /// A type chosen by the user changes the selected element's type. When the window drops
        /// the event the combo goes back to the element's type.
        /// </summary>
        private void _comboBoxElementType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isUpdatingCode || _selElement == null || _comboBoxElementType.SelectedIndex < 0)
            {
                return;
            }

            string elementType = ELEMENT_TYPES[_comboBoxElementType.SelectedIndex];
            if (elementType == GetElementType())
            {
                return;
            }

            SelectionParameter.param._elementType = elementType;
            if (InertiaEvent != null)
            {
                InertiaEvent(this, InertiaEvents.EDIT_ELEMENT_TYPE, SelectionParameter.param);
            }
            UpdateControls();
            UpdateLayout();
        }

        /// <summary>
        /// A mode chosen by the user switches the cuboid between parametric and coordinate entry;
        /// the cuboid editor raises CHANGE_ENTRY_MODE.
        /// </summary>
        private void _comboBoxEntryMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            CuboidView cuboidView = _shownEditor as CuboidView;
            if (_isUpdatingCode || cuboidView == null || _comboBoxEntryMode.SelectedIndex < 0)
            {
                return;
            }

            string entryMode = ENTRY_MODES[_comboBoxEntryMode.SelectedIndex];
            if (entryMode == _selElement.GetParam(Element.ENTRY_MODE_TYPE).StringValue)
            {
                return;
            }

            cuboidView.ChangeEntryMode(entryMode);
            UpdateControls();
            UpdateLayout();
        }

        /// <summary>
        /// A hole is not additive: its mass and inertia are taken off the totals.
        /// </summary>
        private void _checkBoxHole_CheckedChanged(object sender, EventArgs e)
        {
            if (_isUpdatingCode || _shownEditor == null)
            {
                return;
            }

            bool isAdditive = !_checkBoxHole.Checked;
            if (_shownEditor is SolidCylinderView)
            {
                ((SolidCylinderView)_shownEditor).SetHoleProperty(isAdditive);
            }
            else if (_shownEditor is HollowCylinderView)
            {
                ((HollowCylinderView)_shownEditor).SetHoleProperty(isAdditive);
            }
            else if (_shownEditor is CuboidView)
            {
                ((CuboidView)_shownEditor).SetHoleProperty(isAdditive);
            }
            else if (_shownEditor is PrismView)
            {
                ((PrismView)_shownEditor).SetHoleProperty(isAdditive);
            }
            UpdateControls();
        }

        /// <summary>
        /// Starts or stops trace mode: a value box clicked next chooses the point that a click in
        /// the drawing sets.
        /// </summary>
        private void _checkBoxTrace_CheckedChanged(object sender, EventArgs e)
        {
            if (_isUpdatingCode || _shownEditor == null)
            {
                return;
            }

            bool isTrace = _checkBoxTrace.Checked;
            if (_shownEditor is SolidCylinderView)
            {
                ((SolidCylinderView)_shownEditor).SetTrace(isTrace);
            }
            else if (_shownEditor is HollowCylinderView)
            {
                ((HollowCylinderView)_shownEditor).SetTrace(isTrace);
            }
            else if (_shownEditor is CuboidView)
            {
                ((CuboidView)_shownEditor).SetTrace(isTrace);
            }
            else if (_shownEditor is PrismView)
            {
                ((PrismView)_shownEditor).SetTrace(isTrace);
            }
            UpdateControls();
        }

        /// <summary>
        /// The arrows show one-based numbers; the selection goes to the window zero-based. The
        /// arrows then show the window's selection again, also when it dropped the event.
        /// </summary>
        private void _navigationButton_ElementChangeEvent()
        {
            if (_isUpdatingCode || _inertiaDataManager == null)
            {
                return;
            }

            int elementNo = _navigationButton.SelectedElement - 1;
            if (elementNo != _curElementNo && elementNo >= 0 && elementNo < _inertiaDataManager.GetElementCount())
            {
                SelectionParameter.param._selElementNumber = elementNo;
                if (InertiaEvent != null)
                {
                    InertiaEvent(this, InertiaEvents.CHANGE_SELECTED_ELEMENT, SelectionParameter.param);
                }
            }
            if (_selElement != null)
            {
                UpdateControls();
            }
        }

        #endregion
    }
}
