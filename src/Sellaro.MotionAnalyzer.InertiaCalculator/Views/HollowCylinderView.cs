/*
 * Edits one hollow-cylinder element, with name, diameters, length, CG offsets, quantity, material,
 * density or mass, and keeps that element in sync with the form. The host pushes an element in
 * through Update, which fills the controls, sizes the layout and colours the trace fields. Every
 * accepted edit goes through PerformValidation: it copies all fields back into the element and
 * raises InertiaEvent with UPDATE_ELEMENT. Empty required fields instead add a ValueRequired entry
 * to the exception list and raise ERROR_INFO. The _isUpdatingCode flag stops material-combo
 * changes made in code from writing back into the element.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions;
using Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData;
using Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events;
using Sellaro.MotionAnalyzer.Parameters;
using DevComponents.Editors;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    public partial class HollowCylinderView : UserControl, IView, IException
    {
        #region Private Variables

        /// <summary>
        /// Row counts used both to split the table height and to compute _minHeight; the table
        /// itself always has 11 rows, and simple mode collapses 3 of them.
        /// </summary>
        private const int ADVANCED_MODE_ROWS = 11;
        private const int SIMPLE_MODE_ROWS = 8;
        /// <summary>
        /// Pixels allowed per visible row when reporting MinHeight, e.g. 8 rows give 208 and 11
        /// rows give 286.
        /// </summary>
        private const int ROWHEIGHT = 26;
        /// <summary>
        /// Table row positions of the CG X, CG Y and Quantity rows as placed in
        /// InitializeComponent; moving those rows in the designer requires changing these values
        /// too.
        /// </summary>
        private enum ROWINDEX { CGX = 2, CGY = 3, QUANTITY = 7 };
        /// <summary>
        /// Element being edited, replaced on each Update; most handlers dereference it, so they
        /// assume Update has already run.
        /// </summary>
        HollowCylinderElement _selElement = null;
        IDataManager _inertiaDataManager = null;

        /// <summary>
        /// Index of the current element as the host sends it; error messages report it plus one, so
        /// element 0 appears as "1".
        /// </summary>
        int _curElementNo;
        int _minHeight;
        Color _traceColor = Color.SkyBlue;
        /// <summary>
        /// Set to true around SelectedIndex assignments made in code, so
        /// _comboBoxMaterial_SelectedIndexChanged returns at once instead of overwriting density
        /// and pushing the element.
        /// </summary>
        bool _isUpdatingCode = false;

        #region Events

        /// <summary>
        /// Raised with UPDATE_ELEMENT after the element changes and with ERROR_INFO after a
        /// required value is left empty; the shared SelectionParameter.param is the payload in both
        /// cases.
        /// </summary>
        public event InertiaEventDelegate InertiaEvent;
        public event ViewEventDelegate ViewEvent;

        #endregion // Events

        #region Exception List

        /// <summary>
        /// Errors collected by the OnInvalidValue handlers; nothing in this class removes entries
        /// except ClearExceptionList and RemoveException.
        /// </summary>
        protected List<InertiaException> _exceptionList = new List<InertiaException>();

        #endregion // Exception List

        #endregion // Private Variables

        #region Constructor

        public HollowCylinderView()
        {
            // The designer controls must exist before the unit setup below touches them.
            InitializeComponent();

            // Each field starts at 0 in the user's default unit for its quantity type, so values
            // typed before the first Update are read in that unit.
            _editComboLength.InitializeParameter(0, UnitConst.LINEAR_DISTANCE, Parameters.UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboCGX.InitializeParameter(0, UnitConst.LINEAR_DISTANCE, Parameters.UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboCGY.InitializeParameter(0, UnitConst.LINEAR_DISTANCE, Parameters.UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboInnerDia.InitializeParameter(0, UnitConst.DIAMETER, Parameters.UnitData.GetEntity(UnitConst.DIAMETER).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboOuterDia.InitializeParameter(0, UnitConst.DIAMETER, Parameters.UnitData.GetEntity(UnitConst.DIAMETER).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboDensity.InitializeParameter(0, UnitConst.DENSITY, Parameters.UnitData.GetEntity(UnitConst.DENSITY).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboMass.InitializeParameter(0, UnitConst.MASS, Parameters.UnitData.GetEntity(UnitConst.MASS).GetDefaultUnitID(UnitConst.USER_DEFAULT));

            // Narrows the CG and diameter fields from the designer's double range to the float
            // range; length, density and mass keep the full double range.
            _editComboCGX.TextBox.DoubleMaxValue = float.MaxValue;
            _editComboCGX.TextBox.DoubleMinValue = float.MinValue;
            _editComboCGY.TextBox.DoubleMaxValue = float.MaxValue;
            _editComboCGY.TextBox.DoubleMinValue = float.MinValue;
            _editComboInnerDia.TextBox.DoubleMaxValue = float.MaxValue;
            _editComboInnerDia.TextBox.DoubleMinValue = float.MinValue;
            _editComboOuterDia.TextBox.DoubleMaxValue = float.MaxValue;
            _editComboOuterDia.TextBox.DoubleMinValue = float.MinValue;

            // Gives a new view a quantity of 1; the value is replaced by the element's QUANTITY on
            // the first Update.
            _textBoxQuantity.Text = "1";

            // Records the current texts as the baseline the controls compare later edits against.
            SetPreviousText();

            Material materialCatalog = new Material ();
            Dictionary<string, double> materialDensities = materialCatalog.GetMaterialDensityCollection();

            // Fills the material list from the density catalog in its enumeration order; only the
            // names are stored, and densities are looked up again when a material is chosen.
            foreach (KeyValuePair<string, double> entry in materialDensities)
            {
                ComboItem materialItem = new ComboItem();
                materialItem.Text = entry.Key;
                materialItem.TextAlignment = StringAlignment.Near;
                materialItem.TextLineAlignment = StringAlignment.Center;

                _comboBoxMaterial.Items.Add(materialItem);
            }

            // "Other" is always added last; UpdateControls and _radioMass_Click select it by index
            // Items.Count - 1, so nothing may be appended after it.
            ComboItem otherItem = new ComboItem();
            otherItem.Text = "Other";
            otherItem.TextAlignment = StringAlignment.Near;
            otherItem.TextLineAlignment = StringAlignment.Center;
            _comboBoxMaterial.Items.Add(otherItem);

            // Calculate minumum height ( entire content ) of view. 
            _minHeight = SIMPLE_MODE_ROWS * ROWHEIGHT;
            // Replaces the designer's label texts with strings from LabelStringManager.
            SetUIText();
        }

        #endregion // Constructor 

        #region Implementation of IView

        /// <summary>
        /// Title, tab image and view type are empty for this view, and the Title setter ignores its
        /// value.
        /// </summary>
        public string Title { get { return ""; } set { } }
        public Image TabImage { get { return null; } }

        public void Initialize(EventParameter eventParameter) { }

        /// <summary>
        /// The selected element is cast to HollowCylinderElement, so any other element type throws
        /// InvalidCastException here. Controls are filled first, then rows sized, then trace
        /// colours set from the element's trace state.
        /// </summary>
        public void Update(Events.InertiaEvents eventID, EventParameter eventParameter)
        {
            _selElement = (HollowCylinderElement)eventParameter._objSelectedElement;
            _inertiaDataManager = eventParameter._dataManager;
            _curElementNo = eventParameter._selectedElementNo;

            UpdateControls();
            UpdateLayout();
            UpdateTraceControls();
        }

        public void Update(Events.ViewEvents eventID, EventParameter eventParameter)
        {
            // Only SHOW_VIEW is handled; other view events are ignored, and unlike the
            // inertia-event overload this one leaves the trace colours as they are.
            if (eventID == ViewEvents.SHOW_VIEW)
            {
                _selElement = (Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData.HollowCylinderElement)eventParameter._objSelectedElement;
                _inertiaDataManager = eventParameter._dataManager;
                _curElementNo = eventParameter._selectedElementNo;
                UpdateControls();
                UpdateLayout();
            }   
        }
               
        public string GetViewType() { return ""; }
        
        #endregion // Implementation of IView

        #region Implementation of IException

        public void AddToExceptionList(InertiaException e)
        {
            // A null exception is ignored.
            if (null != e)
                _exceptionList.Add(e);
        }

        public void ClearExceptionList()
        {
            if (_exceptionList.Count > 0)
                _exceptionList.Clear();
        }

        public void RemoveException(int nIndex)
        {
            // An index at or beyond the count is ignored.
            if (_exceptionList.Count > nIndex)
                _exceptionList.RemoveAt(nIndex);
        }

        public List<InertiaException> GetExceptionList()
        {
            // Returns null rather than an empty list when nothing is recorded, so callers must
            // test for null.
            if (_exceptionList.Count > 0)
                return _exceptionList;
            return null;
        }
        #endregion

        #region Methods

        private void SetUIText()
        {
            LabelStringManager labelStringManager = new LabelStringManager();
            _labelName.Text = labelStringManager.GetString("lblName");
            _labelCGX.Text = labelStringManager.GetString("lblX");
            _labelCGY.Text = labelStringManager.GetString("lblY");
            _labelInnerDia.Text = labelStringManager.GetString("lblInnerDiameter");
            _labelOuterDia.Text = labelStringManager.GetString("lblOuterDiameter");
            _labelLength.Text = labelStringManager.GetString("lblLength");
            _labelQuantity.Text = labelStringManager.GetString("lblQuantity");
            _labelMaterial.Text = labelStringManager.GetString("lblMaterial");
            _labelDensity.Text = labelStringManager.GetString("lblDensity");
            _labelCalMode.Text = labelStringManager.GetString("lblCalMode");
            _labelMass.Text = labelStringManager.GetString("lblMass");
        }

        /// <summary>
        /// Responsible for showing/hiding UI elements depending upon current mode ( Simple/Advanced)
        /// </summary>
        private void UpdateLayout()
        {
            // Suspending both the control and the table batches the visibility and row-height
            // changes into one layout pass.
            SuspendLayout();
            _tableLayoutCylinder.SuspendLayout();

            int totalRows;

            // Show quantity and CG controls if mode is advanced ( else hide them ):
            if (_inertiaDataManager.GetAssemblyParams("VIEW_MODE_TYPE").StringValue == "ADVANCED_MODE")
            {
                totalRows = ADVANCED_MODE_ROWS;
                // Only the input controls are hidden; their labels stay visible but vanish with
                // the zero-height rows below.
                _editComboCGX.Visible = _editComboCGY.Visible =  _textBoxQuantity.Visible = true;
            }
            else
            {
                totalRows = SIMPLE_MODE_ROWS;
                _editComboCGX.Visible = _editComboCGY.Visible = _textBoxQuantity.Visible = false;
            }
         
            int count = 0;
          

            // Set Row height for controls to be shown in Tablelayout ( others are given zero height
            // so they will not show)
            foreach (RowStyle rowStyle in _tableLayoutCylinder.RowStyles)
            {
                // In simple mode the CG X, CG Y and Quantity rows get height 0; every other row
                // shares the height evenly.
                if (count == (int)ROWINDEX.CGX || count == (int)ROWINDEX.CGY || count == (int)ROWINDEX.QUANTITY)
                {
                    if (_inertiaDataManager.GetAssemblyParams("VIEW_MODE_TYPE").StringValue != "ADVANCED_MODE")
                    {
                        rowStyle.Height = 0;
                        count++;
                        continue;
                    }
                }
                // Integer division sets the percentage: 100 / 11 = 9 in advanced mode and 100 / 8
                // = 12 in simple mode, where 8 rows of 12 fill 96 percent.
                rowStyle.Height = 100 / totalRows;
                count++;
            }

            _tableLayoutCylinder.ResumeLayout();
            ResumeLayout();
            // Height the host reads through MinHeight, e.g. 11 × 26 = 286 in advanced mode.
            _minHeight = ROWHEIGHT * totalRows;

        }

        /// <summary>
        /// Changes whether the cylinder adds to or subtracts from the assembly, then pushes all
        /// current field values along with it through PerformValidation.
        /// </summary>
        public void SetHoleProperty(bool isAdditive)
        {
            _selElement.IsAdditive = isAdditive;
            PerformValidation();
        }
        
        private void UpdateControls()
        {
            // Each field is loaded from the element's SI value, so the edit controls convert it to
            // the unit currently chosen in each combo.
            _textBoxName.Text = _selElement.GetParam("ELEMENT_NAME").StringValue;
           
            _editComboInnerDia.SetSIValue(_selElement.GetParam("INTERNAL_DIA").SIValue);
            _editComboOuterDia.SetSIValue(_selElement.GetParam("OUTER_DIA").SIValue);
            _editComboLength.SetSIValue(_selElement.GetParam("LENGTH").SIValue);
            _editComboCGX.SetSIValue(_selElement.GetParam("CG_X").SIValue);
            _editComboCGY.SetSIValue(_selElement.GetParam("CG_Y").SIValue);
            _editComboMass.SetSIValue(_selElement.GetParam("UNIT_MASS").SIValue);

            _editComboDensity.SetSIValue(_selElement.GetParam("DENSITY").SIValue);

            string material = _selElement.GetParam("MATERIAL").StringValue;
            // The selection is cleared under the guard first, so a material name not found below
            // leaves the index at -1 for the fallback check further down.
            _isUpdatingCode = true;
            _comboBoxMaterial.SelectedIndex = -1;
            _isUpdatingCode = false;
            for (int indx = 0; indx < _comboBoxMaterial.Items.Count; indx++)
            {
                if (((ComboItem)_comboBoxMaterial.Items[indx]).Text == material)
                {
                    _isUpdatingCode = true;
                    _comboBoxMaterial.SelectedIndex = indx;
                    _isUpdatingCode = false;
                    break;
                }
            }

            // Quantity is stored as a double and cast to int for display, so 2.9 would show as
            // "2".
            _textBoxQuantity.Text = ((int)_selElement.GetParam("QUANTITY").SIValue).ToString();

            // A stored material that is missing from the list, empty for example, falls back to
            // "Other", the last item.
            if (_comboBoxMaterial.SelectedIndex == -1)
            {
                _isUpdatingCode = true;
                _comboBoxMaterial.SelectedIndex = _comboBoxMaterial.Items.Count - 1;
                _isUpdatingCode = false;
            }

            Material materialCatalog = new Material ();
            materialCatalog.GetMaterialDensityCollection();

            // Density can be edited only for "Other"; catalog materials supply a fixed density.
            if (material != "Other")
                _editComboDensity.ReadOnly = true;
            else
                _editComboDensity.ReadOnly = false;

            // Mass mode makes mass the only editable input of this group: material is disabled,
            // and density and length become read-only, which overrides the material-based setting
            // above.
            if (_selElement.GetParam("CALCULATION_MODE").StringValue == "CALCULATION_MODE_MASS")
            {
                _radioMass.Checked = true;
                _editComboMass.ReadOnly = false;
                _comboBoxMaterial.Enabled = false;
                _editComboDensity.ReadOnly = true;
                _editComboLength.ReadOnly = true;
            }
            else
            {
                // Density mode reads the mass field only; in this branch density keeps the
                // read-only state chosen from the material.
                _editComboMass.ReadOnly = true;
                _radioDensity.Checked = true;
                _comboBoxMaterial.Enabled = true;
                _editComboLength.ReadOnly = false;
            }

            // Re-baselines every control after the bulk load, so the values just loaded are
            // treated as the starting point for later edits.
            SetPreviousText();
        }

        private void SetPreviousText()
        {
            _textBoxName.SetPrevText();
            _editComboInnerDia.SetPreviousText();
            _editComboOuterDia.SetPreviousText();
            _editComboLength.SetPreviousText();
            _editComboCGX.SetPreviousText();
            _editComboCGY.SetPreviousText();
            _editComboDensity.SetPreviousText();
            _textBoxQuantity.SetPrevText();
            _editComboMass.SetPreviousText();
        }

        private void PerformValidation()
        {
            // One scratch Parameter is reused: for each non-numeric field, EqualTo loads the
            // element's stored parameter into it, the new value is written over it, and SetParam
            // stores it.
            Parameter param = new Parameter("Dummy Varaible");
            param.EqualTo(_selElement.GetParam("ELEMENT_NAME"));
            param.StringValue = _textBoxName.Text;
            _selElement.SetParam("ELEMENT_NAME", param);

            // Numeric fields are taken whole from their edit combos, value and unit together.
            _selElement.SetParam("INTERNAL_DIA", _editComboInnerDia.GetParameter());
            _selElement.SetParam("OUTER_DIA", _editComboOuterDia.GetParameter());
            _selElement.SetParam("LENGTH", _editComboLength.GetParameter());
            _selElement.SetParam("CG_X", _editComboCGX.GetParameter());
            _selElement.SetParam("CG_Y", _editComboCGY.GetParameter());

            double quantity;
            // Quantity is written only when the text parses as a number; otherwise the element
            // keeps its previous quantity.
            if (Double.TryParse(_textBoxQuantity.Text, out quantity))
            {
                param.EqualTo(_selElement.GetParam("QUANTITY"));
                param.SIValue = quantity;
                _selElement.SetParam("QUANTITY", param);
            }
            param.EqualTo(_selElement.GetParam("MATERIAL"));
            // Reads the selected item's text; the code assumes an item is selected, which
            // UpdateControls and the constructor arrange by falling back to "Other".
            param.StringValue = ((ComboItem)_comboBoxMaterial.SelectedItem).Text;
            _selElement.SetParam("MATERIAL", param);

            param.EqualTo(_selElement.GetParam("CALCULATION_MODE"));
            // Only the input that drives the chosen mode is saved: UNIT_MASS in mass mode, DENSITY
            // in density mode, and the other value stays as it was stored.
            if (_radioMass.Checked == true)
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

            // The shared selection parameter is pointed at this element before the event is
            // raised, so listeners read the updated element from it.
            SelectionParameter.param._selectedElement = _selElement;
            if (InertiaEvent != null)
                InertiaEvent(this, InertiaEvents.UPDATE_ELEMENT, SelectionParameter.param);
        }

        #endregion

        #region Event Handler - Element Geometry

        private void TextBoxName_OnValueChanged()
        {
            PerformValidation();
        }

        /// <summary>
        /// Shared by the CG X, CG Y, length and density fields; each change pushes every field, not
        /// only the one edited.
        /// </summary>
        private void EditCombo_OnValueChanged()
        {
            PerformValidation();
        }


        private void EditComboCGX_OnInvalidValue()
        {
            // Only an empty field is reported; any other rejected value is left to the edit
            // control.
            if (_editComboCGX.TextBox.Text == "")
            {
                InertiaException exceptions = new InertiaException();
                // The element number is one-based, e.g. _curElementNo 0 is reported as "1".
                exceptions.AddException(ExceptionType.ValueRequired, "", "Hollow Cylinder Element View",
                    "ID1010", (_curElementNo + 1).ToString());

                AddToExceptionList(exceptions);

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                    InertiaEvent(this, InertiaEvents.ERROR_INFO, SelectionParameter.param);
            }
        }

        private void EditComboCGY_OnInvalidValue()
        {
            if (_editComboCGY.TextBox.Text == "")
            {
                InertiaException exceptions = new InertiaException();
                exceptions.AddException(ExceptionType.ValueRequired, "", "Hollow Cylinder Element View",
                    "ID1010", (_curElementNo + 1).ToString());

                AddToExceptionList(exceptions);

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                    InertiaEvent(this, InertiaEvents.ERROR_INFO, SelectionParameter.param);
            }
        }

        /// <summary>
        /// Shared by both diameter fields, which take the same route as every other value change.
        /// </summary>
        private void EditComboDiameter_OnValueChanged()
        {
            PerformValidation();
        }

        #endregion

        #region Event Handler - Element Parameters

        private void TextBoxName_OnInvalidValue()
        {
            // The name field reports the same ValueRequired error and ID as the numeric fields
            // when left empty.
            if (_textBoxName.Text == "")
            {
                InertiaException exceptions = new InertiaException();
                exceptions.AddException(ExceptionType.ValueRequired, "", "Hollow Cylinder Element View",
                    "ID1010", (_curElementNo + 1).ToString());

                AddToExceptionList(exceptions);

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                    InertiaEvent(this, InertiaEvents.ERROR_INFO, SelectionParameter.param);
            }
        }

        private void EditComboInnerDia_OnInvalidValue()
        {
            if (_editComboInnerDia.TextBox.Text == "")
            {
                InertiaException exceptions = new InertiaException();
                exceptions.AddException(ExceptionType.ValueRequired, "", "Hollow Cylinder Element View",
                    "ID1010", (_curElementNo + 1).ToString());

                AddToExceptionList(exceptions);

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                    InertiaEvent(this, InertiaEvents.ERROR_INFO, SelectionParameter.param);
            }
        }

        private void EditComboOuterDia_OnInvalidValue()
        {
            if (_editComboOuterDia.TextBox.Text == "")
            {
                InertiaException exceptions = new InertiaException();
                exceptions.AddException(ExceptionType.ValueRequired, "", "Hollow Cylinder Element View",
                    "ID1010", (_curElementNo + 1).ToString());

                AddToExceptionList(exceptions);

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                    InertiaEvent(this, InertiaEvents.ERROR_INFO, SelectionParameter.param);
            }
        }

        private void EditComboLength_OnInvalidValue()
        {
            if (_editComboLength.TextBox.Text == "")
            {
                InertiaException exceptions = new InertiaException();
                exceptions.AddException(ExceptionType.ValueRequired, "", "Hollow Cylinder Element View",
                    "ID1010", (_curElementNo + 1).ToString());

                AddToExceptionList(exceptions);

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                    InertiaEvent(this, InertiaEvents.ERROR_INFO, SelectionParameter.param);
            }
        }

        private void EditComboDensity_OnInvalidValue()
        {
            if (_editComboDensity.TextBox.Text == "")
            {
                InertiaException exceptions = new InertiaException();
                exceptions.AddException(ExceptionType.ValueRequired, "", "Hollow Cylinder Element View",
                    "ID1010", (_curElementNo + 1).ToString());

                AddToExceptionList(exceptions);

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                    InertiaEvent(this, InertiaEvents.ERROR_INFO, SelectionParameter.param);
            }
        }

        #endregion

        #region Event Handler - Inertia Parameters

        /// <summary>
        /// Quantity changes push the whole element, like the geometry fields.
        /// </summary>
        private void TextBoxQuantity_OnValueChanged()
        {
            PerformValidation();
        }

        private void TextBoxQuantity_OnInvalidValue()
        {
            // A blank quantity is reported as a required value; PerformValidation separately skips
            // text that does not parse.
            if (_textBoxQuantity.Text == "")
            {
                InertiaException exceptions = new InertiaException();
                exceptions.AddException(ExceptionType.ValueRequired, "", "Hollow Cylinder Element View",
                    "ID1010", (_curElementNo + 1).ToString());

                AddToExceptionList(exceptions);

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                    InertiaEvent(this, InertiaEvents.ERROR_INFO, SelectionParameter.param);
            }
        }

        #endregion

        private void _comboBoxMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selections made in code return here, so loading an element never rewrites its
            // density.
            if (_isUpdatingCode)
                return;

            string material = ((ComboItem)_comboBoxMaterial.SelectedItem).Text;

            Material materialCatalog = new Material ();
            Dictionary<String, double> materialDensities = materialCatalog.GetMaterialDensityCollection();

            // A catalog material writes its density in SI units and re-baselines the density
            // field, so the control takes that value as its new starting point.
            if (materialDensities.ContainsKey(material))
            {
                _editComboDensity.SetSIValue(materialDensities[material]);
                _editComboDensity.SetPreviousText();
            }

            // Choosing "Other" clears the density to 0 and unlocks it for entry.
            if (material == "Other")
            {
                _editComboDensity.SetSIValue(0);
                _editComboDensity.ReadOnly = false;
            }
            else
            {
                _editComboDensity.ReadOnly = true;
            }

            // The new material and density are pushed to the element right away.
            PerformValidation();
        }

        /// <summary>
        /// Getter to return Minimum Height ( required to show entire content );
        /// </summary>
        public int MinHeight { get { return _minHeight; } }

        #region Trace Handling Codes

        /// <summary>
        /// Turning trace on or off always resets the trace point to None and clears the highlight
        /// colours, so the user must pick a field again.
        /// </summary>
        public void SetTrace(bool isTrace)
        {
            ResetEditComboTextBoxBackColor();
            _selElement.TraceObject = new Trace(isTrace, TRACEPOINT.None);

            SelectionParameter.param._selectedElement = _selElement;
            if (InertiaEvent != null)
                InertiaEvent(this, InertiaEvents.UPDATE_ELEMENT, SelectionParameter.param);
        }

        private void _editComboCG_EditCombo_TextBoxMouseDownEvent()
        {
            // Acts only in trace mode and only when CG is not already the trace point, so repeated
            // clicks raise no further events; CG X and CG Y share one point and are highlighted
            // together.
            if (_selElement.TraceObject.IsTraceMode == true && _selElement.TraceObject.TracePoint != TRACEPOINT.CG)
            {
                ResetEditComboTextBoxBackColor();
                _editComboCGX.TextBoxBackColor = _traceColor;
                _editComboCGY.TextBoxBackColor = _traceColor;

                _selElement.TraceObject.TracePoint = TRACEPOINT.CG;

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                    InertiaEvent(this, InertiaEvents.UPDATE_ELEMENT, SelectionParameter.param);
            }
        }
        /// <summary>
        /// The outer diameter field is tied to TRACEPOINT.HOLLOWCYLINDER_OUTERIDA, and UpdateTraceControls maps
        /// that point back to this field, so both places must change together.
        /// </summary>
        private void _editComboOuterDia_EditCombo_TextBoxMouseDownEvent()
        {
            if (_selElement.TraceObject.IsTraceMode == true && _selElement.TraceObject.TracePoint != TRACEPOINT.HOLLOWCYLINDER_OUTERIDA)
            {
                ResetEditComboTextBoxBackColor();
                _editComboOuterDia.TextBoxBackColor = _traceColor;

                _selElement.TraceObject.TracePoint = TRACEPOINT.HOLLOWCYLINDER_OUTERIDA;

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                    InertiaEvent(this, InertiaEvents.UPDATE_ELEMENT, SelectionParameter.param);
            }
        }
        /// <summary>
        /// Selects the inner diameter as the trace point under the same conditions as the CG
        /// handler.
        /// </summary>
        private void _editComboInnerDia_EditCombo_TextBoxMouseDownEvent()
        {
            if (_selElement.TraceObject.IsTraceMode == true && _selElement.TraceObject.TracePoint != TRACEPOINT.INTERNAL_DIA)
            {
                ResetEditComboTextBoxBackColor();
                _editComboInnerDia.TextBoxBackColor = _traceColor;

                _selElement.TraceObject.TracePoint = TRACEPOINT.INTERNAL_DIA;

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                    InertiaEvent(this, InertiaEvents.UPDATE_ELEMENT, SelectionParameter.param);
            }
        }
        /// <summary>
        /// Resets only the four traceable fields; length, density and mass are never highlighted.
        /// </summary>
        private void ResetEditComboTextBoxBackColor()
        {
            _editComboCGX.TextBoxBackColor = SystemColors.Window;
            _editComboCGY.TextBoxBackColor = SystemColors.Window;
            _editComboOuterDia.TextBoxBackColor = SystemColors.Window;
            _editComboInnerDia.TextBoxBackColor = SystemColors.Window;
        }
        /// <summary>
        /// Rebuilds the highlight from the element's stored trace state after an Update, so exactly
        /// one traceable group is coloured, or none.
        /// </summary>
        private void UpdateTraceControls()
        {
            Trace trace = _selElement.TraceObject;
            if (trace.IsTraceMode == true)
            {
                if (trace.TracePoint == TRACEPOINT.CG)
                {
                    _editComboCGX.TextBoxBackColor = _traceColor;
                    _editComboCGY.TextBoxBackColor = _traceColor;
                    _editComboInnerDia.TextBoxBackColor = SystemColors.Window;
                    _editComboOuterDia.TextBoxBackColor = SystemColors.Window;
                }
                else if (trace.TracePoint == TRACEPOINT.INTERNAL_DIA)
                {
                    _editComboCGX.TextBoxBackColor = SystemColors.Window;
                    _editComboCGY.TextBoxBackColor = SystemColors.Window;
                    _editComboInnerDia.TextBoxBackColor = _traceColor;
                    _editComboOuterDia.TextBoxBackColor = SystemColors.Window;
                }
                else if (trace.TracePoint == TRACEPOINT.HOLLOWCYLINDER_OUTERIDA)
                {
                    _editComboCGX.TextBoxBackColor = SystemColors.Window;
                    _editComboCGY.TextBoxBackColor = SystemColors.Window;
                    _editComboInnerDia.TextBoxBackColor = SystemColors.Window;
                    _editComboOuterDia.TextBoxBackColor = _traceColor;
                }
                else
                    ResetEditComboTextBoxBackColor();
            }
            else
                ResetEditComboTextBoxBackColor();
        }
        /// <summary>
        /// Wired to length and density, which cannot be traced; clicking them clears any active
        /// trace point.
        /// </summary>
        private void _editCombo_TextBoxMouseDownEvent()
        {
            SendTraceNoneEvent();
        }
        /// <summary>
        /// Shared by the name, quantity and material controls with the same effect.
        /// </summary>
        private void Control_MouseDown(object sender, MouseEventArgs e)
        {
            SendTraceNoneEvent();
        }

        private void SendTraceNoneEvent()
        {
            // Returns early when no point is set, so clicks on untraceable fields raise no
            // redundant UPDATE_ELEMENT events.
            if (_selElement.TraceObject.TracePoint == TRACEPOINT.None)
                return;

            ResetEditComboTextBoxBackColor();
            _selElement.TraceObject.TracePoint = TRACEPOINT.None;
            SelectionParameter.param._selectedElement = _selElement;
            if (InertiaEvent != null)
                InertiaEvent(this, InertiaEvents.UPDATE_ELEMENT, SelectionParameter.param);
        }
        #endregion //Trace Handling Codes

        #region Mass/Density Event Handler
        /// <summary>
        /// Mass mode always stores the material as "Other"; the index is set under the guard so the
        /// material handler neither zeroes the density nor pushes a second update. The ReadOnly and
        /// Enabled states are set only in UpdateControls and the material handler, so this method
        /// leaves them as they are.
        /// </summary>
        private void _radioMass_Click(object sender, EventArgs e)
        {
            _isUpdatingCode = true;
            _comboBoxMaterial.SelectedIndex = _comboBoxMaterial.Items.Count - 1;
            _isUpdatingCode = false;
            PerformValidation();
        }

        /// <summary>
        /// Switching to density keeps the material currently selected and saves the density field's
        /// current value.
        /// </summary>
        private void _radioDensity_Click(object sender, EventArgs e)
        {
            PerformValidation();
        }

        private void _editComboMass_OnInvalidValue()
        {
            // Mass follows the same required-value rule as the other numeric fields.
            if (_editComboMass.TextBox.Text == "")
            {
                InertiaException exceptions = new InertiaException();
                exceptions.AddException(ExceptionType.ValueRequired, "", "Hollow Cylinder Element View",
                    "ID1010", (_curElementNo + 1).ToString());

                AddToExceptionList(exceptions);

                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                    InertiaEvent(this, InertiaEvents.ERROR_INFO, SelectionParameter.param);
            }
        }

        private void _editComboMass_OnValueChanged()
        {
            PerformValidation();
        }

        /// <summary>
        /// The mass field is not traceable, so a click there clears any active trace point.
        /// </summary>
        private void _editComboMass_TextBoxMouseDownEvent()
        {
            SendTraceNoneEvent();
        }

        #endregion


    }
}
