/*
 * Edits one cuboid element of the inertia calculation. Update copies the element's parameters into
 * the fields. Each edit, material choice or mode click writes the fields back through
 * PerformValidation and raises InertiaEvent with the shared SelectionParameter.param. UpdateLayout
 * shows the fields of the element's ENTRY_MODE_TYPE and collapses the other mode's rows by setting
 * their table row heights to zero. Empty input in a field adds an InertiaException to the view's
 * list and raises ERROR_INFO, and in trace mode a click on a coordinate or size field highlights
 * it and stores the matching TRACEPOINT on the element. Update must run before any handler,
 * because every handler reads the selected element.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions;
using Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData;
using Sellaro.MotionAnalyzer.InertiaCalculator.Views;
using Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events;
using Sellaro.MotionAnalyzer.Parameters;
using ExceptionType = Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions.ExceptionType;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.ElementPropertiesViews
{
    public partial class CuboidView : UserControl, IView, IException
    {
        #region Private instance variables

        /// <summary>
        /// Exceptions collected by the empty-input handlers. They build up across edits until
        /// ClearExceptionList or RemoveException removes them, and GetExceptionList hands out this
        /// same list object.
        /// </summary>
        protected List<InertiaException> _exceptionList = new List<InertiaException>();

        /// <summary>
        /// Row positions in _tableLayoutCuboid of the eight fields that UpdateLayout can collapse.
        /// They must match the rows the fields are placed at in InitializeComponent, from CG X at
        /// row 2 through height at row 9.
        /// </summary>
        private enum ROWINDEX
        {
            CGX = 2,
            CGY = 3,
            X1 = 4,
            Y1 = 5,
            X2 = 6,
            Y2 = 7,
            WIDTH = 8,
            HEIGHT = 9,
        }

        /// <summary>
        /// Pixels allowed per visible row when MinHeight is computed; with ten rows MinHeight is 26
        /// × 10 = 260.
        /// </summary>
        private const int ROWHEIGHT = 26;

        /// <summary>
        /// Rows counted as visible in parametric entry mode; UpdateLayout gives each visible row a
        /// weight of 100 / 10 = 10 percent.
        /// </summary>
        private const int PARAMETRIC_MODE_ROWS = 10;

        /// <summary>
        /// Rows counted as visible in coordinate entry mode. It equals PARAMETRIC_MODE_ROWS, so
        /// both modes give the same row weight and the same MinHeight.
        /// </summary>
        private const int COORDINATE_MODE_ROWS = 10;

        /// <summary>
        /// Element being edited, set from the event parameter in Update. It stays null until the
        /// first Update, and every handler dereferences it.
        /// </summary>
        private CuboidElement _selElement;

        private IDataManager _inertiaDataManager;

        /// <summary>
        /// Zero-based index of the selected element. The error handlers report it one-based, so
        /// element 0 appears as "1".
        /// </summary>
        private int _curElementNo;

        /// <summary>
        /// Backing value of MinHeight. The constructor sets it to COORDINATE_MODE_ROWS × ROWHEIGHT,
        /// and each UpdateLayout recomputes it.
        /// </summary>
        private int _minHeight = 0;

        /// <summary>
        /// Set around changes to the material combo made by code, so that
        /// _comboBoxMaterial_SelectedIndexChanged returns at once instead of overwriting the
        /// density and resending the element.
        /// </summary>
        private bool _isUpdatingCode = false;

        /// <summary>
        /// Background of the text boxes whose field is the current trace point; all other traceable
        /// fields go back to SystemColors.Window.
        /// </summary>
        private Color _traceColor = Color.SkyBlue;

        #endregion

        #region Constructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// 
        public CuboidView()
        {
            InitializeComponent();
            _curElementNo = 0;

            // The nine coordinate and size fields share LINEAR_DISTANCE for the parameter and its
            // default unit; density and mass use DENSITY and MASS.
            _editComboCGX.InitializeParameter(0, UnitConst.LINEAR_DISTANCE, UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboCGY.InitializeParameter(0, UnitConst.LINEAR_DISTANCE, UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboX1.InitializeParameter(0, UnitConst.LINEAR_DISTANCE, UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboY1.InitializeParameter(0, UnitConst.LINEAR_DISTANCE, UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboX2.InitializeParameter(0, UnitConst.LINEAR_DISTANCE, UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboY2.InitializeParameter(0, UnitConst.LINEAR_DISTANCE, UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboWidth.InitializeParameter(0, UnitConst.LINEAR_DISTANCE, UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboHeight.InitializeParameter(0, UnitConst.LINEAR_DISTANCE, UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboLength.InitializeParameter(0, UnitConst.LINEAR_DISTANCE, UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboDensity.InitializeParameter(0, UnitConst.DENSITY, UnitData.GetEntity(UnitConst.DENSITY).GetDefaultUnitID(UnitConst.USER_DEFAULT));

            _editComboMass.InitializeParameter(0, UnitConst.MASS, UnitData.GetEntity(UnitConst.MASS).GetDefaultUnitID(UnitConst.USER_DEFAULT));

            // Narrows the accepted range of the eight coordinate and size fields from the double
            // limits set in InitializeComponent to the float range. Length, density and mass keep
            // the double limits.
            _editComboCGX.TextBox.DoubleMaxValue = float.MaxValue;
            _editComboCGX.TextBox.DoubleMinValue = float.MinValue;
            _editComboCGY.TextBox.DoubleMaxValue = float.MaxValue;
            _editComboCGY.TextBox.DoubleMinValue = float.MinValue;
            _editComboX1.TextBox.DoubleMaxValue = float.MaxValue;
            _editComboX1.TextBox.DoubleMinValue = float.MinValue;
            _editComboY1.TextBox.DoubleMaxValue = float.MaxValue;
            _editComboY1.TextBox.DoubleMinValue = float.MinValue;
            _editComboX2.TextBox.DoubleMaxValue = float.MaxValue;
            _editComboX2.TextBox.DoubleMinValue = float.MinValue;
            _editComboY2.TextBox.DoubleMaxValue = float.MaxValue;
            _editComboY2.TextBox.DoubleMinValue = float.MinValue;
            _editComboWidth.TextBox.DoubleMaxValue = float.MaxValue;
            _editComboWidth.TextBox.DoubleMinValue = float.MinValue;
            _editComboHeight.TextBox.DoubleMaxValue = float.MaxValue;
            _editComboHeight.TextBox.DoubleMinValue = float.MinValue;

            // Quantity starts at one. SetPreviousText then records the starting text of every
            // field as its previous text.
            _textBoxQuantity.Text = "1";
            SetPreviousText();

            // add data to material combo
            var materialCatalog = new InertiaData.Material();
            // Adds one combo item per catalog entry, with the material name as its text. The
            // densities are looked up again from a fresh catalog whenever a material is selected.
            Dictionary<string, double> materialDict = materialCatalog.GetMaterialDensityCollection();
            DevComponents.Editors.ComboItem comboItem;
            foreach (var item in materialDict)
            {
                comboItem = new DevComponents.Editors.ComboItem();
                comboItem.Text = item.Key;
                comboItem.TextAlignment = System.Drawing.StringAlignment.Near;
                comboItem.TextLineAlignment = System.Drawing.StringAlignment.Center;
                _comboBoxMaterial.Items.Add(comboItem);
            }
            // "Other" is appended after the catalog entries, so it is always the last item.
            // UpdateControls and _radioMass_Click select it by the index Items.Count - 1.
            comboItem = new DevComponents.Editors.ComboItem();
            comboItem.Text = "Other";
            comboItem.TextAlignment = System.Drawing.StringAlignment.Near;
            comboItem.TextLineAlignment = System.Drawing.StringAlignment.Center;
            _comboBoxMaterial.Items.Add(comboItem);
            
            // MinHeight before any element is shown is 10 × 26 = 260.
            _minHeight = COORDINATE_MODE_ROWS * ROWHEIGHT;
            // Replaces the label captions set in InitializeComponent with strings from
            // LabelStringManager.
            SetUIText();

        }
        #endregion

        #region Public event implementation

        /// <summary>
        /// Raised with SelectionParameter.param for element updates, entry-mode changes and errors.
        /// Each raise first sets that object's _selectedElement to the edited element.
        /// </summary>
        public event InertiaEventDelegate InertiaEvent;
        public event ViewEventDelegate ViewEvent;

        #endregion

        #region Public real/virtual implementation

        /// <summary>
        /// Always returns an empty string, and assignments are ignored.
        /// </summary>
        public string Title
        {
            get
            {
                return "";
            }
            set
            {

            }
        }

        /// <summary>
        /// Always null.
        /// </summary>
        public Image TabImage
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Does nothing; the element is taken in Update instead.
        /// </summary>
        public void Initialize(EventParameter eventParameter)
        {
        }

        /// <summary>
        /// Loads the element passed in the event, then refreshes field values, row layout and trace
        /// highlighting in that order. eventID is not examined, and the cast throws
        /// InvalidCastException when the selected element is not a CuboidElement.
        /// </summary>
        public void Update(InertiaEvents eventID, EventParameter eventParameter)
        {
            _selElement = (CuboidElement)eventParameter._objSelectedElement;
            _inertiaDataManager = eventParameter._dataManager;
            _curElementNo = eventParameter._selectedElementNo;

            UpdateControls();
            UpdateLayout();
            UpdateTraceControls();
        }

        /// <summary>
        /// Handles only SHOW_VIEW. It loads the element like the InertiaEvents overload but leaves
        /// the trace highlighting as it was.
        /// </summary>
        public void Update(ViewEvents eventID, EventParameter eventParameter)
        {
            switch (eventID)
            {
                case ViewEvents.SHOW_VIEW:
                    _selElement = (CuboidElement)eventParameter._objSelectedElement;
                    _inertiaDataManager = eventParameter._dataManager;
                    _curElementNo = eventParameter._selectedElementNo;
                    UpdateControls();
                    UpdateLayout();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Always returns an empty string.
        /// </summary>
        public string GetViewType()
        {
            return "";
        }

        #endregion

        #region Exception list implementation

        /// <summary>
        /// Null exceptions are ignored and duplicates are kept, so repeated empty input adds one
        /// entry each time.
        /// </summary>
        public void AddToExceptionList(InertiaException e)
        {
            if (e != null)
            {
                _exceptionList.Add(e);
            }
        }

        public void ClearExceptionList()
        {
            if (_exceptionList.Count > 0)
            {
                _exceptionList.Clear();
            }
        }

        /// <summary>
        /// An index at or past the end is ignored. A negative index reaches RemoveAt, which throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void RemoveException(int nIndex)
        {
            if (_exceptionList.Count > nIndex)
            {
                _exceptionList.RemoveAt(nIndex);
            }
        }

        /// <summary>
        /// Returns null rather than an empty list when nothing has been collected. Otherwise it
        /// returns the field itself, so a caller's changes to the list change this view's list.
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

        #region Private (overloaded) instance functions

        /// <summary>
        /// Label captions come from LabelStringManager keys; the CG rows use the plain lblX and
        /// lblY keys.
        /// </summary>
        private void SetUIText()
        {
            var strManager = new LabelStringManager();
            _labelName.Text = strManager.GetString("lblName");
            _labelCGX.Text = strManager.GetString("lblX");
            _labelCGY.Text = strManager.GetString("lblY");
            _labelX1.Text = strManager.GetString("lblX1");
            _labelY1.Text = strManager.GetString("lblY1");
            _labelX2.Text = strManager.GetString("lblX2");
            _labelY2.Text = strManager.GetString("lblY2");
            _labelHeight.Text = strManager.GetString("lblHeight");
            _labelWidth.Text = strManager.GetString("lblWidth");
            _labelLength.Text = strManager.GetString("lblLength");
            _labelQuantity.Text = strManager.GetString("lblQuantity");
            _labelMaterial.Text = strManager.GetString("lblMaterial");
            _labelDensity.Text = strManager.GetString("lblDensity");
            _labelCalMode.Text = strManager.GetString("lblCalMode");
            _labelMass.Text = strManager.GetString("lblMass");
        }

        /// <summary>
        /// Writes every field back to the element, including the fields hidden by the current entry
        /// mode, then raises UPDATE_ELEMENT, or the event given. Any single edit therefore resends
        /// the whole element.
        /// </summary>
        private void PerformValidation(InertiaEvents eventID = InertiaEvents.UPDATE_ELEMENT)
        {
            // One scratch Parameter is reused for name, quantity, material and mode. Each time,
            // EqualTo first takes over the element's existing parameter, and then only the value
            // is replaced.
            var parameter = new Parameter("Dummy Varaible");

            // update element name
            parameter.EqualTo(_selElement.GetParam("ELEMENT_NAME"));
            parameter.StringValue = _textBoxName.Text;
            _selElement.SetParam("ELEMENT_NAME", parameter);

            // update cg
            _selElement.SetParam("CG_X", _editComboCGX.GetParameter());
            // The combo controls return complete parameters, so they are stored directly, whether
            // their rows are visible or not.
            _selElement.SetParam("CG_Y", _editComboCGY.GetParameter());

            _selElement.SetParam("WIDTH", _editComboWidth.GetParameter());
            _selElement.SetParam("HEIGHT", _editComboHeight.GetParameter());

            _selElement.SetParam("X1", _editComboX1.GetParameter());
            _selElement.SetParam("X2", _editComboX2.GetParameter());
            _selElement.SetParam("Y1", _editComboY1.GetParameter());
            _selElement.SetParam("Y2", _editComboY2.GetParameter());


            _selElement.SetParam("LENGTH", _editComboLength.GetParameter());

            // quantity
            double quantity;
            // Quantity is written only when its text parses. Otherwise the element keeps its
            // previous QUANTITY, and the update is still raised.
            if (Double.TryParse(_textBoxQuantity.Text, out quantity))
            {
                parameter.EqualTo(_selElement.GetParam("QUANTITY"));
                parameter.SIValue = quantity;
                _selElement.SetParam("QUANTITY", parameter);
            }

            // material
            parameter.EqualTo(_selElement.GetParam("MATERIAL"));
            // Needs a selected item. UpdateControls and _radioMass_Click both leave one selected,
            // with "Other" as the fallback.
            parameter.StringValue = ((DevComponents.Editors.ComboItem)_comboBoxMaterial.SelectedItem).Text;
            _selElement.SetParam("MATERIAL", parameter);

            // mode
            parameter.EqualTo(_selElement.GetParam("CALCULATION_MODE"));
            // Only the value field of the active mode is stored: UNIT_MASS in mass mode and
            // DENSITY otherwise. The other one keeps its previous value on the element.
            if(_radioMass.Checked)
            {
                parameter.StringValue = "CALCULATION_MODE_MASS";
                _selElement.SetParam("UNIT_MASS", _editComboMass.GetParameter());
            }
            else
            {
                parameter.StringValue = "CALCULATION_MODE_DENSITY";
                _selElement.SetParam("DENSITY", _editComboDensity.GetParameter());
            }                        
            _selElement.SetParam("CALCULATION_MODE", parameter);
                        
            // send update notification
            SelectionParameter.param._selectedElement = _selElement;
            // SelectionParameter.param is shared, so the element is assigned to it just before
            // each raise. eventID is UPDATE_ELEMENT unless ChangeEntryMode passes
            // CHANGE_ENTRY_MODE.
            if (InertiaEvent != null)
            {
                InertiaEvent(this, eventID, SelectionParameter.param);
            }

        }

        /// <summary>
        /// Copies the element's parameters into the fields, selects its material and sets which
        /// fields are editable from the material and the calculation mode. It ends by recording the
        /// loaded texts as previous texts.
        /// </summary>
        private void UpdateControls()
        {

            // update name and calculation mode
            _textBoxName.Text = _selElement.GetParam("ELEMENT_NAME").StringValue;

            _editComboCGX.SetSIValue(_selElement.GetParam("CG_X").SIValue);
            _editComboCGY.SetSIValue(_selElement.GetParam("CG_Y").SIValue);

            _editComboDensity.SetSIValue(_selElement.GetParam("DENSITY").SIValue);
            _editComboMass.SetSIValue(_selElement.GetParam("UNIT_MASS").SIValue);
            _editComboWidth.SetSIValue(_selElement.GetParam("WIDTH").SIValue);
            _editComboHeight.SetSIValue(_selElement.GetParam("HEIGHT").SIValue);
            _editComboLength.SetSIValue(_selElement.GetParam("LENGTH").SIValue);

            _editComboX1.SetSIValue(_selElement.GetParam("X1").SIValue);
            _editComboX2.SetSIValue(_selElement.GetParam("X2").SIValue);
            _editComboY1.SetSIValue(_selElement.GetParam("Y1").SIValue);
            _editComboY2.SetSIValue(_selElement.GetParam("Y2").SIValue);

            // Set Material.
            string material = _selElement.GetParam("MATERIAL").StringValue;
            _isUpdatingCode = true;
            // Clearing the selection first means a material missing from the list leaves nothing
            // selected, which the -1 check below turns into "Other". The guard keeps each change
            // from running the selection handler.
            _comboBoxMaterial.SelectedIndex = -1;
            _isUpdatingCode = false;
            // Linear search by item text that stops at the first exact, case-sensitive match.
            for (int i = 0; i < _comboBoxMaterial.Items.Count; i++)
            {
                if (((DevComponents.Editors.ComboItem)_comboBoxMaterial.Items[i]).Text == material)
                {
                    _isUpdatingCode = true;
                    _comboBoxMaterial.SelectedIndex = i;
                    _isUpdatingCode = false;
                    break;
                }
            }

            // set Quantity
            _textBoxQuantity.Text = ((int)_selElement.GetParam("QUANTITY").SIValue).ToString();


            // For example, a stored material "Custom" matches no item, so index Items.Count - 1,
            // which is "Other", is selected.
            if (_comboBoxMaterial.SelectedIndex == -1)
            {
                _isUpdatingCode = true;
                _comboBoxMaterial.SelectedIndex = _comboBoxMaterial.Items.Count - 1;
                _isUpdatingCode = false;
            }
            var materialCatalog = new InertiaData.Material();
            Dictionary<string, double> materialDict = materialCatalog.GetMaterialDensityCollection();

            // Compares the stored material, not the combo selection. A stored name that fell back
            // to "Other" above still makes density read-only here, because only the exact text
            // "Other" unlocks it.
            if (material != "Other")
            {
                _editComboDensity.ReadOnly = true;
            }
            else
            {
                _editComboDensity.ReadOnly = false;
            }

            // Mass mode makes mass editable and locks material, density and length. Any other
            // CALCULATION_MODE string counts as density mode, which unlocks material and length
            // and leaves density as the material check set it.
            if (_selElement.GetParam("CALCULATION_MODE").StringValue == "CALCULATION_MODE_MASS") // change CALCULATION MODES
            {
                _radioMass.Checked = true;

                _editComboMass.ReadOnly = false;
                _comboBoxMaterial.Enabled = false;
                _editComboDensity.ReadOnly = true;
                _editComboLength.ReadOnly = true;
            }
            else
            {
                _editComboMass.ReadOnly = true;
                _radioDensity.Checked = true;

                _comboBoxMaterial.Enabled = true;
                _editComboLength.ReadOnly = false;
            }
            // Runs after every text is set, so the previous texts match the loaded element.
            SetPreviousText();
        }

        /// <summary>
        /// Shows the fields of the element's entry mode and collapses the other mode's rows. Layout
        /// is suspended so the visibility and height changes are applied in one pass.
        /// </summary>
        private void UpdateLayout()
        {
            SuspendLayout();
            _tableLayoutCuboid.SuspendLayout();

            // Set the number of row according to Entry mode.
            int totalRows;
            // Any ENTRY_MODE_TYPE other than ENTRY_MODE_PARAMETRIC is laid out as coordinate mode.
            // Labels of hidden rows stay visible but sit in zero-height rows.
            if (_selElement.GetParam("ENTRY_MODE_TYPE").StringValue == "ENTRY_MODE_PARAMETRIC")
            {
                totalRows = PARAMETRIC_MODE_ROWS;
                _editComboX1.Visible = _editComboX2.Visible = _editComboY1.Visible = _editComboY2.Visible = false;
                _editComboCGX.Visible = _editComboCGY.Visible = _editComboWidth.Visible = _editComboHeight.Visible = true;
            }
            else
            {
                totalRows = COORDINATE_MODE_ROWS;
                _editComboX1.Visible = _editComboX2.Visible = _editComboY1.Visible = _editComboY2.Visible = true;
                _editComboCGX.Visible = _editComboCGY.Visible = _editComboWidth.Visible = _editComboHeight.Visible = false;
            }

            // Set the Row heights.
            int curRow = 0;
            // Walks all 15 row styles in order, so curRow equals the table row number used by
            // ROWINDEX.
            foreach (RowStyle rowstyle in _tableLayoutCuboid.RowStyles)
            {
                if (_selElement.GetParam("ENTRY_MODE_TYPE").StringValue == "ENTRY_MODE_PARAMETRIC")
                {
                    if (curRow == (int)ROWINDEX.X1 ||
                        curRow == (int)ROWINDEX.Y1 ||
                        curRow == (int)ROWINDEX.X2 ||
                        curRow == (int)ROWINDEX.Y2)
                    {
                        // Parametric mode collapses the X1, Y1, X2 and Y2 rows, 4 to 7.
                        rowstyle.Height = 0;
                    }
                    else
                    {
                        // Integer division, 100 / 10, gives 10. Each of the eleven remaining rows,
                        // including name, mode, length, quantity, mass, material and density, gets
                        // the same percent weight.
                        rowstyle.Height = 100 / totalRows;
                    }
                }
                else
                {
                    if (curRow == (int)ROWINDEX.CGX ||
                       curRow == (int)ROWINDEX.CGY ||
                       curRow == (int)ROWINDEX.WIDTH ||
                       curRow == (int)ROWINDEX.HEIGHT)
                    {
                        // Coordinate mode collapses the CG X, CG Y, width and height rows, which
                        // are 2, 3, 8 and 9.
                        rowstyle.Height = 0;
                    }
                    else
                    {
                        rowstyle.Height = 100 / totalRows;
                    }
                }

                curRow++;      // increment the row counter.
            }

            _tableLayoutCuboid.ResumeLayout();
            ResumeLayout();

            // MinHeight becomes 26 × 10 = 260 in either mode.
            _minHeight = ROWHEIGHT * totalRows;

        }
        #endregion

        #region Public operations performed from UI element properties frame

        /// <summary>
        ///  Called when Entry Mode is changed from UI element properties frame.
        /// </summary>
        public void ChangeEntryMode(string entryMode)
        {

            // set entry mode
            var parameter = new Parameter("Dummy Parameter");
            // Starts from the element's current entry mode. A requested mode that is unknown or
            // not in ValidEntryModes leaves it unchanged, yet it is still written back and
            // CHANGE_ENTRY_MODE is still raised.
            parameter.EqualTo(_selElement.GetParam("ENTRY_MODE_TYPE"));
            if (entryMode == "ENTRY_MODE_COORDINATE" && _selElement.ValidEntryModes.Contains("ENTRY_MODE_COORDINATE"))
            {
                parameter.StringValue = "ENTRY_MODE_COORDINATE";
            }
            else if (entryMode == "ENTRY_MODE_PARAMETRIC" && _selElement.ValidEntryModes.Contains("ENTRY_MODE_PARAMETRIC"))
            {
                parameter.StringValue = "ENTRY_MODE_PARAMETRIC";
            }
            _selElement.SetParam("ENTRY_MODE_TYPE", parameter);

            // call set method; the change of entry mode also switches the component picture
            PerformValidation(InertiaEvents.CHANGE_ENTRY_MODE);

            // update tool tip and view UI
            UpdateLayout();
        }

        /// <summary>
        /// Called when the additive (hole) property is changed from UI element properties frame.
        /// </summary>
        /// <param name="isAdditive"></param>
        public void SetHoleProperty(bool isAdditive)
        {
            // Only the flag changes here; PerformValidation then resends every field together with
            // it.
            _selElement.IsAdditive = isAdditive;

            // call set method
            PerformValidation();
        }

        #endregion

        #region Control event handlers

        /// <summary>
        /// Called after each bulk load of field texts, in the constructor and in UpdateControls, so
        /// each control's previous text matches what it shows. The name and quantity boxes use
        /// SetPrevText and the combos use SetPreviousText.
        /// </summary>
        private void SetPreviousText()
        {
            _textBoxName.SetPrevText();
            _editComboCGX.SetPreviousText();
            _editComboCGY.SetPreviousText();
            _editComboDensity.SetPreviousText();
            _editComboWidth.SetPreviousText();
            _editComboHeight.SetPreviousText();
            _editComboLength.SetPreviousText();

            _editComboX1.SetPreviousText();
            _editComboX2.SetPreviousText();
            _editComboY1.SetPreviousText();
            _editComboY2.SetPreviousText();

            _textBoxQuantity.SetPrevText();
            _editComboMass.SetPreviousText();
        }

        /// <summary>
        /// Any accepted name change resends the whole element through PerformValidation.
        /// </summary>
        private void TextBoxName_OnValueChanged()
        {
            PerformValidation();
        }

        /// <summary>
        /// Reacts only to an empty name. It records an INVALID_CG_VALUE exception with the "ID1010"
        /// argument and the one-based element number, then raises ERROR_INFO. Other invalid texts
        /// are not reported here.
        /// </summary>
        private void TextBoxName_OnInvalidValue()
        {
            if (_textBoxName.Text == "")
            {
                var e = new InertiaException();
                e.AddException(ExceptionType.INVALID_CG_VALUE,
                    "",
                    "Cuboid Element View",
                    "ID1010",
                    Convert.ToString(_curElementNo + 1));
                AddToExceptionList(e);

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                {
                    InertiaEvent(this, InertiaEvents.ERROR_INFO, SelectionParameter.param);
                }
            }

        }

        /// <summary>
        /// Shared by the ten coordinate, size, length and density combos; mass has its own handler
        /// with the same effect.
        /// </summary>
        private void EditCombo_OnValueChanged()
        {
            PerformValidation();
        }

        /// <summary>
        /// Same pattern as the name handler, for CG X. Only empty text is reported, with the same
        /// exception type and arguments, so the entry names the element but not the field.
        /// </summary>
        private void EditComboCGX_OnInvalidValue()
        {
            if (_editComboCGX.TextBox.Text == "")
            {
                var e = new InertiaException();
                e.AddException(ExceptionType.INVALID_CG_VALUE,
                    "",
                    "Cuboid Element View",
                    "ID1010",
                    Convert.ToString(_curElementNo + 1));
                AddToExceptionList(e);

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                {
                    InertiaEvent(this, InertiaEvents.ERROR_INFO, SelectionParameter.param);
                }
            }
        }

        /// <summary>
        /// Reports an empty CG Y field the same way.
        /// </summary>
        private void EditComboCGY_OnInvalidValue()
        {
            if (_editComboCGY.TextBox.Text == "")
            {
                var e = new InertiaException();
                e.AddException(ExceptionType.INVALID_CG_VALUE,
                    "",
                    "Cuboid Element View",
                    "ID1010",
                    Convert.ToString(_curElementNo + 1));
                AddToExceptionList(e);

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                {
                    InertiaEvent(this, InertiaEvents.ERROR_INFO, SelectionParameter.param);
                }
            }
        }



        /// <summary>
        /// Reports an empty X1 field with the same exception type and arguments as the other
        /// fields.
        /// </summary>
        private void EditComboX1_OnInvalidValue()
        {
            if (_editComboX1.TextBox.Text == "")
            {
                var e = new InertiaException();
                e.AddException(ExceptionType.INVALID_CG_VALUE,
                    "",
                    "Cuboid Element View",
                    "ID1010",
                    Convert.ToString(_curElementNo + 1));
                AddToExceptionList(e);

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                {
                    InertiaEvent(this, InertiaEvents.ERROR_INFO, SelectionParameter.param);
                }
            }
        }

        /// <summary>
        /// Reports an empty Y1 field the same way.
        /// </summary>
        private void EditComboY1_OnInvalidValue()
        {
            if (_editComboY1.TextBox.Text == "")
            {
                var e = new InertiaException();
                e.AddException(ExceptionType.INVALID_CG_VALUE,
                    "",
                    "Cuboid Element View",
                    "ID1010",
                    Convert.ToString(_curElementNo + 1));
                AddToExceptionList(e);

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                {
                    InertiaEvent(this, InertiaEvents.ERROR_INFO, SelectionParameter.param);
                }
            }
        }

        /// <summary>
        /// Reports an empty X2 field the same way.
        /// </summary>
        private void EditComboX2_OnInvalidValue()
        {
            if (_editComboX2.TextBox.Text == "")
            {
                var e = new InertiaException();
                e.AddException(ExceptionType.INVALID_CG_VALUE,
                    "",
                    "Cuboid Element View",
                    "ID1010",
                    Convert.ToString(_curElementNo + 1));
                AddToExceptionList(e);

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                {
                    InertiaEvent(this, InertiaEvents.ERROR_INFO, SelectionParameter.param);
                }
            }
        }

        /// <summary>
        /// Reports an empty Y2 field the same way.
        /// </summary>
        private void EditComboY2_OnInvalidValue()
        {
            if (_editComboY2.TextBox.Text == "")
            {
                var e = new InertiaException();
                e.AddException(ExceptionType.INVALID_CG_VALUE,
                    "",
                    "Cuboid Element View",
                    "ID1010",
                    Convert.ToString(_curElementNo + 1));
                AddToExceptionList(e);

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                {
                    InertiaEvent(this, InertiaEvents.ERROR_INFO, SelectionParameter.param);
                }
            }
        }

        /// <summary>
        /// Reports an empty width field the same way.
        /// </summary>
        private void EditComboWidth_OnInvalidValue()
        {
            if (_editComboWidth.TextBox.Text == "")
            {
                var e = new InertiaException();
                e.AddException(ExceptionType.INVALID_CG_VALUE,
                    "",
                    "Cuboid Element View",
                    "ID1010",
                    Convert.ToString(_curElementNo + 1));
                AddToExceptionList(e);

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                {
                    InertiaEvent(this, InertiaEvents.ERROR_INFO, SelectionParameter.param);
                }
            }
        }

        /// <summary>
        /// Reports an empty height field the same way.
        /// </summary>
        private void EditComboHeight_OnInvalidValue()
        {
            if (_editComboHeight.TextBox.Text == "")
            {
                var e = new InertiaException();
                e.AddException(ExceptionType.INVALID_CG_VALUE,
                    "",
                    "Cuboid Element View",
                    "ID1010",
                    Convert.ToString(_curElementNo + 1));
                AddToExceptionList(e);

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                {
                    InertiaEvent(this, InertiaEvents.ERROR_INFO, SelectionParameter.param);
                }
            }
        }


        /// <summary>
        /// Reports an empty length field the same way.
        /// </summary>
        private void EditComboLength_OnInvalidValue()
        {
            if (_editComboLength.TextBox.Text == "")
            {
                var e = new InertiaException();
                e.AddException(ExceptionType.INVALID_CG_VALUE,
                    "",
                    "Cuboid Element View",
                    "ID1010",
                    Convert.ToString(_curElementNo + 1));
                AddToExceptionList(e);

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                {
                    InertiaEvent(this, InertiaEvents.ERROR_INFO, SelectionParameter.param);
                }
            }
        }

        /// <summary>
        /// Reports an empty density field the same way, including when density is read-only.
        /// </summary>
        private void EditComboDensity_OnInvalidValue()
        {
            if (_editComboDensity.TextBox.Text == "")
            {
                var e = new InertiaException();
                e.AddException(ExceptionType.INVALID_CG_VALUE,
                    "",
                    "Cuboid Element View",
                    "ID1010",
                    Convert.ToString(_curElementNo + 1));
                AddToExceptionList(e);

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                {
                    InertiaEvent(this, InertiaEvents.ERROR_INFO, SelectionParameter.param);
                }
            }
        }


        /// <summary>
        /// PerformValidation parses the quantity text again with Double.TryParse before storing it.
        /// </summary>
        private void TextBoxQuantity_OnValueChanged()
        {
            PerformValidation();
        }

        /// <summary>
        /// Reports an empty quantity the same way. A non-empty invalid quantity adds no exception
        /// here.
        /// </summary>
        private void TextBoxQuantity_OnInvalidValue()
        {
            if (_textBoxQuantity.Text == "")
            {
                var e = new InertiaException();
                e.AddException(ExceptionType.INVALID_CG_VALUE,
                    "",
                    "Cuboid Element View",
                    "ID1010",
                    Convert.ToString(_curElementNo + 1));
                AddToExceptionList(e);

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                {
                    InertiaEvent(this, InertiaEvents.ERROR_INFO, SelectionParameter.param);
                }
            }
        }

        #endregion

        /// <summary>
        /// Applies a user's material choice. A catalog material sets density from the catalog and
        /// locks it, and "Other" resets density to 0 and unlocks it; then the element is resent.
        /// </summary>
        private void _comboBoxMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips selection changes made by code under _isUpdatingCode, which would otherwise
            // replace the element's stored density with the catalog value.
            if (_isUpdatingCode)
                return;

            string material;

            material = ((DevComponents.Editors.ComboItem)_comboBoxMaterial.SelectedItem).Text;
            var materialCatalog = new InertiaData.Material();
            Dictionary<string, double> materialDict = materialCatalog.GetMaterialDensityCollection();

            // The catalog is built anew on each change. The density is set as an SI value and then
            // recorded as the field's previous text.
            if (materialDict.ContainsKey(material))
            {
                _editComboDensity.SetSIValue(materialDict[material]);
                _editComboDensity.SetPreviousText();
            }

            // Checked after the catalog lookup, so if "Other" were also a catalog key, its density
            // would still be replaced by 0.
            if (material == "Other")
            {
                _editComboDensity.SetSIValue(0);
                _editComboDensity.ReadOnly = false;
            }
            else
            {
                _editComboDensity.ReadOnly = true;
            }

            PerformValidation();

        }

        #region TRACE

        /// <summary>
        /// Pixel height computed by UpdateLayout as ROWHEIGHT times the count of visible rows.
        /// </summary>
        public int MinHeight
        {
            get {return _minHeight;}
        }

        /// <summary>
        /// Clicking CG X or CG Y in trace mode makes CENTERPOINT the trace point and highlights
        /// both fields. Nothing happens outside trace mode or when CENTERPOINT is already chosen,
        /// so repeated clicks raise no extra events.
        /// </summary>
        private void _editComboCG_EditCombo_TextBoxMouseDownEvent()
        {
            if (_selElement.TraceObject.IsTraceMode)
            {
                if (_selElement.TraceObject.TracePoint != TRACEPOINT.CENTERPOINT)
                {
                    ResetEditComboTextBoxBackColor();
                    _editComboCGX.TextBoxBackColor = _traceColor;
                    _editComboCGY.TextBoxBackColor = _traceColor;
                    _selElement.TraceObject.TracePoint = TRACEPOINT.CENTERPOINT;

                    SelectionParameter.param._selectedElement = _selElement;
                    if (InertiaEvent != null)
                    {
                        // Only the trace state is resent; field values are not read back here.
                        InertiaEvent(this, InertiaEvents.UPDATE_ELEMENT, SelectionParameter.param);
                    }
                    
                }
            }
        }

        /// <summary>
        /// X2 and Y2 share this handler and select TRACEPOINT.RADIUS, with the same highlighting as
        /// the RADIUS branch of UpdateTraceControls.
        /// </summary>
        private void _editComboTopRight_TextBoxMouseDownEvent()
        {
            if (_selElement.TraceObject.IsTraceMode)
            {
                if (_selElement.TraceObject.TracePoint != TRACEPOINT.RADIUS)
                {
                    ResetEditComboTextBoxBackColor();
                    _editComboX2.TextBoxBackColor = _traceColor;
                    _editComboY2.TextBoxBackColor = _traceColor;
                    _selElement.TraceObject.TracePoint = TRACEPOINT.RADIUS;

                    SelectionParameter.param._selectedElement = _selElement;
                    if (InertiaEvent != null)
                    {
                        InertiaEvent(this, InertiaEvents.UPDATE_ELEMENT, SelectionParameter.param);
                    }

                }
            }
        }

        /// <summary>
        /// X1 and Y1 share this handler and select TRACEPOINT.ANGLE. A repeat click on the same
        /// pair raises nothing.
        /// </summary>
        private void _editComboBottomLeft_TextBoxMouseDownEvent()
        {
            if (_selElement.TraceObject.IsTraceMode)
            {
                if (_selElement.TraceObject.TracePoint != TRACEPOINT.ANGLE)
                {
                    ResetEditComboTextBoxBackColor();
                    _editComboX1.TextBoxBackColor = _traceColor;
                    _editComboY1.TextBoxBackColor = _traceColor;
                    _selElement.TraceObject.TracePoint = TRACEPOINT.ANGLE;

                    SelectionParameter.param._selectedElement = _selElement;
                    if (InertiaEvent != null)
                    {
                        InertiaEvent(this, InertiaEvents.UPDATE_ELEMENT, SelectionParameter.param);
                    }

                }
            }
        }

        /// <summary>
        /// Only the width box is highlighted, not a pair as with the coordinate fields.
        /// </summary>
        private void _editComboWidth_TextBoxMouseDownEvent()
        {
            if (_selElement.TraceObject.IsTraceMode)
            {
                // The width field is traced as TRACEPOINT.CUBOID_WIDTH and the height field as
                // TRACEPOINT.WIDTH. UpdateTraceControls highlights by the same pairing.
                if (_selElement.TraceObject.TracePoint != TRACEPOINT.CUBOID_WIDTH)
                {
                    ResetEditComboTextBoxBackColor();
                    _editComboWidth.TextBoxBackColor = _traceColor;
                    _selElement.TraceObject.TracePoint = TRACEPOINT.CUBOID_WIDTH;

                    SelectionParameter.param._selectedElement = _selElement;
                    if (InertiaEvent != null)
                    {
                        InertiaEvent(this, InertiaEvents.UPDATE_ELEMENT, SelectionParameter.param);
                    }

                }
            }
        }

        /// <summary>
        /// Only the height box is highlighted. A repeat click raises nothing while the trace point
        /// is already WIDTH.
        /// </summary>
        private void _editComboHeight_TextBoxMouseDownEvent()
        {
            if (_selElement.TraceObject.IsTraceMode)
            {
                if (_selElement.TraceObject.TracePoint != TRACEPOINT.WIDTH)
                {
                    ResetEditComboTextBoxBackColor();
                    _editComboHeight.TextBoxBackColor = _traceColor;
                    _selElement.TraceObject.TracePoint = TRACEPOINT.WIDTH;

                    SelectionParameter.param._selectedElement = _selElement;
                    if (InertiaEvent != null)
                    {
                        InertiaEvent(this, InertiaEvents.UPDATE_ELEMENT, SelectionParameter.param);
                    }

                }
            }
        }

        /// <summary>
        /// Restores the default background on all eight traceable fields. Length, density and mass
        /// are never highlighted, so they are not touched.
        /// </summary>
        private void ResetEditComboTextBoxBackColor()
        {
            _editComboCGX.TextBoxBackColor = SystemColors.Window;
            _editComboCGY.TextBoxBackColor = SystemColors.Window;
            _editComboX1.TextBoxBackColor = SystemColors.Window;
            _editComboY1.TextBoxBackColor = SystemColors.Window;
            _editComboX2.TextBoxBackColor = SystemColors.Window;
            _editComboY2.TextBoxBackColor = SystemColors.Window;
            _editComboWidth.TextBoxBackColor = SystemColors.Window;
            _editComboHeight.TextBoxBackColor = SystemColors.Window;
        }

        /// <summary>
        /// Redraws the highlighting from the element's stored trace point after Update, using the
        /// same field groups as the click handlers. Nothing is highlighted when trace mode is off
        /// or when the point is NONE or any other value.
        /// </summary>
        private void UpdateTraceControls()
        {
            var traceObj = _selElement.TraceObject;

            if (traceObj.IsTraceMode)
            {

                if (traceObj.TracePoint == TRACEPOINT.CENTERPOINT)
                {
                    _editComboCGX.TextBoxBackColor = _traceColor;
                    _editComboCGY.TextBoxBackColor = _traceColor;
                    _editComboX1.TextBoxBackColor = SystemColors.Window;
                    _editComboY1.TextBoxBackColor = SystemColors.Window;
                    _editComboX2.TextBoxBackColor = SystemColors.Window;
                    _editComboY2.TextBoxBackColor = SystemColors.Window;
                    _editComboWidth.TextBoxBackColor = SystemColors.Window;
                    _editComboHeight.TextBoxBackColor = SystemColors.Window;
                }
                else if (traceObj.TracePoint == TRACEPOINT.RADIUS)
                {
                    _editComboCGX.TextBoxBackColor = SystemColors.Window;
                    _editComboCGY.TextBoxBackColor = SystemColors.Window;
                    _editComboX1.TextBoxBackColor = SystemColors.Window;
                    _editComboY1.TextBoxBackColor = SystemColors.Window;
                    _editComboX2.TextBoxBackColor = _traceColor;
                    _editComboY2.TextBoxBackColor = _traceColor;
                    _editComboWidth.TextBoxBackColor = SystemColors.Window;
                    _editComboHeight.TextBoxBackColor = SystemColors.Window;
                }
                else if (traceObj.TracePoint == TRACEPOINT.ANGLE)
                {
                    _editComboCGX.TextBoxBackColor = SystemColors.Window;
                    _editComboCGY.TextBoxBackColor = SystemColors.Window;
                    _editComboX1.TextBoxBackColor = _traceColor;
                    _editComboY1.TextBoxBackColor = _traceColor;
                    _editComboX2.TextBoxBackColor = SystemColors.Window;
                    _editComboY2.TextBoxBackColor = SystemColors.Window;
                    _editComboWidth.TextBoxBackColor = SystemColors.Window;
                    _editComboHeight.TextBoxBackColor = SystemColors.Window;
                }
                else if (traceObj.TracePoint == TRACEPOINT.CUBOID_WIDTH)
                {
                    _editComboCGX.TextBoxBackColor = SystemColors.Window;
                    _editComboCGY.TextBoxBackColor = SystemColors.Window;
                    _editComboX1.TextBoxBackColor = SystemColors.Window;
                    _editComboY1.TextBoxBackColor = SystemColors.Window;
                    _editComboX2.TextBoxBackColor = SystemColors.Window;
                    _editComboY2.TextBoxBackColor = SystemColors.Window;
                    _editComboWidth.TextBoxBackColor = _traceColor;
                    _editComboHeight.TextBoxBackColor = SystemColors.Window;
                }
                else if (traceObj.TracePoint == TRACEPOINT.WIDTH)
                {
                    _editComboCGX.TextBoxBackColor = SystemColors.Window;
                    _editComboCGY.TextBoxBackColor = SystemColors.Window;
                    _editComboX1.TextBoxBackColor = SystemColors.Window;
                    _editComboY1.TextBoxBackColor = SystemColors.Window;
                    _editComboX2.TextBoxBackColor = SystemColors.Window;
                    _editComboY2.TextBoxBackColor = SystemColors.Window;
                    _editComboWidth.TextBoxBackColor = SystemColors.Window;
                    _editComboHeight.TextBoxBackColor = _traceColor;
                }
                else
                {
                    ResetEditComboTextBoxBackColor();
                }
            }
            else
            {
                ResetEditComboTextBoxBackColor();
            }
        }

        /// <summary>
        /// Switching trace on or off always resets the trace point to NONE, clears all highlights
        /// and resends the element.
        /// </summary>
        public void SetTrace(bool isTrace)
        {
            ResetEditComboTextBoxBackColor();
            _selElement.TraceObject = new Trace(isTrace, TRACEPOINT.NONE);

            SelectionParameter.param._selectedElement = _selElement;
            if (InertiaEvent != null)
            {
                InertiaEvent(this, InertiaEvents.UPDATE_ELEMENT, SelectionParameter.param);
            }
        }

        /// <summary>
        /// Clicks in the length or density field clear the trace point, because those fields have
        /// no trace point of their own.
        /// </summary>
        private void _editCombo_TextBoxMouseDownEvent()
        {
            SendTraceNoneEvent();
        }

        /// <summary>
        /// Attached to the name box, the quantity box and the material combo; a click there clears
        /// the trace point.
        /// </summary>
        private void Control_MouseDown(object sender, MouseEventArgs e)
        {
            SendTraceNoneEvent();
        }

        private void SendTraceNoneEvent()
        {
            // When the point is already NONE there is nothing to clear, so no event is raised.
            // Trace mode itself is not checked.
            if (_selElement.TraceObject.TracePoint == TRACEPOINT.NONE)
                return;

            // since none of the text boxes are selected, reset the text box colors
            ResetEditComboTextBoxBackColor();
            _selElement.TraceObject.TracePoint = TRACEPOINT.NONE;
            SelectionParameter.param._selectedElement = _selElement;
            if (InertiaEvent != null)
            {
                InertiaEvent(this, InertiaEvents.UPDATE_ELEMENT, SelectionParameter.param);
            }
        }

        #endregion

        /// <summary>
        /// Selects "Other" under the guard, so density keeps its value instead of loading a catalog
        /// density. Read-only states are not changed here; UpdateControls sets them.
        /// </summary>
        private void _radioMass_Click(object sender, EventArgs e)
        {
            _isUpdatingCode = true;
            _comboBoxMaterial.SelectedIndex = _comboBoxMaterial.Items.Count - 1;
            _isUpdatingCode = false;
            PerformValidation();
        }

        /// <summary>
        /// Only resends the element in density mode. The material selection, possibly "Other" left
        /// from mass mode, is kept.
        /// </summary>
        private void _radioDensity_Click(object sender, EventArgs e)
        {
            PerformValidation();
        }

        /// <summary>
        /// Reports an empty mass field with the same exception type and arguments as the other
        /// fields.
        /// </summary>
        private void _editComboMass_OnInvalidValue()
        {
            if (_editComboMass.TextBox.Text == "")
            {
                var ex = new InertiaException();
                ex.AddException(ExceptionType.INVALID_CG_VALUE,
                    "",
                    "Cuboid Element View",
                    "ID1010",
                    Convert.ToString(_curElementNo + 1));
                AddToExceptionList(ex);

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                {
                    InertiaEvent(this, InertiaEvents.ERROR_INFO, SelectionParameter.param);
                }
            }
        }

        /// <summary>
        /// Mass edits resend the element like the other fields, but PerformValidation stores
        /// UNIT_MASS only while the mass radio is checked.
        /// </summary>
        private void _editComboMass_OnValueChanged()
        {
            PerformValidation();
        }

        /// <summary>
        /// Mass has no trace point, so a click in it clears the current one.
        /// </summary>
        private void _editComboMass_TextBoxMouseDownEvent()
        {
            SendTraceNoneEvent();
        }
    }
}
