/*
 * Edits one solid cylinder element through a grid of labelled inputs. Update receives the element,
 * the data manager and the element number from an EventParameter; it then fills the controls,
 * shows or hides the advanced rows, and (on the inertia path) recolors the trace fields.
 * Value-changed, click and selection handlers all funnel into PerformValidation, which writes the
 * control values back into the element and raises InertiaEvent with UPDATE_ELEMENT through the
 * shared SelectionParameter.param. Invalid-value handlers record an InertiaException only when a
 * field is empty and raise ERROR_INFO. Update must run before any user edit, because every handler
 * dereferences _selElement.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.Editors;

using Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions;
using Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData;
using Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events;
using Sellaro.MotionAnalyzer.Parameters;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    /// <summary>
    /// Cylinder Data View
    /// </summary>
    public partial class SolidCylinderView : UserControl, IView, IException
    {
        /// <summary>
        /// Row positions in _tableLayoutCylinder of the rows that exist only in advanced mode; they
        /// match the rows where the designer places the CG X, CG Y and quantity controls.
        /// </summary>
        private enum ROWINDEX : int
        {
            CGX = 2,
            CGY = 3,
            QUANTITY = 6,
        }

        /// <summary>
        /// Row counts for the two view modes and a nominal height per row; MinHeight multiplies
        /// ROWHEIGHT by the active row count.
        /// </summary>
        private const int ADVANCED_MODE_ROWS = 10;
        private const int SIMPLE_MODE_ROWS = 7;
        private const int ROWHEIGHT = 26;
              
        #region Private Members

        /// <summary>
        /// Element being edited; it is null until Update runs.
        /// </summary>
        private SolidCylinderElement _selElement = null;
        /// <summary>
        /// Reference to the file data object
        /// </summary>
        private IDataManager _inertiaDataManager = null;

        /// <summary>
        /// Zero-based index of the element, reported one-based in error entries; it stays -1 until
        /// Update supplies it.
        /// </summary>
        private int _curElementNo = -1;
        private int _minHeight;
        /// <summary>
        /// Set around selections made from code so that comboBoxMaterial_SelectedIndexChanged
        /// returns at once instead of resetting density and pushing an update.
        /// </summary>
        private bool _isUpdatingCode;
        /// <summary>
        /// Back color that marks the field(s) whose value is currently picked by tracing.
        /// </summary>
        private Color _traceColor = Color.SkyBlue;

        #endregion

        /// <summary>
        /// An object contains List of Exceptions
        /// </summary>
        protected List<InertiaException> _exceptionList = new List<InertiaException>();

        /// <summary>
        /// Sets unit measures and value ranges, fills the material list and applies localized label
        /// text; it loads no element data.
        /// </summary>
        public SolidCylinderView()
        {
            InitializeComponent();

            // Each edit combo gets its measure and the default unit for the INERTIA type; CG X and
            // CG Y share the length measure, while diameter, density and mass have their own.
            this._editComboLength.InitializeParameter(0, (int)MEASURE.MEASURE_LENGTH, UnitData.GetEntity((int)MEASURE.MEASURE_LENGTH).GetDefaultUnitID((int)TYPE.INERTIA));
            this._editComboCGX.InitializeParameter(0, (int)MEASURE.MEASURE_LENGTH, UnitData.GetEntity((int)MEASURE.MEASURE_LENGTH).GetDefaultUnitID((int)TYPE.INERTIA));
            this._editComboCGY.InitializeParameter(0, (int)MEASURE.MEASURE_LENGTH, UnitData.GetEntity((int)MEASURE.MEASURE_LENGTH).GetDefaultUnitID((int)TYPE.INERTIA));
            this._editComboDiameter.InitializeParameter(0, (int)MEASURE.DIAMETER, UnitData.GetEntity((int)MEASURE.DIAMETER).GetDefaultUnitID((int)TYPE.INERTIA));
            this._editComboDensity.InitializeParameter(0, (int)MEASURE.MEASURE_DENSITY, UnitData.GetEntity((int)MEASURE.MEASURE_DENSITY).GetDefaultUnitID((int)TYPE.INERTIA));
            this._editComboMass.InitializeParameter(0, UnitConst.MASS, UnitData.GetEntity(UnitConst.MASS).GetDefaultUnitID((int)TYPE.INERTIA));

            // Narrows CG and diameter input to the float range, overriding the double range set in
            // InitializeComponent.
            this._editComboCGX.TextBox.DoubleMaxValue = float.MaxValue;
            this._editComboCGX.TextBox.DoubleMinValue = float.MinValue;
            this._editComboCGY.TextBox.DoubleMaxValue = float.MaxValue;
            this._editComboCGY.TextBox.DoubleMinValue = float.MinValue;
            this._editComboDiameter.TextBox.DoubleMaxValue = float.MaxValue;
            this._editComboDiameter.TextBox.DoubleMinValue = float.MinValue;

            // Quantity starts at 1 and is set before SetPreviousText, so "1" is recorded as its
            // previous text.
            _textBoxQuantity.Text = "1";

            SetPreviousText();

            // Adds one combo item per entry of the material density collection; the item text is
            // the key that comboBoxMaterial_SelectedIndexChanged later looks up to fetch a
            // density.
            Material material = new Material();
            Dictionary<string, double> densityList = material.GetMaterialDensityCollection();
            ComboItem comboItem;
            foreach (KeyValuePair<string, double> kvp in densityList)
            {
                comboItem = new ComboItem();
                comboItem.Text = kvp.Key;
                comboItem.TextAlignment = StringAlignment.Near;
                comboItem.TextLineAlignment = StringAlignment.Center;
                this._comboBoxMaterial.Items.Add(comboItem);
            }
            // "Other" is added last on purpose: UpdateControls and _radioMass_Click select it by
            // taking the last index, and it is the entry that makes density editable.
            comboItem = new ComboItem();
            comboItem.Text = "Other";
            comboItem.TextAlignment = StringAlignment.Near;
            comboItem.TextLineAlignment = StringAlignment.Center;
            this._comboBoxMaterial.Items.Add(comboItem);

            // Starting minimum height for seven rows, 26 × 7 = 182, the same value UpdateLayout
            // computes for simple mode.
            _minHeight = ROWHEIGHT * 7;

            SetUIText();
        }

        #region IView Members

        public event InertiaEventDelegate InertiaEvent;
        public event ViewEventDelegate ViewEvent;

        /// <summary>
        /// Gets or sets Control's title
        /// </summary>
        public string Title
        {
            // The title is always empty and assignments are discarded.
            get { return ""; }
            set { }
        }

        public Image TabImage
        {
            get { return null; }
        }

        public void Initialize(EventParameter eventParameter)
        {
        }

        /// <summary>
        /// Inertia-event path: keeps the GetClone result of the selected element, then refreshes
        /// the values, the row layout and the trace highlight colors, in that order.
        /// </summary>
        public void Update(InertiaEvents eventID, EventParameter eventParameter)
        {
            this._selElement = (SolidCylinderElement)eventParameter._objSelectedElement.GetClone();
            this._inertiaDataManager = eventParameter._dataManager;
            this._curElementNo = eventParameter._selectedElementNo;

            UpdateControls();
            UpdateLayout();
            UpdateTraceControls();
        }

        /// <summary>
        /// View-event path: acts only on SHOW_VIEW, keeps the passed element object itself rather
        /// than a GetClone result, and leaves trace colors unchanged.
        /// </summary>
        public void Update(ViewEvents eventID, EventParameter eventParameter)
        {
            if (eventID == ViewEvents.SHOW_VIEW)
            {
                this._selElement = (SolidCylinderElement)eventParameter._objSelectedElement;
                this._inertiaDataManager = eventParameter._dataManager;
                this._curElementNo = eventParameter._selectedElementNo;

                UpdateControls();
                UpdateLayout();
            }
        }

        /// <summary>
        /// Always returns an empty string.
        /// </summary>
        public string GetViewType()
        {
            return "";
        }

        /// <summary>
        /// Adds an exception instance to the exceptionlist
        /// </summary>
        /// <param name="e">Exception Object.</param>
        public void AddToExceptionList(Exceptions.InertiaException e)
        {
            // Null entries are skipped, so every stored exception is non-null.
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
        /// Indexes at or past the end are ignored.
        /// </summary>
        public void RemoveException(int nIndex)
        {
            if (_exceptionList.Count > nIndex)
            {
                _exceptionList.RemoveAt(nIndex);
            }
        }

        /// <summary>
        /// Returns null, not an empty list, when no exceptions are held, so callers must check for
        /// null.
        /// </summary>
        public List<Exceptions.InertiaException> GetExceptionList()
        {
            if (_exceptionList.Count > 0)
            {
                return _exceptionList;
            }
            else
            {
                return null;
            }
        }

        #endregion

        /// <summary>
        /// Replaces the designer's label text with strings from LabelStringManager looked up by
        /// key.
        /// </summary>
        private void SetUIText()
        {
            LabelStringManager strManager = new LabelStringManager();
            this._labelName.Text = strManager.GetString("lblName");
            this._labelCGX.Text = strManager.GetString("lblX");
            this._labelCGY.Text = strManager.GetString("lblY");
            this._labelDiameter.Text = strManager.GetString("lblDiameter");
            this._labelLength.Text = strManager.GetString("lblLength");
            this._labelQuantity.Text = strManager.GetString("lblQuantity");
            this._labelMaterial.Text = strManager.GetString("lblMaterial");
            this._labelDensity.Text = strManager.GetString("lblDensity");
            this._labelCalMode.Text = strManager.GetString("lblCalMode");
            this._labelMass.Text = strManager.GetString("lblMass");
        }

        /// <summary>
        /// Copies the element's parameters into the controls and sets which fields are editable
        /// from the material and the calculation mode.
        /// </summary>
        private void UpdateControls()
        {
            // Length-type values are passed as SI values; each edit combo shows them in its own
            // unit.
            _textBoxName.Text = _selElement.GetParam("ELEMENT_NAME").StringValue;
            this._editComboDiameter.SetSIValue(_selElement.GetParam("DIAMETER").SIValue);
            this._editComboLength.SetSIValue(_selElement.GetParam("LENGTH").SIValue);
            this._editComboCGX.SetSIValue(_selElement.GetParam("CG_X").SIValue);
            this._editComboCGY.SetSIValue(_selElement.GetParam("CG_Y").SIValue);
            this._editComboDensity.SetSIValue(_selElement.GetParam("DENSITY").SIValue);
            this._editComboMass.SetSIValue(_selElement.GetParam("UNIT_MASS").SIValue);

            string strMaterial = _selElement.GetParam("MATERIAL").StringValue;
            // Clearing the selection first means an unmatched material leaves SelectedIndex at -1,
            // which the check below detects; the flag keeps this change from reaching the
            // selection handler.
            _isUpdatingCode = true;
            _comboBoxMaterial.SelectedIndex = -1;
            _isUpdatingCode = false;
            // Linear search for a combo item whose text equals the stored material name; the first
            // match wins.
            for (int i = 0; i < _comboBoxMaterial.Items.Count; i++)
            {
                if (((ComboItem)_comboBoxMaterial.Items[i]).Text == strMaterial)
                {
                    _isUpdatingCode = true;
                    _comboBoxMaterial.SelectedIndex = i;
                    _isUpdatingCode = false;
                    break;
                }
            }

            // The stored quantity is cast to int, which truncates, so an SI value of 2.9 is shown
            // as "2".
            _textBoxQuantity.Text = ((int)_selElement.GetParam("QUANTITY").SIValue).ToString();

            // An unknown or empty material name falls back to the last item, "Other".
            if (_comboBoxMaterial.SelectedIndex == -1)
            {
                _isUpdatingCode = true;
                _comboBoxMaterial.SelectedIndex = _comboBoxMaterial.Items.Count - 1;
                _isUpdatingCode = false;
            }

            Material material = new Material();
            Dictionary<string, double> densityList = material.GetMaterialDensityCollection();

            // Density is only editable for "Other"; a named material supplies its density from the
            // table.
            if (strMaterial != "Other")
            {
                _editComboDensity.ReadOnly = true;
            }
            else
            {
                _editComboDensity.ReadOnly = false;
            }

            // Mass mode makes mass the editable input and locks material, density and length. In
            // density mode, mass is locked, material and length are unlocked, and density keeps
            // the read-only state chosen from the material above.
            if (_selElement.GetParam("CALCULATION_MODE").StringValue == "CALCULATION_MODE_MASS")
            {
                this._radioMass.Checked = true;
                this._editComboMass.ReadOnly = false;
                this._comboBoxMaterial.Enabled = false;
                this._editComboDensity.ReadOnly = true;
                this._editComboLength.ReadOnly = true;
            }
            else
            {
                this._editComboMass.ReadOnly = true;
                this._radioDensity.Checked = true;
                this._comboBoxMaterial.Enabled = true;
                this._editComboLength.ReadOnly = false;
            }

            // Records the just-loaded text as each field's previous text.
            SetPreviousText();
        }

        /// <summary>
        /// Picks 10 or 7 rows from the assembly's VIEW_MODE_TYPE, shows or hides the CG and
        /// quantity inputs, resizes the rows and updates MinHeight.
        /// </summary>
        private void UpdateLayout()
        {
            this.SuspendLayout();
            _tableLayoutCylinder.SuspendLayout();

            int nRows;

            if (_inertiaDataManager.GetAssemblyParams("VIEW_MODE_TYPE").StringValue == "ADVANCED_MODE")
            {
                nRows = ADVANCED_MODE_ROWS;
                this._editComboCGX.Visible = this._editComboCGY.Visible = _textBoxQuantity.Visible = true;
            }
            else
            {
                nRows = SIMPLE_MODE_ROWS;
                this._editComboCGX.Visible = this._editComboCGY.Visible = _textBoxQuantity.Visible = false;
            }

            // Walks every row style in order. In simple mode the CG X, CG Y and quantity rows get
            // height 0 and every other row gets 100 / 7, which is 14 in integer division. In
            // advanced mode every row gets 100 / 10 = 10.
            int nIdx = 0;
            foreach (RowStyle rowStyle in _tableLayoutCylinder.RowStyles)
            {
                if (nIdx == (int)ROWINDEX.CGX ||
                    nIdx == (int)ROWINDEX.CGY ||
                    nIdx == (int)ROWINDEX.QUANTITY)
                {
                    if (_inertiaDataManager.GetAssemblyParams("VIEW_MODE_TYPE").StringValue != "ADVANCED_MODE")
                    {
                        rowStyle.Height = 0;
                        nIdx++;
                        continue;
                    }
                }

                rowStyle.Height = 100 / nRows;
                nIdx++;
            }

            _tableLayoutCylinder.ResumeLayout();
            this.ResumeLayout();

            // Advanced mode gives 26 × 10 = 260, simple mode 26 × 7 = 182.
            _minHeight = ROWHEIGHT * nRows;
        }

        /// <summary>
        /// Changes the element's additive flag, then stores all current control values and raises
        /// UPDATE_ELEMENT through PerformValidation.
        /// </summary>
        public void SetHoleProperty(bool isAdditive)
        {
            _selElement.IsAdditive = isAdditive;

            PerformValidation();
        }

        public void PerformValidation()
        {
            // param carries the single-value parameters. EqualTo takes the stored parameter's
            // settings before the new value is put in.
            Parameter param = new Parameter("Dummy Varaible");

            //1.PROPERTY
            param.EqualTo(_selElement.GetParam("ELEMENT_NAME"));
            // The name, quantity, material and mode values all go through this one reused
            // Parameter. The other values are taken whole from their edit combos via GetParameter.
            param.StringValue = _textBoxName.Text;
            _selElement.SetParam("ELEMENT_NAME", param);
            _selElement.SetParam("DIAMETER", _editComboDiameter.GetParameter());
            _selElement.SetParam("LENGTH", _editComboLength.GetParameter());
 
            _selElement.SetParam("CG_X", _editComboCGX.GetParameter());
            _selElement.SetParam("CG_Y", _editComboCGY.GetParameter());

            // Quantity is written only when its text parses as a double; otherwise the element
            // keeps its stored quantity.
            double quantity;
            if (double.TryParse(this._textBoxQuantity.Text, out quantity))
            {
                param.EqualTo(_selElement.GetParam("QUANTITY"));
                param.SIValue = quantity;
                _selElement.SetParam("QUANTITY", param);
            }

            param.EqualTo(_selElement.GetParam("MATERIAL"));
            // The material name comes from the selected combo item, so an item must be selected
            // when this runs; UpdateControls always leaves one selected.
            param.StringValue = ((ComboItem)this._comboBoxMaterial.SelectedItem).Text;
            _selElement.SetParam("MATERIAL", param);

            param.EqualTo(_selElement.GetParam("CALCULATION_MODE"));
            // Only the value the chosen mode drives is written: UNIT_MASS in mass mode, DENSITY in
            // density mode. The other keeps its stored value.
            if (this._radioMass.Checked)
            {
                param.StringValue = "CALCULATION_MODE_MASS";
                _selElement.SetParam("UNIT_MASS", _editComboMass.GetParameter());                
            }
            else
            {
                param.StringValue = "CALCULATION_MODE_DENSITY";
                _selElement.SetParam("DENSITY", _editComboDensity.GetParameter());
            }
            _selElement.SetParam("CALCULATION_MODE", param);

            // The element is published through the shared static SelectionParameter.param before
            // the event, and listeners read it from there.
            SelectionParameter.param._selectedElement = _selElement;
            if (InertiaEvent != null)
                InertiaEvent(this, InertiaEvents.UPDATE_ELEMENT, SelectionParameter.param);
        }

        /// <summary>
        /// Records the current text of every editable value field as its previous text. The
        /// material combo is not included.
        /// </summary>
        private void SetPreviousText()
        {
            _textBoxName.SetPrevText();
            this._editComboDiameter.SetPreviousText();
            this._editComboLength.SetPreviousText();
            this._editComboCGX.SetPreviousText();
            this._editComboCGY.SetPreviousText();
            this._editComboDensity.SetPreviousText();
            this._textBoxQuantity.SetPrevText();
            this._editComboMass.SetPreviousText();
        }      

        /// <summary>
        /// Shared value-changed handler for CG X, CG Y, diameter and length; any accepted change
        /// stores the whole element again.
        /// </summary>
        private void EditCombo_OnValueChange()
        {
            PerformValidation();
        }

        /// <summary>
        /// Only an empty field produces an error entry; other invalid input adds nothing. The entry
        /// carries the code ID1010 and the one-based element number, so element 0 is reported as
        /// "1". The same pattern repeats in the other invalid-value handlers below.
        /// </summary>
        private void EditComboCGX_OnInvalidValue()
        {
            if (_editComboCGX.TextBox.Text == "")
            {
                InertiaException ex = new InertiaException();
                ex.AddException(
                    ExceptionType.ERROR,
                    "",
                    "Solid Cylinder Element View",
                    "ID1010",
                    (_curElementNo + 1).ToString());
                // Entries build up in _exceptionList until ClearExceptionList or RemoveException
                // removes them.
                AddToExceptionList(ex);

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                    InertiaEvent(this, InertiaEvents.ERROR_INFO, SelectionParameter.param);
            }
        }

        private void EditComboCGY_OnInvalidValue()
        {
            if (_editComboCGY.TextBox.Text == "")
            {
                InertiaException ex = new InertiaException();
                ex.AddException(
                    ExceptionType.ERROR,
                    "",
                    "Solid Cylinder Element View",
                    "ID1010",
                    (_curElementNo + 1).ToString());
                AddToExceptionList(ex);

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                    InertiaEvent(this, InertiaEvents.ERROR_INFO, SelectionParameter.param);
            }
        }

        /// <summary>
        /// Name, density, quantity and mass value changes likewise store the whole element through
        /// PerformValidation.
        /// </summary>
        private void TextBoxName_OnValueChanged()
        {
            PerformValidation();
        }

        private void EditComboDensity_OnValueChange()
        {
            PerformValidation();
        }

        private void EditComboDiameter_OnInvalidValue()
        {
            if (_editComboDiameter.TextBox.Text == "")
            {
                InertiaException ex = new InertiaException();
                ex.AddException(
                    ExceptionType.ERROR,
                    "",
                    "Solid Cylinder Element View",
                    "ID1010",
                    (_curElementNo + 1).ToString());
                AddToExceptionList(ex);

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                    InertiaEvent(this, InertiaEvents.ERROR_INFO, SelectionParameter.param);
            }
        }

        private void EditComboLength_OnInvalidValue()
        {
            if (_editComboLength.TextBox.Text == "")
            {
                InertiaException ex = new InertiaException();
                ex.AddException(
                    ExceptionType.ERROR,
                    "",
                    "Solid Cylinder Element View",
                    "ID1010",
                    (_curElementNo + 1).ToString());
                AddToExceptionList(ex);

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                    InertiaEvent(this, InertiaEvents.ERROR_INFO, SelectionParameter.param);
            }
        }

        private void EditComboDensity_OnInvalidValue()
        {
            if (_editComboDensity.TextBox.Text == "")
            {
                InertiaException ex = new InertiaException();
                ex.AddException(
                    ExceptionType.ERROR,
                    "",
                    "Solid Cylinder Element View",
                    "ID1010",
                    (_curElementNo + 1).ToString());
                AddToExceptionList(ex);

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                    InertiaEvent(this, InertiaEvents.ERROR_INFO, SelectionParameter.param);
            }
        }

        private void TextBoxName_OnInvalidValue()
        {
            if (_textBoxName.Text == "")
            {
                InertiaException ex = new InertiaException();
                ex.AddException(
                    ExceptionType.ERROR,
                    "",
                    "Solid Cylinder Element View",
                    "ID1010",
                    (_curElementNo + 1).ToString());
                AddToExceptionList(ex);

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                    InertiaEvent(this, InertiaEvents.ERROR_INFO, SelectionParameter.param);
            }
        }

        private void TextBoxQuantity_OnValueChanged()
        {
            PerformValidation();
        }

        private void TextBoxQuantity_OnInvalidValue()
        {
            if (_textBoxQuantity.Text == "")
            {
                InertiaException ex = new InertiaException();
                ex.AddException(
                    ExceptionType.ERROR,
                    "",
                    "Solid Cylinder Element View",
                    "ID1010",
                    (_curElementNo + 1).ToString());
                AddToExceptionList(ex);

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                    InertiaEvent(this, InertiaEvents.ERROR_INFO, SelectionParameter.param);
            }
        }

        /// <summary>
        /// On a user selection, loads the material's density from the table and records it as
        /// previous text. "Other" resets density to 0 and unlocks it; every other item locks it.
        /// The element is then stored.
        /// </summary>
        private void comboBoxMaterial_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Selections made from code in UpdateControls and _radioMass_Click stop here, so
            // neither the density nor the element changes.
            if (_isUpdatingCode)
                return;

            string strMaterial = ((ComboItem)this._comboBoxMaterial.SelectedItem).Text;

            Material material = new Material();
            Dictionary<string, double> densityList = material.GetMaterialDensityCollection();
            // "Other" is not a key of the table, so only named materials take this branch.
            if (densityList.ContainsKey(strMaterial))
            {
                this._editComboDensity.SetSIValue(densityList[strMaterial]);
                this._editComboDensity.SetPreviousText();
            }

            if (strMaterial == "Other")
            {
                this._editComboDensity.SetSIValue(0);
                this._editComboDensity.ReadOnly = false;
            }
            else
            {
                this._editComboDensity.ReadOnly = true;
            }

            PerformValidation();
        }
       
        /// <summary>
        /// Height the view needs for its visible rows. It is set in the constructor and updated by
        /// UpdateLayout.
        /// </summary>
        public int MinHeight
        {
            get { return _minHeight; }
        }

        /// <summary>
        /// Turns tracing on or off with no trace point selected, clears all highlights, and pushes
        /// the element.
        /// </summary>
        public void SetTrace(bool isTrace)
        {
            ResetEditComboTextBoxBackColor();

            _selElement.TraceObject = new Trace(isTrace, TRACEPOINT.NONE);
            SelectionParameter.param._selectedElement = _selElement;
            if (InertiaEvent != null)
                InertiaEvent(this, InertiaEvents.UPDATE_ELEMENT, SelectionParameter.param);
        }

        /// <summary>
        /// Shared by the CG X and CG Y fields. In trace mode, the first click highlights both CG
        /// fields and makes the center of gravity the trace point. Further clicks while it is
        /// already the trace point raise no event.
        /// </summary>
        private void _editComboCGX_EditCombo_TextBoxMouseDownEvent()
        {
            if (_selElement.TraceObject.IsTraceMode && _selElement.TraceObject.TracePoint != TRACEPOINT.CENTER_OF_GRAVITY)
            {
                ResetEditComboTextBoxBackColor();

                // set color of editcombo's textbox
                _editComboCGX.TextBoxBackColor = _traceColor;
                _editComboCGY.TextBoxBackColor = _traceColor;

                _selElement.TraceObject.TracePoint = TRACEPOINT.CENTER_OF_GRAVITY;
                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                    InertiaEvent(this, InertiaEvents.UPDATE_ELEMENT, SelectionParameter.param);
            }
        }

        /// <summary>
        /// Same as the CG handler, but for the diameter field and the DIAMETER trace point.
        /// </summary>
        private void _editComboDiameter_EditCombo_TextBoxMouseDownEvent()
        {
            if (_selElement.TraceObject.IsTraceMode && _selElement.TraceObject.TracePoint != TRACEPOINT.DIAMETER)
            {
                ResetEditComboTextBoxBackColor();

                // set color of editcombo's textbox
                _editComboDiameter.TextBoxBackColor = _traceColor;

                _selElement.TraceObject.TracePoint = TRACEPOINT.DIAMETER;
                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                    InertiaEvent(this, InertiaEvents.UPDATE_ELEMENT, SelectionParameter.param);
            }
        }

        /// <summary>
        /// Returns the three traceable fields to the normal window color.
        /// </summary>
        private void ResetEditComboTextBoxBackColor()
        {
            _editComboCGX.TextBoxBackColor = SystemColors.Window;
            _editComboCGY.TextBoxBackColor = SystemColors.Window;
            _editComboDiameter.TextBoxBackColor = SystemColors.Window;
        }

        /// <summary>
        /// Recolors the traceable fields to match the element's stored trace state. Any trace point
        /// other than the center of gravity or the diameter, and trace mode off, both clear all
        /// highlights.
        /// </summary>
        private void UpdateTraceControls()
        {
            Trace trace = _selElement.TraceObject;

            if (trace.IsTraceMode)
            {
                if (trace.TracePoint == TRACEPOINT.CENTER_OF_GRAVITY)
                {
                    this._editComboCGX.TextBoxBackColor = this._traceColor;
                    this._editComboCGY.TextBoxBackColor = this._traceColor;
                    this._editComboDiameter.TextBoxBackColor = SystemColors.Window;
                }
                else if (trace.TracePoint == TRACEPOINT.DIAMETER)
                {
                    this._editComboCGX.TextBoxBackColor = SystemColors.Window;
                    this._editComboCGY.TextBoxBackColor = SystemColors.Window;
                    this._editComboDiameter.TextBoxBackColor = this._traceColor;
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
        /// Mouse-down on length, density, mass, name, quantity or material clears the trace point.
        /// </summary>
        private void _editCombo_TextBoxMouseDownEvent()
        {
            SendTraceNoneEvent();
        }

        private void _textBoxName_MouseDown(object sender, MouseEventArgs e)
        {
            SendTraceNoneEvent();
        }

        /// <summary>
        /// Does nothing when the trace point is already NONE. Otherwise it clears highlights,
        /// resets the point and pushes the element. It does not check IsTraceMode.
        /// </summary>
        private void SendTraceNoneEvent()
        {
            if (_selElement.TraceObject.TracePoint == TRACEPOINT.NONE)
                return;

            ResetEditComboTextBoxBackColor();

            _selElement.TraceObject.TracePoint = TRACEPOINT.NONE;
            SelectionParameter.param._selectedElement = _selElement;
            if (InertiaEvent != null)
                InertiaEvent(this, InertiaEvents.UPDATE_ELEMENT, SelectionParameter.param);
        }

        /// <summary>
        /// Switching to mass mode selects "Other" under the guard flag, so the material handler
        /// does not zero the density. PerformValidation then stores "Other" as the material along
        /// with the mass mode. This handler itself changes no read-only states.
        /// </summary>
        private void _radioMass_Click(object sender, EventArgs e)
        {
            this._isUpdatingCode = true;
            this._comboBoxMaterial.SelectedIndex = _comboBoxMaterial.Items.Count - 1;
            this._isUpdatingCode = false;

            PerformValidation();
        }

        /// <summary>
        /// Switching to density mode stores the mode and the current density without changing the
        /// material selection.
        /// </summary>
        private void _radioDensity_Click(object sender, EventArgs e)
        {
            PerformValidation();
        }

        /// <summary>
        /// Same empty-field rule as the other invalid-value handlers, applied to the mass field.
        /// </summary>
        private void _editComboMass_OnInvalidValue()
        {
            if (_editComboMass.TextBox.Text == "")
            {
                InertiaException ex = new InertiaException();
                ex.AddException(
                    ExceptionType.ERROR,
                    "",
                    "Solid Cylinder Element View",
                    "ID1010",
                    (_curElementNo + 1).ToString());
                AddToExceptionList(ex);

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                    InertiaEvent(this, InertiaEvents.ERROR_INFO, SelectionParameter.param);
            }
        }

        private void _editComboMass_OnValueChanged()
        {
            PerformValidation();
        }

        private void _editComboMass_TextBoxMouseDownEvent()
        {
            SendTraceNoneEvent();
        }
    }
}
