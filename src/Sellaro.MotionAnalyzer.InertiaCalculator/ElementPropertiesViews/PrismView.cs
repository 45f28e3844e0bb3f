/*
 * Edits one prism element in a WinForms panel: a name, three corner points (X1/Y1 to X3/Y3), a
 * length, a quantity, a material and either a density or a mass, chosen by a calculation mode.
 * Update copies the selected element's parameters into the controls through UpdateControls. Each
 * accepted edit runs PerformValidation, which writes every control back into the element and
 * raises InertiaEvent UPDATE_ELEMENT through the shared SelectionParameter.param. An edit box left
 * empty instead records an InertiaException and raises ERROR_INFO. Clicking a coordinate pair in
 * trace mode highlights that pair and stores it as the element's TracePoint; clicking any other
 * field clears it. An Update call must come before any handler, because every handler dereferences
 * _selElement.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData;
using Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions;
using Sellaro.MotionAnalyzer.Parameters;
using Sellaro.MotionAnalyzer.InertiaCalculator.Views;
using Sellaro.MotionAnalyzer.EditComboControl;
using Sellaro.MotionAnalyzer.NumericTextBoxLibrary;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.ElementPropertiesViews
{

    /// <summary>
    /// Prism View Class Definition.
    /// </summary>
    public class PrismView : UserControl, IView, IException
    {
        #region PRIVATE_CONSTANTS

        /// <summary>
        /// Pixel height assumed per table row when computing the view's minimum height.
        /// </summary>
        private const int ROWHEIGHT = 24;
        /// <summary>
        /// Matches the designer table's RowCount of 13, so the minimum height covers every row.
        /// </summary>
        private const int COORDINATE_MODE_ROWS = 13;

        #endregion

        #region PRIVATE_ENUMERATORS

        private enum ROWINDEX
        {
            X1 = 5,
            Y1 = 6,
            X2 = 8,
            Y2 = 9,
            X3 = 10,
            Y3 = 11,
        };

        #endregion

        #region DESIGNER_FIELDS

        /// <summary>
        /// Container released by Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Two-column grid: a fixed 95-pixel label column and a stretching editor column, with 13
        /// rows of equal percentage height.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPrism;
        private System.Windows.Forms.Label _labelY1;
        private System.Windows.Forms.Label _labelX1;
        private System.Windows.Forms.Label _labelName;
        private System.Windows.Forms.Label _labelY2;
        private System.Windows.Forms.Label _labelX2;
        private System.Windows.Forms.Label _labelX3;
        private System.Windows.Forms.Label _labelY3;
        private System.Windows.Forms.Label _labelLength;
        private System.Windows.Forms.Label _labelMaterial;
        private System.Windows.Forms.Label _labelDensity;
        /// <summary>
        /// Runs in String operation mode, so it accepts free text for the element name.
        /// </summary>
        private NumericTextBoxControl _textBoxName;
        private EditComboControl.EditComboControl _editComboLength;
        private EditComboControl.EditComboControl _editComboY3;
        private EditComboControl.EditComboControl _editComboX3;
        private EditComboControl.EditComboControl _editComboY2;
        private EditComboControl.EditComboControl _editComboX2;
        private EditComboControl.EditComboControl _editComboY1;
        private EditComboControl.EditComboControl _editComboX1;
        private EditComboControl.EditComboControl _editComboDensity;
        private System.Windows.Forms.Label _labelQuantity;
        /// <summary>
        /// Runs in Integer operation mode; its text is parsed again as a double in
        /// PerformValidation.
        /// </summary>
        private NumericTextBoxControl _textBoxQuantity;
        /// <summary>
        /// Holds one ComboItem per known material, followed by a final "Other" entry that code
        /// elsewhere selects by position.
        /// </summary>
        private ComboBoxEx _comboBoxMaterial;
        /// <summary>
        /// Its value is written to the element only when the Mass radio button is checked.
        /// </summary>
        private EditComboControl.EditComboControl _editComboMass;
        private System.Windows.Forms.Label _labelCalMode;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutCalMode;
        private System.Windows.Forms.RadioButton _radioDensity;
        private System.Windows.Forms.RadioButton _radioMass;
        private System.Windows.Forms.Label _labelMass;

        #endregion

        #region PROTECTED_FIELDS

        /// <summary>
        /// List to record the exceptions
        /// </summary>
        protected List<InertiaException> _exceptionList = new List<InertiaException>();

        #endregion

        #region PRIVATE_FIELDS

        /// <summary>
        /// Prism Element 
        /// </summary>
        private PrismElement _selElement;

        /// <summary>
        /// Data manager of Inertia Calculator.
        /// </summary>
        private IDataManager _inertiaDataManager;

        /// <summary>
        /// Index of the current element
        /// </summary>
        private int _curElementNo;

        /// <summary>
        /// Indicates whether UI is updated by code or not.
        /// Set this flag before updating UI by code and reset it once UI updation is over.
        /// In SelectedIndexChanged event handler for combo, check if it is being updated by Code,
        /// if so skip performing validation
        /// </summary>
        private bool _isUpdatingCode;

        /// <summary>
        /// <see cref="IView.MinHeight"/>
        /// </summary>
        private int _minHeight;

        /// <summary>
        /// Check whether trace mode is true or not
        /// </summary>
        private bool _isTrace;

        /// <summary>
        /// Indicates the tracing color
        /// </summary>
        private Color _traceColor = Color.SkyBlue;

        #endregion

        #region PUBLIC_CONSTRUCTORS
        /// <summary>
        /// Constructor to intialize all controls and others.
        /// </summary>
        public PrismView()
        {
            // Must run first, because every statement below dereferences controls that
            // InitializeComponent creates.
            InitializeComponent();

            // Stays 0 until an Update call supplies the selected element's index.
            _curElementNo = 0;
            // Each edit combo starts at value 0 in the user's default unit for its quantity kind:
            // linear distance for the points and length, and separate unit families for density
            // and mass.
            _editComboX1.InitializeParameter(0, UnitConst.LINEAR_DISTANCE, UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboY1.InitializeParameter(0, UnitConst.LINEAR_DISTANCE, UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboX2.InitializeParameter(0, UnitConst.LINEAR_DISTANCE, UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboY2.InitializeParameter(0, UnitConst.LINEAR_DISTANCE, UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboX3.InitializeParameter(0, UnitConst.LINEAR_DISTANCE, UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboY3.InitializeParameter(0, UnitConst.LINEAR_DISTANCE, UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboLength.InitializeParameter(0, UnitConst.LINEAR_DISTANCE, UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboDensity.InitializeParameter(0, UnitConst.DENSITY, UnitData.GetEntity(UnitConst.DENSITY).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboMass.InitializeParameter(0, UnitConst.MASS, UnitData.GetEntity(UnitConst.MASS).GetDefaultUnitID(UnitConst.USER_DEFAULT));

            // Narrows the six coordinate boxes to the float range, overriding the double range set
            // in the designer; length, density and mass keep the double range.
            _editComboX1.TextBox.DoubleMaxValue = float.MaxValue;
            _editComboX1.TextBox.DoubleMinValue = float.MinValue;
            _editComboY1.TextBox.DoubleMaxValue = float.MaxValue;
            _editComboY1.TextBox.DoubleMinValue = float.MinValue;
            _editComboX2.TextBox.DoubleMaxValue = float.MaxValue;
            _editComboX2.TextBox.DoubleMinValue = float.MinValue;
            _editComboY2.TextBox.DoubleMaxValue = float.MaxValue;
            _editComboY2.TextBox.DoubleMinValue = float.MinValue;
            _editComboX3.TextBox.DoubleMaxValue = float.MaxValue;
            _editComboX3.TextBox.DoubleMinValue = float.MinValue;
            _editComboY3.TextBox.DoubleMaxValue = float.MaxValue;
            _editComboY3.TextBox.DoubleMinValue = float.MinValue;

            // The quantity starts at 1, and SetPreviousText then records this text and the zeros
            // above as each control's previous value.
            _textBoxQuantity.Text = "1";
            SetPreviousText();

            // The material list follows the enumeration order of the density dictionary, one item
            // per key.
            Material material = new Material();
            Dictionary<string, double> materialDensities = material.GetMaterialDensityCollection();

            foreach (KeyValuePair<string, double> kvp in materialDensities)
            {
                ComboItem comboItem = new ComboItem();
                comboItem.Text = kvp.Key;
                comboItem.TextAlignment = StringAlignment.Near;
                comboItem.TextLineAlignment = StringAlignment.Center;
                _comboBoxMaterial.Items.Add(comboItem);
            }

            // "Other" is always added last. UpdateControls and _radioMass_Click select it as
            // Items.Count - 1, and the material handler treats it as the free-density choice.
            ComboItem otherItem = new ComboItem();
            otherItem.Text = "Other";
            otherItem.TextAlignment = StringAlignment.Near;
            otherItem.TextLineAlignment = StringAlignment.Center;
            _comboBoxMaterial.Items.Add(otherItem);

            // 13 rows × 24 pixels gives a reported MinHeight of 312, although the designer size is
            // 294.
            _minHeight = COORDINATE_MODE_ROWS * ROWHEIGHT;
            // Replaces the designer's fixed label texts with strings from LabelStringManager.
            SetUIText();
        }

        #endregion

        #region PROTECTED_METHODS       
        
        /// <summary>
        /// Add Inertia Exceptions to Prism exceptions list.
        /// </summary>
        public void AddToExceptionList(InertiaException e)
        {
            // A null exception is ignored, so the list never holds null entries.
            if (e != null)
            {
                _exceptionList.Add(e);
            }
        }

        /// <summary>
        /// Clear exceptions list
        /// </summary>
        public void ClearExceptionList()
        {
            // Empties the recorded exceptions; calling it on an empty list does nothing.
            if (_exceptionList.Count > 0)
            {
                _exceptionList.Clear();
            }
        }

        /// <summary>
        /// Remove an exception from the exception list
        /// </summary>
        public void RemoveException(int nIndex)
        {
            // An index at or beyond Count is ignored instead of throwing.
            if (_exceptionList.Count > nIndex)
            {
                _exceptionList.RemoveAt(nIndex);
            }
        }

        /// <summary>
        /// Get the exception list
        /// </summary>
        public List<InertiaException> GetExceptionList()
        {
            // Returns null rather than an empty list when nothing is recorded, so callers must
            // test for null. Otherwise it returns the field's own list object.
            if (_exceptionList.Count > 0)
            {
                return _exceptionList;
            }
            return null;
        }

        #endregion

        #region IView Members

        /// <summary>
        /// Fired when the Element property is changed
        /// </summary>
        public event InertiaEventDelegate InertiaEvent;

         /// <summary>
        /// Fired when some changes take place (that doesn't affect Processor)
        /// </summary>
        public event ViewEventDelegate ViewEvent;

        /// <summary>
        /// Determines the Specified View's title.
        /// </summary>
        public string Title
        {
            // The title is fixed: assignments are discarded and the getter always returns an empty
            // string.
            set
            {
            }

            get
            {
                return "";
            }
        }            

        /// <summary>
        /// Gets the Image that is contained by the TabPage
        /// </summary>
        public Image TabImage
        {
            get 
            {
                // This view supplies no tab image.
                return null;
            }
        }

        /// <summary>
        /// Gets the minimum height of the view.
        /// </summary>
        public int MinHeight
        {
            get
            {
                // Computed once in the constructor from COORDINATE_MODE_ROWS × ROWHEIGHT.
                return _minHeight;
            }
        }

        /// <summary>
        /// No initialization is needed for this view.
        /// </summary>
        public void Initialize(EventParameter eventParameter)
        {
        }


        /// <summary>
        /// Take over the selected element and refresh the controls and the trace highlighting
        /// </summary>
        public void Update(Views.Events.InertiaEvents eventID, EventParameter eventParameter)
        {
            // Handles every InertiaEvents ID the same way. It casts the selected element to
            // PrismElement, so an element of another type throws InvalidCastException. It then
            // refreshes both the field values and the trace highlighting.
            _selElement = (PrismElement)eventParameter._objSelectedElement;
            _inertiaDataManager = eventParameter._dataManager;
            _curElementNo = eventParameter._selectedElementNo;
            UpdateControls();
            UpdateTraceControls();
        }

        /// <summary>
        /// Update the UI based on the information
        /// </summary>
        public void Update(Views.Events.ViewEvents eventID, EventParameter eventParameter)
        {
            // Only SHOW_VIEW is acted on. Unlike the other overload, this one refreshes field
            // values but leaves the trace colours as they are.
            if (eventID == Views.Events.ViewEvents.SHOW_VIEW)
            {
                _selElement = (PrismElement)eventParameter._objSelectedElement;
                _inertiaDataManager = eventParameter._dataManager;
                _curElementNo = eventParameter._selectedElementNo;
                UpdateControls();
            }
        }

        /// <summary>
        /// Returns the type of the View.
        /// </summary>
        public string GetViewType()
        {
            // Always an empty string.
            return "";
        }

        #endregion

        #region PUBLIC_METHODS

        /// <summary>
        /// Sets the labels, button names.
        /// </summary>
        private void SetUIText()
        {
            // Each label is looked up by a fixed key; the material combo and the radio buttons
            // keep their designer texts.
            LabelStringManager lblStrMan = new LabelStringManager();

            _labelName.Text = lblStrMan.GetString("lblName");

            _labelX1.Text = lblStrMan.GetString("lblX1");
            _labelY1.Text = lblStrMan.GetString("lblY1");

            _labelX2.Text = lblStrMan.GetString("lblX2");
            _labelY2.Text = lblStrMan.GetString("lblY2");

            _labelX3.Text = lblStrMan.GetString("lblX3");
            _labelY3.Text = lblStrMan.GetString("lblY3");


            _labelLength.Text = lblStrMan.GetString("lblLength");
            _labelQuantity.Text = lblStrMan.GetString("lblQuantity");

            _labelMaterial.Text = lblStrMan.GetString("lblMaterial");
            _labelDensity.Text = lblStrMan.GetString("lblDensity");

            _labelCalMode.Text = lblStrMan.GetString("lblCalMode");
            _labelMass.Text = lblStrMan.GetString("lblMass");
        }

        /// <summary>
        /// Set the previous and current parameter values.
        /// </summary>
        private void SetPreviousText()
        {
            // Stores each editable control's current text as its previous text. UpdateControls
            // calls this last, so the values just loaded become the baseline. The material combo
            // has no previous text to store.
            _textBoxName.SetPrevText();
            _editComboX1.SetPreviousText();
            _editComboY1.SetPreviousText();
            _editComboX2.SetPreviousText();
            _editComboY2.SetPreviousText();
            _editComboX3.SetPreviousText();
            _editComboY3.SetPreviousText();
            _editComboLength.SetPreviousText();
            _editComboDensity.SetPreviousText();
            _textBoxQuantity.SetPrevText();
            _editComboMass.SetPreviousText();
        }

        


        /// <summary>
        /// Perform Validation and call event handlers in application
        /// </summary>
        private void PerformValidation()
        {
            // One scratch Parameter serves the name, quantity, material and calculation mode. Each
            // use first calls EqualTo with the element's stored parameter to reload that
            // parameter's other fields, then overwrites only the value.
            Parameter param = new Parameter("Dummy Varaible");

            param.EqualTo(_selElement.GetParam(PrismElement.ELEMENT_NAME));
            param.StringValue = _textBoxName.Text;
            _selElement.SetParam(PrismElement.ELEMENT_NAME, param);

            // The point and length values come straight from each edit combo's GetParameter, with
            // no scratch object.
            _selElement.SetParam(PrismElement.X1, _editComboX1.GetParameter());
            _selElement.SetParam(PrismElement.X2, _editComboX2.GetParameter());
            
            _selElement.SetParam(PrismElement.Y1, _editComboY1.GetParameter());                      
            _selElement.SetParam(PrismElement.Y2, _editComboY2.GetParameter());
		
            _selElement.SetParam(PrismElement.X3, _editComboX3.GetParameter());                      
            _selElement.SetParam(PrismElement.Y3, _editComboY3.GetParameter());
            _selElement.SetParam(PrismElement.LENGTH, _editComboLength.GetParameter());

            double quantity;
            // The quantity is updated only when the text parses as a double. Empty or unparsable
            // text leaves the stored quantity unchanged; for example, "" keeps the previous 1.
            if (double.TryParse(_textBoxQuantity.Text, out quantity))
            {
                param.EqualTo(_selElement.GetParam(PrismElement.QUANTITY));
                param.SIValue = quantity;
                _selElement.SetParam(PrismElement.QUANTITY, param);
            }

            param.EqualTo(_selElement.GetParam(PrismElement.MATERIAL));
            // Requires a selected material, because a null SelectedItem would fail the cast.
            // UpdateControls always leaves one selected, falling back to "Other".
            param.StringValue = ((ComboItem)_comboBoxMaterial.SelectedItem).Text;
            _selElement.SetParam(PrismElement.MATERIAL, param);

             param.EqualTo(_selElement.GetParam(PrismElement.CALCULATION_MODE));
             // Mass mode writes only UNIT_MASS and density mode writes only DENSITY. The value of
             // the other mode stays as last stored on the element.
             if (_radioMass.Checked)
             {
                 param.StringValue = Element.CALCULATION_MODE_MASS;
                 _selElement.SetParam(PrismElement.UNIT_MASS, _editComboMass.GetParameter());
             }
             else
             {
                 param.StringValue = Element.CALCULATION_MODE_DENSITY;
                 _selElement.SetParam(PrismElement.DENSITY, _editComboDensity.GetParameter());
             }
             // The mode is stored after the mode's value, so the element holds both when
             // UPDATE_ELEMENT is raised.
             _selElement.SetParam(PrismElement.CALCULATION_MODE, param);

            // SelectionParameter.param is shared state, so the element must be placed in it before
            // the event is raised. Without any subscriber the write-back still happens but nobody
            // is notified.
            SelectionParameter.param._selectedElement = _selElement;
            if (InertiaEvent != null)
            {
                InertiaEvent(this, Views.Events.InertiaEvents.UPDATE_ELEMENT,
                     SelectionParameter.param);
            }
        }

        /// <summary>
        /// Update controls
        /// </summary>       
        private void UpdateControls()
        {
            // Values are passed in SI units; each edit combo displays them in its own selected
            // unit.
            _textBoxName.Text = _selElement.GetParam(PrismElement.ELEMENT_NAME).StringValue;
            _editComboMass.SetSIValue(_selElement.GetParam(PrismElement.UNIT_MASS).SIValue);
            _editComboDensity.SetSIValue(_selElement.GetParam(PrismElement.DENSITY).SIValue);
            _editComboLength.SetSIValue(_selElement.GetParam(PrismElement.LENGTH).SIValue);
            _editComboX2.SetSIValue(_selElement.GetParam(PrismElement.X2).SIValue);
            _editComboX1.SetSIValue(_selElement.GetParam(PrismElement.X1).SIValue);
            _editComboY1.SetSIValue(_selElement.GetParam(PrismElement.Y1).SIValue);
            _editComboY2.SetSIValue(_selElement.GetParam(PrismElement.Y2).SIValue);

            _editComboX3.SetSIValue(_selElement.GetParam(PrismElement.X3).SIValue);
            _editComboY3.SetSIValue(_selElement.GetParam(PrismElement.Y3).SIValue);

            string strMaterial = _selElement.GetParam(PrismElement.MATERIAL).StringValue;
            // Clears the selection with _isUpdatingCode set, so the material handler returns at
            // once instead of resetting the density and writing back a half-loaded element.
            _isUpdatingCode = true;
            _comboBoxMaterial.SelectedIndex = -1;
            _isUpdatingCode = false;
            // Looks for the first combo item whose text exactly equals the stored material name;
            // matching is case-sensitive.
            for (int nIndex = 0; nIndex < _comboBoxMaterial.Items.Count; nIndex++)
            {
                if (((ComboItem)_comboBoxMaterial.Items[nIndex]).Text == strMaterial)
                {
                    _isUpdatingCode = true;
                    _comboBoxMaterial.SelectedIndex = nIndex;
                    _isUpdatingCode = false;
                    break;
                }
            }

            // The stored quantity is truncated to an integer for display; for example, 2.7 is
            // shown as "2".
            _textBoxQuantity.Text = ((int)_selElement.GetParam(PrismElement.QUANTITY).SIValue).ToString();

            // If no item matched, such as a material name missing from the density table, the last
            // item, "Other", is selected, again without triggering the handler.
            if (_comboBoxMaterial.SelectedIndex == -1)
            {
                _isUpdatingCode = true;
                _comboBoxMaterial.SelectedIndex = _comboBoxMaterial.Items.Count - 1;
                _isUpdatingCode = false;
            }

            Material material = new Material();
            Dictionary<string, double> materialDensities = material.GetMaterialDensityCollection();

            // Whether density can be edited depends on the stored material string, not on the
            // combo selection: it is editable only when the name is exactly "Other".
            if (strMaterial != "Other")
            {
                _editComboDensity.ReadOnly = true;
            }
            else
            {
                _editComboDensity.ReadOnly = false;
            }

            // Mass mode unlocks only the mass field and disables the material combo, leaving
            // density and length read-only. Density mode locks mass, enables material and length,
            // and keeps the density lock decided above.
            if (_selElement.GetParam(PrismElement.CALCULATION_MODE).StringValue == Element.CALCULATION_MODE_MASS)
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

            // Runs last so that the values just loaded, not earlier user input, count as each
            // control's previous text.
            SetPreviousText();
        }


        /// <summary>
        /// Sets whether the prism adds to or subtracts from the body, then runs the full write-back
        /// so listeners get UPDATE_ELEMENT with the new flag.
        /// </summary>
        public void SetHoleProperty(bool isAdditive)
        {
            _selElement.IsAdditive = isAdditive;
            PerformValidation();
        }
        #endregion

        #region EventHandlers

        /// <summary>
        /// Event handler to update Element's Name
        /// </summary>
        private void TextBoxName_OnValueChanged()
        {
            // Any accepted name change rewrites all of the element's parameters, not only the
            // name.
            PerformValidation();
        }

        /// <summary>
        /// Event handler for Invalid value case.
        /// </summary>
        private void TextBoxName_OnInvalidValue()
        {
            // Reports only an empty name; other rejected input raises no exception. The report
            // carries type ExceptionInvalidValue, the view label, code "ID1010" and the 1-based
            // element number, so index 0 is reported as "1".
            if (_textBoxName.Text == "")
            {
                InertiaException exception = new InertiaException();
                exception.AddException(ExceptionType.ExceptionInvalidValue,
                                "",
                                "Prism Element View",
                                "ID1010",
                                (_curElementNo + 1).ToString());

                AddToExceptionList(exception);
                // The element is placed in the shared selection before ERROR_INFO is raised, so
                // the listener knows which element failed.
                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                {
                    InertiaEvent(this, Views.Events.InertiaEvents.ERROR_INFO,
                        SelectionParameter.param);
                }
            }
        }

                
        /// <summary>
        /// Event handler to update the coordinate values
        /// </summary>
        private void EditComboCoord_OnValueChanged()
        {
            // Shared by all six coordinate combos; any point change rewrites the whole element.
            PerformValidation();
        }

        /// <summary>
        /// Event handler to update the length and density values
        /// </summary>
        private void EditCombo_OnValueChanged()
        {
            // Shared by the length and density combos.
            PerformValidation();
        }


        /// <summary>
        /// Event handler for Invalid value case.
        /// </summary>
        private void TextBoxQuantity_OnInvalidValue()
        {
            // The same empty-only reporting as the name box, applied to the quantity text.
            if (_textBoxQuantity.Text == "")
            {
                InertiaException exception = new InertiaException();
                exception.AddException(ExceptionType.ExceptionInvalidValue,
                                "",
                                "Prism Element View",
                                "ID1010",
                                (_curElementNo + 1).ToString());

                AddToExceptionList(exception);
                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                {
                    InertiaEvent(this, Views.Events.InertiaEvents.ERROR_INFO,
                        SelectionParameter.param);
                }
            }
        }

        /// <summary>
        /// Event handler to update Element's Quantity
        /// </summary>
        private void TextBoxQuantity_OnValueChanged()
        {
            // A new quantity is written back only if it parses; see PerformValidation.
            PerformValidation();
        }
        
        #region EdiComboX1 and EditCombo Y1

        /// <summary>
        /// Event handler for Invalid value case.
        /// </summary>
        private void EditComboX1_OnInvalidValue()
        {
            // Each point and size handler below repeats the empty-text check and ERROR_INFO report
            // for its own edit combo's inner text box.
            if (_editComboX1.TextBox.Text == "")
            {
                InertiaException exception = new InertiaException();
                exception.AddException(ExceptionType.ExceptionInvalidValue,
                                "",
                                "Prism Element View",
                                "ID1010",
                                (_curElementNo + 1).ToString());

                AddToExceptionList(exception);
                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                {
                    InertiaEvent(this, Views.Events.InertiaEvents.ERROR_INFO,
                        SelectionParameter.param);
                }
            }
        }

        /// <summary>
        /// Event handler for Invalid value case.
        /// </summary>
        private void EditComboY1_OnInvalidValue()
        {
            // A blank Y1 reports the same code and element number as X1, so listeners cannot tell
            // the two fields apart from the report.
            if (_editComboY1.TextBox.Text == "")
            {
                InertiaException exception = new InertiaException();
                exception.AddException(ExceptionType.ExceptionInvalidValue,
                                "",
                                "Prism Element View",
                                "ID1010",
                                (_curElementNo + 1).ToString());

                AddToExceptionList(exception);
                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                {
                    InertiaEvent(this, Views.Events.InertiaEvents.ERROR_INFO,
                        SelectionParameter.param);
                }
            }
        }

        #endregion

        #region EdiComboX2 and EditCombo Y2

        /// <summary>
        /// Event handler for Invalid value case.
        /// </summary>
        private void EditComboX2_OnInvalidValue()
        {
            // The empty-text check and ERROR_INFO report for X2.
            if (_editComboX2.TextBox.Text == "")
            {
                InertiaException exception = new InertiaException();
                exception.AddException(ExceptionType.ExceptionInvalidValue,
                                "",
                                "Prism Element View",
                                "ID1010",
                                (_curElementNo + 1).ToString());

                AddToExceptionList(exception);
                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                {
                    InertiaEvent(this, Views.Events.InertiaEvents.ERROR_INFO,
                        SelectionParameter.param);
                }
            }
        }

        /// <summary>
        /// Event handler for Invalid value case.
        /// </summary>
        private void EditComboY2_OnInvalidValue()
        {
            if (_editComboY2.TextBox.Text == "")
            {
                InertiaException exception = new InertiaException();
                exception.AddException(ExceptionType.ExceptionInvalidValue,
                                "",
                                "Prism Element View",
                                "ID1010",
                                (_curElementNo + 1).ToString());

                AddToExceptionList(exception);
                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                {
                    InertiaEvent(this, Views.Events.InertiaEvents.ERROR_INFO,
                        SelectionParameter.param);
                }
            }
        }

        #endregion

        #region EdiComboX3 and EditCombo Y3

        /// <summary>
        /// Event handler for Invalid value case.
        /// </summary>
        private void EditComboX3_OnInvalidValue()
        {
            // The empty-text check and ERROR_INFO report for X3.
            if (_editComboX3.TextBox.Text == "")
            {
                InertiaException exception = new InertiaException();
                exception.AddException(ExceptionType.ExceptionInvalidValue,
                                "",
                                "Prism Element View",
                                "ID1010",
                                (_curElementNo + 1).ToString());

                AddToExceptionList(exception);
                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                {
                    InertiaEvent(this, Views.Events.InertiaEvents.ERROR_INFO,
                        SelectionParameter.param);
                }
            }
        }

        /// <summary>
        /// Event handler for Invalid value case.
        /// </summary>
        private void EditComboY3_OnInvalidValue()
        {
            if (_editComboY3.TextBox.Text == "")
            {
                InertiaException exception = new InertiaException();
                exception.AddException(ExceptionType.ExceptionInvalidValue,
                                "",
                                "Prism Element View",
                                "ID1010",
                                (_curElementNo + 1).ToString());

                AddToExceptionList(exception);
                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                {
                    InertiaEvent(this, Views.Events.InertiaEvents.ERROR_INFO,
                        SelectionParameter.param);
                }
            }
        }
        #endregion
        
        #region Length and Density

        /// <summary>
        /// Event handler for Invalid value case.
        /// </summary>
        private void EditComboLength_OnInvalidValue()
        {
            // The empty-text check and ERROR_INFO report for the length.
            if (_editComboLength.TextBox.Text == "")
            {
                InertiaException exception = new InertiaException();
                exception.AddException(ExceptionType.ExceptionInvalidValue,
                                "",
                                "Prism Element View",
                                "ID1010",
                                (_curElementNo + 1).ToString());

                AddToExceptionList(exception);
                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                {
                    InertiaEvent(this, Views.Events.InertiaEvents.ERROR_INFO,
                        SelectionParameter.param);
                }
            }
        }

        /// <summary>
        /// Event handler for Invalid value case.
        /// </summary>
        private void EditComboDensity_OnInvalidValue()
        {
            // The empty-text check and ERROR_INFO report for the density.
            if (_editComboDensity.TextBox.Text == "")
            {
                InertiaException exception = new InertiaException();
                exception.AddException(ExceptionType.ExceptionInvalidValue,
                                "",
                                "Prism Element View",
                                "ID1010",
                                (_curElementNo + 1).ToString());

                AddToExceptionList(exception);
                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                {
                    InertiaEvent(this, Views.Events.InertiaEvents.ERROR_INFO,
                        SelectionParameter.param);
                }
            }
        }

        #endregion

        /// <summary>
        /// Event for trace
        /// </summary>
        void _editComboMass_TextBoxMouseDownEvent()
        {
            // Clicking the mass box leaves any active trace point, just as clicking the
            // non-coordinate fields does.
            SendTraceNoneEvent();
        }

        /// <summary>
        /// Event handler to update Mass Value.
        /// </summary>
        void _editComboMass_OnValueChanged()
        {
            // In mass mode this stores the new UNIT_MASS; in density mode the mass value is not
            // written.
            PerformValidation();
        }

        /// <summary>
        /// Event handler for Invalid value case.
        /// </summary>
        void _editComboMass_OnInvalidValue()
        {
            // The empty-text check and ERROR_INFO report for the mass.
            if (_editComboMass.TextBox.Text == "")
            {
                InertiaException exception = new InertiaException();
                exception.AddException(ExceptionType.ExceptionInvalidValue,
                                "",
                                "Prism Element View",
                                "ID1010",
                                (_curElementNo + 1).ToString());

                AddToExceptionList(exception);
                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                {
                    InertiaEvent(this, Views.Events.InertiaEvents.ERROR_INFO,
                        SelectionParameter.param);
                }
            }
        }

        
        /// <summary>
        /// Event handler to update the density for the selected material
        /// </summary>
        private void _comboBoxMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips programmatic selection changes made by UpdateControls or _radioMass_Click,
            // which must not alter the density or write back.
            if (_isUpdatingCode)
            {
                return;
            }

            // A user selection always has an item, so the cast is applied without a null check.
            string strMaterial = ((ComboItem)_comboBoxMaterial.SelectedItem).Text;
            Material material = new Material();
            Dictionary<string, double> materialDensities = material.GetMaterialDensityCollection();

            // A known material loads its tabulated SI density and records it as the previous text,
            // making the table value the baseline for the density box.
            if (materialDensities.ContainsKey(strMaterial))
            {
                _editComboDensity.SetSIValue(materialDensities[strMaterial]);
                _editComboDensity.SetPreviousText();
            }
            
            // Choosing "Other" resets the density to 0 and unlocks it for typing; any other choice
            // locks it again.
            if (strMaterial == "Other")
            {
                _editComboDensity.SetSIValue(0);
                _editComboDensity.ReadOnly = false;
            }
            else
            {
                _editComboDensity.ReadOnly = true;
            }

            // Writes the new material, and in density mode the new density, back to the element.
            PerformValidation();
        }

        /// <summary>
        /// Event for trace
        /// </summary>
        void _editCombo1_TextBoxMouseDownEvent()
        {
            // Active only in trace mode and only when P1 is not already the trace point, so
            // repeated clicks raise no extra events. X1 and Y1 share this handler, so either box
            // highlights both.
            if (_selElement.TraceObject.IsTraceMode && _selElement.TraceObject.TracePoint != TRACEPOINT.TRACE_P1)
            {
                ResetEditComboTextBoxBackColor();
                _editComboX1.TextBoxBackColor = _traceColor;
                _editComboY1.TextBoxBackColor = _traceColor;
                _selElement.TraceObject.TracePoint = TRACEPOINT.TRACE_P1;
                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                {
                    InertiaEvent(this, Views.Events.InertiaEvents.UPDATE_ELEMENT,
                         SelectionParameter.param);
                }
            }
        }

        /// <summary>
        /// Event for trace
        /// </summary>
        void _editCombo2_TextBoxMouseDownEvent()
        {
            // The same as the P1 handler, applied to X2/Y2 and TRACE_P2.
            if (_selElement.TraceObject.IsTraceMode && _selElement.TraceObject.TracePoint != TRACEPOINT.TRACE_P2)
            {
                ResetEditComboTextBoxBackColor();
                _editComboX2.TextBoxBackColor = _traceColor;
                _editComboY2.TextBoxBackColor = _traceColor;
                _selElement.TraceObject.TracePoint = TRACEPOINT.TRACE_P2;
                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                {
                    InertiaEvent(this, Views.Events.InertiaEvents.UPDATE_ELEMENT,
                         SelectionParameter.param);
                }
            }
        }
                
        /// <summary>
        /// Event for trace
        /// </summary>
        void _editCombo3_TextBoxMouseDownEvent()
        {
            // The same as the P1 handler, applied to X3/Y3 and TRACE_P3.
            if (_selElement.TraceObject.IsTraceMode && _selElement.TraceObject.TracePoint != TRACEPOINT.TRACE_P3)
            {
                ResetEditComboTextBoxBackColor();
                _editComboX3.TextBoxBackColor = _traceColor;
                _editComboY3.TextBoxBackColor = _traceColor;
                _selElement.TraceObject.TracePoint = TRACEPOINT.TRACE_P3;
                SelectionParameter.param._selectedElement = _selElement;
                if (InertiaEvent != null)
                {
                    InertiaEvent(this, Views.Events.InertiaEvents.UPDATE_ELEMENT,
                         SelectionParameter.param);
                }
            }
        }


        /// <summary>
        /// Set the trace for the element
        /// </summary>
        /// <param name="isTrace">Whether trace mode is switched on</param>
        public void SetTrace(bool isTrace)
        {
            // Replaces the element's Trace object with a new one for the given on/off state and no
            // active point, so switching trace on or off always clears any selected pair.
            ResetEditComboTextBoxBackColor();
            _selElement.TraceObject = new Trace(isTrace, TRACEPOINT.TRACE_NONE);
            SelectionParameter.param._selectedElement = _selElement;
            if (InertiaEvent != null)
            {
                InertiaEvent(this, Views.Events.InertiaEvents.UPDATE_ELEMENT,
                     SelectionParameter.param);
            }
        }
                        
        /// <summary>
        /// Reset the EditComboTextBox's BackColor
        /// </summary>
        private void ResetEditComboTextBoxBackColor()
        {
            // Restores all six coordinate boxes to the system window colour; the other fields are
            // never highlighted.
            _editComboX1.TextBoxBackColor = SystemColors.Window;
            _editComboY1.TextBoxBackColor = SystemColors.Window;
            _editComboX2.TextBoxBackColor = SystemColors.Window;
            _editComboY2.TextBoxBackColor = SystemColors.Window;
            _editComboX3.TextBoxBackColor = SystemColors.Window;
            _editComboY3.TextBoxBackColor = SystemColors.Window;
        }

        /// <summary>
        /// Update the UI controls based on trace mode
        /// </summary>
        private void UpdateTraceControls()
        {
            // Rebuilds the highlighting from the element's stored Trace. At most one coordinate
            // pair is coloured, and all boxes are reset when trace mode is off or no point is set.
            Trace trace = _selElement.TraceObject;

            if (trace.IsTraceMode)
            {
                if (trace.TracePoint == TRACEPOINT.TRACE_P1)
                {
                    _editComboX1.TextBoxBackColor = _traceColor;
                    _editComboY1.TextBoxBackColor = _traceColor;
                    _editComboX2.TextBoxBackColor = SystemColors.Window;
                    _editComboY2.TextBoxBackColor = SystemColors.Window;
                    _editComboX3.TextBoxBackColor = SystemColors.Window;
                    _editComboY3.TextBoxBackColor = SystemColors.Window;                    
                }
                else if (trace.TracePoint == TRACEPOINT.TRACE_P2)
                {
                    _editComboX1.TextBoxBackColor = SystemColors.Window;
                    _editComboY1.TextBoxBackColor = SystemColors.Window;
                    _editComboX2.TextBoxBackColor = _traceColor;
                    _editComboY2.TextBoxBackColor = _traceColor;
                    _editComboX3.TextBoxBackColor = SystemColors.Window;
                    _editComboY3.TextBoxBackColor = SystemColors.Window;
                }
                else if(trace.TracePoint == TRACEPOINT.TRACE_P3)
                {
                    _editComboX1.TextBoxBackColor = SystemColors.Window;
                    _editComboY1.TextBoxBackColor = SystemColors.Window;
                    _editComboX2.TextBoxBackColor = SystemColors.Window;
                    _editComboY2.TextBoxBackColor = SystemColors.Window;
                    _editComboX3.TextBoxBackColor = _traceColor;
                    _editComboY3.TextBoxBackColor = _traceColor;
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
        /// Event for trace
        /// </summary>
        void _editCombo_TextBoxMouseDownEvent()
        {
            // Wired to the length and density boxes, so clicking them ends point selection.
            SendTraceNoneEvent();
        }

        /// <summary>
        /// Event for trace
        /// </summary>
        void Control_MouseDown(object sender, MouseEventArgs e)
        {
            // Wired to the name box, the quantity box and the material combo.
            SendTraceNoneEvent();
        }

        /// <summary>
        /// Send trace none event
        /// </summary>
        private void SendTraceNoneEvent()
        {
            // Returns early when no point is active, which avoids a redundant UPDATE_ELEMENT. It
            // does not check IsTraceMode.
            if (_selElement.TraceObject.TracePoint == TRACEPOINT.TRACE_NONE)
            {
                return;
            }

            // Clears the colours before clearing the point, so the view and the element agree when
            // the event is raised.
            ResetEditComboTextBoxBackColor();
            _selElement.TraceObject.TracePoint = TRACEPOINT.TRACE_NONE;
            SelectionParameter.param._selectedElement = _selElement;
            if (InertiaEvent != null)
            {
                InertiaEvent(this, Views.Events.InertiaEvents.UPDATE_ELEMENT,
                     SelectionParameter.param);
            }
        }

        #endregion
        /// <summary>
        /// Switching to mass mode forces the material to "Other" under _isUpdatingCode, so the
        /// material handler neither zeroes the density nor writes back early. The single write-back
        /// then stores mass mode. This handler does not change the ReadOnly or Enabled states;
        /// UpdateControls sets those.
        /// </summary>
        private void _radioMass_Click(object sender, EventArgs e)
        {
            _isUpdatingCode = true;
            _comboBoxMaterial.SelectedIndex = _comboBoxMaterial.Items.Count - 1;
            _isUpdatingCode = false;
            PerformValidation();
        }

        /// <summary>
        /// Only writes back with density mode; the material selection made in mass mode, usually
        /// "Other", is kept.
        /// </summary>
        private void _radioDensity_Click(object sender, EventArgs e)
        {
            PerformValidation();
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only when disposing managed resources and the
            // container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, so the base control releases its own resources in both disposal
            // paths.
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this._tableLayoutPrism = new System.Windows.Forms.TableLayoutPanel();
            this._editComboMass = new EditComboControl.EditComboControl();
            this._labelName = new System.Windows.Forms.Label();
            this._textBoxName = new NumericTextBoxControl();
            this._labelX1 = new System.Windows.Forms.Label();
            this._editComboX1 = new EditComboControl.EditComboControl();
            this._editComboY1 = new EditComboControl.EditComboControl();
            this._labelY1 = new System.Windows.Forms.Label();
            this._editComboX2 = new EditComboControl.EditComboControl();
            this._editComboY2 = new EditComboControl.EditComboControl();
            this._editComboX3 = new EditComboControl.EditComboControl();
            this._editComboY3 = new EditComboControl.EditComboControl();
            this._editComboLength = new EditComboControl.EditComboControl();
            this._labelX2 = new System.Windows.Forms.Label();
            this._labelY2 = new System.Windows.Forms.Label();
            this._labelX3 = new System.Windows.Forms.Label();
            this._labelY3 = new System.Windows.Forms.Label();
            this._labelLength = new System.Windows.Forms.Label();
            this._labelQuantity = new System.Windows.Forms.Label();
            this._textBoxQuantity = new NumericTextBoxControl();
            this._labelMaterial = new System.Windows.Forms.Label();
            this._labelDensity = new System.Windows.Forms.Label();
            this._editComboDensity = new EditComboControl.EditComboControl();
            this._comboBoxMaterial = new ComboBoxEx();
            this._labelCalMode = new System.Windows.Forms.Label();
            this._tableLayoutCalMode = new System.Windows.Forms.TableLayoutPanel();
            this._radioDensity = new System.Windows.Forms.RadioButton();
            this._radioMass = new System.Windows.Forms.RadioButton();
            this._labelMass = new System.Windows.Forms.Label();
            this._tableLayoutPrism.SuspendLayout();
            this._tableLayoutCalMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tableLayoutPrism
            // 
            this._tableLayoutPrism.ColumnCount = 2;
            this._tableLayoutPrism.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this._tableLayoutPrism.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPrism.Controls.Add(this._editComboMass, 1, 10);
            this._tableLayoutPrism.Controls.Add(this._labelName, 0, 0);
            this._tableLayoutPrism.Controls.Add(this._textBoxName, 1, 0);
            this._tableLayoutPrism.Controls.Add(this._labelX1, 0, 2);
            this._tableLayoutPrism.Controls.Add(this._editComboX1, 1, 2);
            this._tableLayoutPrism.Controls.Add(this._editComboY1, 1, 3);
            this._tableLayoutPrism.Controls.Add(this._labelY1, 0, 3);
            this._tableLayoutPrism.Controls.Add(this._editComboX2, 1, 4);
            this._tableLayoutPrism.Controls.Add(this._editComboY2, 1, 5);
            this._tableLayoutPrism.Controls.Add(this._editComboX3, 1, 6);
            this._tableLayoutPrism.Controls.Add(this._editComboY3, 1, 7);
            this._tableLayoutPrism.Controls.Add(this._editComboLength, 1, 8);
            this._tableLayoutPrism.Controls.Add(this._labelX2, 0, 4);
            this._tableLayoutPrism.Controls.Add(this._labelY2, 0, 5);
            this._tableLayoutPrism.Controls.Add(this._labelX3, 0, 6);
            this._tableLayoutPrism.Controls.Add(this._labelY3, 0, 7);
            this._tableLayoutPrism.Controls.Add(this._labelLength, 0, 8);
            this._tableLayoutPrism.Controls.Add(this._labelQuantity, 0, 9);
            this._tableLayoutPrism.Controls.Add(this._textBoxQuantity, 1, 9);
            this._tableLayoutPrism.Controls.Add(this._labelMaterial, 0, 11);
            this._tableLayoutPrism.Controls.Add(this._labelDensity, 0, 12);
            this._tableLayoutPrism.Controls.Add(this._editComboDensity, 1, 12);
            this._tableLayoutPrism.Controls.Add(this._comboBoxMaterial, 1, 11);
            this._tableLayoutPrism.Controls.Add(this._labelCalMode, 0, 1);
            this._tableLayoutPrism.Controls.Add(this._tableLayoutCalMode, 1, 1);
            this._tableLayoutPrism.Controls.Add(this._labelMass, 0, 10);
            this._tableLayoutPrism.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPrism.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPrism.Margin = new System.Windows.Forms.Padding(0);
            this._tableLayoutPrism.Name = "_tableLayoutPrism";
            this._tableLayoutPrism.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this._tableLayoutPrism.RowCount = 13;
            this._tableLayoutPrism.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692425F));
            this._tableLayoutPrism.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.691657F));
            this._tableLayoutPrism.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692425F));
            this._tableLayoutPrism.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692425F));
            this._tableLayoutPrism.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692425F));
            this._tableLayoutPrism.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692425F));
            this._tableLayoutPrism.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692425F));
            this._tableLayoutPrism.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692425F));
            this._tableLayoutPrism.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692425F));
            this._tableLayoutPrism.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692425F));
            this._tableLayoutPrism.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.691657F));
            this._tableLayoutPrism.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692425F));
            this._tableLayoutPrism.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692425F));
            this._tableLayoutPrism.Size = new System.Drawing.Size(279, 294);
            this._tableLayoutPrism.TabIndex = 0;
            // 
            // _editComboMass
            // 
            this._editComboMass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboMass.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboMass.BackColor = System.Drawing.Color.Transparent;
            this._editComboMass.Location = new System.Drawing.Point(105, 220);
            this._editComboMass.Margin = new System.Windows.Forms.Padding(0);
            this._editComboMass.Name = "_editComboMass";
            this._editComboMass.ReadOnly = false;
            this._editComboMass.ReadOnlyColor = System.Drawing.Color.Gainsboro;
            this._editComboMass.Size = new System.Drawing.Size(164, 22);
            this._editComboMass.TabIndex = 38;
            this._editComboMass.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboMass.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboMass.TextBox.DoubleMaxValue = double.MaxValue;
            this._editComboMass.TextBox.DoubleMinValue = double.MinValue;
            this._editComboMass.TextBox.ErrorProvider = null;
            this._editComboMass.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboMass.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboMass.TextBox.IntMaxValue = 2147483647D;
            this._editComboMass.TextBox.IntMinValue = -2147483648D;
            this._editComboMass.TextBox.IsZeroAllowed = true;
            this._editComboMass.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboMass.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboMass.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboMass.TextBox.Name = "_textBoxValue";
            this._editComboMass.TextBox.OperationMode = OperationMode.Double;
            this._editComboMass.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboMass.TextBox.Size = new System.Drawing.Size(106, 20);
            this._editComboMass.TextBox.TabIndex = 0;
            this._editComboMass.TextBox.ValidationMode = ValidationMode.OnLostFocus;
            this._editComboMass.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboMass.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboMass.WidthPercentageTextBox = 65F;
            this._editComboMass.TextBoxMouseDownEvent += new EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editComboMass_TextBoxMouseDownEvent);
            this._editComboMass.OnInvalidValue += new NumericTextBoxControl.OnInvalidValueHandler(this._editComboMass_OnInvalidValue);
            this._editComboMass.OnValueChanged += new NumericTextBoxControl.OnValueChangedHandler(this._editComboMass_OnValueChanged);
            // 
            // _labelName
            // 
            this._labelName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelName.AutoSize = true;
            this._labelName.Location = new System.Drawing.Point(13, 4);
            this._labelName.Name = "_labelName";
            this._labelName.Size = new System.Drawing.Size(89, 13);
            this._labelName.TabIndex = 0;
            this._labelName.Text = "Name :";
            this._labelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _textBoxName
            // 
            this._textBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxName.DoubleMaxValue = double.MaxValue;
            this._textBoxName.DoubleMinValue = double.MinValue;
            this._textBoxName.ErrorProvider = null;
            this._textBoxName.FocusHighlightColor = System.Drawing.Color.White;
            this._textBoxName.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._textBoxName.IntMaxValue = 2147483647D;
            this._textBoxName.IntMinValue = -2147483648D;
            this._textBoxName.IsZeroAllowed = true;
            this._textBoxName.Location = new System.Drawing.Point(105, 1);
            this._textBoxName.Margin = new System.Windows.Forms.Padding(0);
            this._textBoxName.Name = "_textBoxName";
            this._textBoxName.OperationMode = OperationMode.String;
            this._textBoxName.Size = new System.Drawing.Size(164, 20);
            this._textBoxName.TabIndex = 0;
            this._textBoxName.ValidationMode = ValidationMode.OnLostFocus;
            this._textBoxName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this._textBoxName.OnValueChanged += new NumericTextBoxControl.OnValueChangedHandler(this.TextBoxName_OnValueChanged);
            this._textBoxName.OnInvalidValue += new NumericTextBoxControl.OnInvalidValueHandler(this.TextBoxName_OnInvalidValue);
            // 
            // _labelX1
            // 
            this._labelX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelX1.AutoSize = true;
            this._labelX1.Location = new System.Drawing.Point(13, 48);
            this._labelX1.Name = "_labelX1";
            this._labelX1.Size = new System.Drawing.Size(89, 13);
            this._labelX1.TabIndex = 8;
            this._labelX1.Text = "X1 :";
            this._labelX1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _editComboX1
            // 
            this._editComboX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboX1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboX1.BackColor = System.Drawing.Color.Transparent;
            this._editComboX1.Location = new System.Drawing.Point(105, 44);
            this._editComboX1.Margin = new System.Windows.Forms.Padding(0);
            this._editComboX1.Name = "_editComboX1";
            this._editComboX1.ReadOnly = false;
            this._editComboX1.ReadOnlyColor = System.Drawing.SystemColors.ControlLight;
            this._editComboX1.Size = new System.Drawing.Size(164, 22);
            this._editComboX1.TabIndex = 1;
            this._editComboX1.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboX1.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboX1.TextBox.DoubleMaxValue = double.MaxValue;
            this._editComboX1.TextBox.DoubleMinValue = double.MinValue;
            this._editComboX1.TextBox.ErrorProvider = null;
            this._editComboX1.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboX1.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboX1.TextBox.IntMaxValue = 2147483647D;
            this._editComboX1.TextBox.IntMinValue = -2147483648D;
            this._editComboX1.TextBox.IsZeroAllowed = true;
            this._editComboX1.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboX1.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboX1.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboX1.TextBox.Name = "_textBoxValue";
            this._editComboX1.TextBox.OperationMode = OperationMode.Double;
            this._editComboX1.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboX1.TextBox.Size = new System.Drawing.Size(106, 20);
            this._editComboX1.TextBox.TabIndex = 0;
            this._editComboX1.TextBox.ValidationMode = ValidationMode.OnLostFocus;
            this._editComboX1.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboX1.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboX1.WidthPercentageTextBox = 65F;
            this._editComboX1.TextBoxMouseDownEvent += new EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editCombo1_TextBoxMouseDownEvent);
            this._editComboX1.OnInvalidValue += new NumericTextBoxControl.OnInvalidValueHandler(this.EditComboX1_OnInvalidValue);
            this._editComboX1.OnValueChanged += new NumericTextBoxControl.OnValueChangedHandler(this.EditComboCoord_OnValueChanged);
            // 
            // _editComboY1
            // 
            this._editComboY1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboY1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboY1.BackColor = System.Drawing.Color.Transparent;
            this._editComboY1.Location = new System.Drawing.Point(105, 66);
            this._editComboY1.Margin = new System.Windows.Forms.Padding(0);
            this._editComboY1.Name = "_editComboY1";
            this._editComboY1.ReadOnly = false;
            this._editComboY1.ReadOnlyColor = System.Drawing.SystemColors.ControlLight;
            this._editComboY1.Size = new System.Drawing.Size(164, 22);
            this._editComboY1.TabIndex = 2;
            this._editComboY1.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboY1.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboY1.TextBox.DoubleMaxValue = double.MaxValue;
            this._editComboY1.TextBox.DoubleMinValue = double.MinValue;
            this._editComboY1.TextBox.ErrorProvider = null;
            this._editComboY1.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboY1.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboY1.TextBox.IntMaxValue = 2147483647D;
            this._editComboY1.TextBox.IntMinValue = -2147483648D;
            this._editComboY1.TextBox.IsZeroAllowed = true;
            this._editComboY1.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboY1.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboY1.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboY1.TextBox.Name = "_textBoxValue";
            this._editComboY1.TextBox.OperationMode = OperationMode.Double;
            this._editComboY1.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboY1.TextBox.Size = new System.Drawing.Size(106, 20);
            this._editComboY1.TextBox.TabIndex = 0;
            this._editComboY1.TextBox.ValidationMode = ValidationMode.OnLostFocus;
            this._editComboY1.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboY1.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboY1.WidthPercentageTextBox = 65F;
            this._editComboY1.TextBoxMouseDownEvent += new EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editCombo1_TextBoxMouseDownEvent);
            this._editComboY1.OnInvalidValue += new NumericTextBoxControl.OnInvalidValueHandler(this.EditComboY1_OnInvalidValue);
            this._editComboY1.OnValueChanged += new NumericTextBoxControl.OnValueChangedHandler(this.EditComboCoord_OnValueChanged);
            // 
            // _labelY1
            // 
            this._labelY1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelY1.AutoSize = true;
            this._labelY1.Location = new System.Drawing.Point(13, 70);
            this._labelY1.Name = "_labelY1";
            this._labelY1.Size = new System.Drawing.Size(89, 13);
            this._labelY1.TabIndex = 10;
            this._labelY1.Text = "Y1 :";
            this._labelY1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _editComboX2
            // 
            this._editComboX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboX2.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboX2.BackColor = System.Drawing.Color.Transparent;
            this._editComboX2.Location = new System.Drawing.Point(105, 88);
            this._editComboX2.Margin = new System.Windows.Forms.Padding(0);
            this._editComboX2.Name = "_editComboX2";
            this._editComboX2.ReadOnly = false;
            this._editComboX2.ReadOnlyColor = System.Drawing.SystemColors.ControlLight;
            this._editComboX2.Size = new System.Drawing.Size(164, 22);
            this._editComboX2.TabIndex = 3;
            this._editComboX2.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboX2.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboX2.TextBox.DoubleMaxValue = double.MaxValue;
            this._editComboX2.TextBox.DoubleMinValue = double.MinValue;
            this._editComboX2.TextBox.ErrorProvider = null;
            this._editComboX2.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboX2.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboX2.TextBox.IntMaxValue = 2147483647D;
            this._editComboX2.TextBox.IntMinValue = -2147483648D;
            this._editComboX2.TextBox.IsZeroAllowed = true;
            this._editComboX2.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboX2.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboX2.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboX2.TextBox.Name = "_textBoxValue";
            this._editComboX2.TextBox.OperationMode = OperationMode.Double;
            this._editComboX2.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboX2.TextBox.Size = new System.Drawing.Size(106, 20);
            this._editComboX2.TextBox.TabIndex = 0;
            this._editComboX2.TextBox.ValidationMode = ValidationMode.OnLostFocus;
            this._editComboX2.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboX2.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboX2.WidthPercentageTextBox = 65F;
            this._editComboX2.TextBoxMouseDownEvent += new EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editCombo2_TextBoxMouseDownEvent);
            this._editComboX2.OnInvalidValue += new NumericTextBoxControl.OnInvalidValueHandler(this.EditComboX2_OnInvalidValue);
            this._editComboX2.OnValueChanged += new NumericTextBoxControl.OnValueChangedHandler(this.EditComboCoord_OnValueChanged);
            // 
            // _editComboY2
            // 
            this._editComboY2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboY2.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboY2.BackColor = System.Drawing.Color.Transparent;
            this._editComboY2.Location = new System.Drawing.Point(105, 110);
            this._editComboY2.Margin = new System.Windows.Forms.Padding(0);
            this._editComboY2.Name = "_editComboY2";
            this._editComboY2.ReadOnly = false;
            this._editComboY2.ReadOnlyColor = System.Drawing.SystemColors.ControlLight;
            this._editComboY2.Size = new System.Drawing.Size(164, 22);
            this._editComboY2.TabIndex = 4;
            this._editComboY2.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboY2.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboY2.TextBox.DoubleMaxValue = double.MaxValue;
            this._editComboY2.TextBox.DoubleMinValue = double.MinValue;
            this._editComboY2.TextBox.ErrorProvider = null;
            this._editComboY2.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboY2.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboY2.TextBox.IntMaxValue = 2147483647D;
            this._editComboY2.TextBox.IntMinValue = -2147483648D;
            this._editComboY2.TextBox.IsZeroAllowed = true;
            this._editComboY2.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboY2.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboY2.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboY2.TextBox.Name = "_textBoxValue";
            this._editComboY2.TextBox.OperationMode = OperationMode.Double;
            this._editComboY2.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboY2.TextBox.Size = new System.Drawing.Size(106, 20);
            this._editComboY2.TextBox.TabIndex = 0;
            this._editComboY2.TextBox.ValidationMode = ValidationMode.OnLostFocus;
            this._editComboY2.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboY2.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboY2.WidthPercentageTextBox = 65F;
            this._editComboY2.TextBoxMouseDownEvent += new EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editCombo2_TextBoxMouseDownEvent);
            this._editComboY2.OnInvalidValue += new NumericTextBoxControl.OnInvalidValueHandler(this.EditComboY2_OnInvalidValue);
            this._editComboY2.OnValueChanged += new NumericTextBoxControl.OnValueChangedHandler(this.EditComboCoord_OnValueChanged);
            // 
            // _editComboX3
            // 
            this._editComboX3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboX3.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboX3.BackColor = System.Drawing.Color.Transparent;
            this._editComboX3.Location = new System.Drawing.Point(105, 132);
            this._editComboX3.Margin = new System.Windows.Forms.Padding(0);
            this._editComboX3.Name = "_editComboX3";
            this._editComboX3.ReadOnly = false;
            this._editComboX3.ReadOnlyColor = System.Drawing.SystemColors.ControlLight;
            this._editComboX3.Size = new System.Drawing.Size(164, 22);
            this._editComboX3.TabIndex = 5;
            this._editComboX3.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboX3.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboX3.TextBox.DoubleMaxValue = double.MaxValue;
            this._editComboX3.TextBox.DoubleMinValue = double.MinValue;
            this._editComboX3.TextBox.ErrorProvider = null;
            this._editComboX3.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboX3.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboX3.TextBox.IntMaxValue = 2147483647D;
            this._editComboX3.TextBox.IntMinValue = -2147483648D;
            this._editComboX3.TextBox.IsZeroAllowed = true;
            this._editComboX3.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboX3.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboX3.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboX3.TextBox.Name = "_textBoxValue";
            this._editComboX3.TextBox.OperationMode = OperationMode.Double;
            this._editComboX3.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboX3.TextBox.Size = new System.Drawing.Size(106, 20);
            this._editComboX3.TextBox.TabIndex = 0;
            this._editComboX3.TextBox.ValidationMode = ValidationMode.OnLostFocus;
            this._editComboX3.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboX3.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboX3.WidthPercentageTextBox = 65F;
            this._editComboX3.TextBoxMouseDownEvent += new EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editCombo3_TextBoxMouseDownEvent);
            this._editComboX3.OnInvalidValue += new NumericTextBoxControl.OnInvalidValueHandler(this.EditComboX3_OnInvalidValue);
            this._editComboX3.OnValueChanged += new NumericTextBoxControl.OnValueChangedHandler(this.EditComboCoord_OnValueChanged);
            // 
            // _editComboY3
            // 
            this._editComboY3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboY3.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboY3.BackColor = System.Drawing.Color.Transparent;
            this._editComboY3.Location = new System.Drawing.Point(105, 154);
            this._editComboY3.Margin = new System.Windows.Forms.Padding(0);
            this._editComboY3.Name = "_editComboY3";
            this._editComboY3.ReadOnly = false;
            this._editComboY3.ReadOnlyColor = System.Drawing.SystemColors.ControlLight;
            this._editComboY3.Size = new System.Drawing.Size(164, 22);
            this._editComboY3.TabIndex = 6;
            this._editComboY3.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboY3.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboY3.TextBox.DoubleMaxValue = double.MaxValue;
            this._editComboY3.TextBox.DoubleMinValue = double.MinValue;
            this._editComboY3.TextBox.ErrorProvider = null;
            this._editComboY3.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboY3.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboY3.TextBox.IntMaxValue = 2147483647D;
            this._editComboY3.TextBox.IntMinValue = -2147483648D;
            this._editComboY3.TextBox.IsZeroAllowed = true;
            this._editComboY3.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboY3.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboY3.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboY3.TextBox.Name = "_textBoxValue";
            this._editComboY3.TextBox.OperationMode = OperationMode.Double;
            this._editComboY3.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboY3.TextBox.Size = new System.Drawing.Size(106, 20);
            this._editComboY3.TextBox.TabIndex = 0;
            this._editComboY3.TextBox.ValidationMode = ValidationMode.OnLostFocus;
            this._editComboY3.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboY3.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboY3.WidthPercentageTextBox = 65F;
            this._editComboY3.TextBoxMouseDownEvent += new EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editCombo3_TextBoxMouseDownEvent);
            this._editComboY3.OnInvalidValue += new NumericTextBoxControl.OnInvalidValueHandler(this.EditComboY3_OnInvalidValue);
            this._editComboY3.OnValueChanged += new NumericTextBoxControl.OnValueChangedHandler(this.EditComboCoord_OnValueChanged);
            // 
            // _editComboLength
            // 
            this._editComboLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboLength.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboLength.BackColor = System.Drawing.Color.Transparent;
            this._editComboLength.Location = new System.Drawing.Point(105, 176);
            this._editComboLength.Margin = new System.Windows.Forms.Padding(0);
            this._editComboLength.Name = "_editComboLength";
            this._editComboLength.ReadOnly = false;
            this._editComboLength.ReadOnlyColor = System.Drawing.Color.Gainsboro;
            this._editComboLength.Size = new System.Drawing.Size(164, 22);
            this._editComboLength.TabIndex = 7;
            this._editComboLength.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboLength.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboLength.TextBox.DoubleMaxValue = double.MaxValue;
            this._editComboLength.TextBox.DoubleMinValue = double.MinValue;
            this._editComboLength.TextBox.ErrorProvider = null;
            this._editComboLength.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboLength.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboLength.TextBox.IntMaxValue = 2147483647D;
            this._editComboLength.TextBox.IntMinValue = -2147483648D;
            this._editComboLength.TextBox.IsZeroAllowed = true;
            this._editComboLength.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboLength.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboLength.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboLength.TextBox.Name = "_textBoxValue";
            this._editComboLength.TextBox.OperationMode = OperationMode.Double;
            this._editComboLength.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboLength.TextBox.Size = new System.Drawing.Size(106, 20);
            this._editComboLength.TextBox.TabIndex = 0;
            this._editComboLength.TextBox.ValidationMode = ValidationMode.OnLostFocus;
            this._editComboLength.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboLength.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboLength.WidthPercentageTextBox = 65F;
            this._editComboLength.TextBoxMouseDownEvent += new EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editCombo_TextBoxMouseDownEvent);
            this._editComboLength.OnInvalidValue += new NumericTextBoxControl.OnInvalidValueHandler(this.EditComboLength_OnInvalidValue);
            this._editComboLength.OnValueChanged += new NumericTextBoxControl.OnValueChangedHandler(this.EditCombo_OnValueChanged);
            // 
            // _labelX2
            // 
            this._labelX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelX2.AutoSize = true;
            this._labelX2.Location = new System.Drawing.Point(13, 92);
            this._labelX2.Name = "_labelX2";
            this._labelX2.Size = new System.Drawing.Size(89, 13);
            this._labelX2.TabIndex = 11;
            this._labelX2.Text = "X2 :";
            this._labelX2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelY2
            // 
            this._labelY2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelY2.AutoSize = true;
            this._labelY2.Location = new System.Drawing.Point(13, 114);
            this._labelY2.Name = "_labelY2";
            this._labelY2.Size = new System.Drawing.Size(89, 13);
            this._labelY2.TabIndex = 1;
            this._labelY2.Text = "Y2 :";
            this._labelY2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelX3
            // 
            this._labelX3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelX3.AutoSize = true;
            this._labelX3.Location = new System.Drawing.Point(13, 136);
            this._labelX3.Name = "_labelX3";
            this._labelX3.Size = new System.Drawing.Size(89, 13);
            this._labelX3.TabIndex = 9;
            this._labelX3.Text = "X3 :";
            this._labelX3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelY3
            // 
            this._labelY3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelY3.AutoSize = true;
            this._labelY3.Location = new System.Drawing.Point(13, 158);
            this._labelY3.Name = "_labelY3";
            this._labelY3.Size = new System.Drawing.Size(89, 13);
            this._labelY3.TabIndex = 7;
            this._labelY3.Text = "Y3 :";
            this._labelY3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelLength
            // 
            this._labelLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelLength.AutoSize = true;
            this._labelLength.Location = new System.Drawing.Point(13, 180);
            this._labelLength.Name = "_labelLength";
            this._labelLength.Size = new System.Drawing.Size(89, 13);
            this._labelLength.TabIndex = 5;
            this._labelLength.Text = "Length :";
            this._labelLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelQuantity
            // 
            this._labelQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelQuantity.AutoSize = true;
            this._labelQuantity.Location = new System.Drawing.Point(13, 202);
            this._labelQuantity.Name = "_labelQuantity";
            this._labelQuantity.Size = new System.Drawing.Size(89, 13);
            this._labelQuantity.TabIndex = 28;
            this._labelQuantity.Text = "Quantity :";
            this._labelQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _textBoxQuantity
            // 
            this._textBoxQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxQuantity.DoubleMaxValue = double.MaxValue;
            this._textBoxQuantity.DoubleMinValue = double.MinValue;
            this._textBoxQuantity.ErrorProvider = null;
            this._textBoxQuantity.FocusHighlightColor = System.Drawing.Color.White;
            this._textBoxQuantity.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._textBoxQuantity.IntMaxValue = 2147483647D;
            this._textBoxQuantity.IntMinValue = -2147483648D;
            this._textBoxQuantity.IsZeroAllowed = true;
            this._textBoxQuantity.Location = new System.Drawing.Point(105, 199);
            this._textBoxQuantity.Margin = new System.Windows.Forms.Padding(0);
            this._textBoxQuantity.Name = "_textBoxQuantity";
            this._textBoxQuantity.OperationMode = OperationMode.Integer;
            this._textBoxQuantity.Size = new System.Drawing.Size(164, 20);
            this._textBoxQuantity.TabIndex = 8;
            this._textBoxQuantity.ValidationMode = ValidationMode.OnLostFocus;
            this._textBoxQuantity.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this._textBoxQuantity.OnValueChanged += new NumericTextBoxControl.OnValueChangedHandler(this.TextBoxQuantity_OnValueChanged);
            this._textBoxQuantity.OnInvalidValue += new NumericTextBoxControl.OnInvalidValueHandler(this.TextBoxQuantity_OnInvalidValue);
            // 
            // _labelMaterial
            // 
            this._labelMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelMaterial.AutoSize = true;
            this._labelMaterial.Location = new System.Drawing.Point(13, 246);
            this._labelMaterial.Name = "_labelMaterial";
            this._labelMaterial.Size = new System.Drawing.Size(89, 13);
            this._labelMaterial.TabIndex = 3;
            this._labelMaterial.Text = "Material :";
            this._labelMaterial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelDensity
            // 
            this._labelDensity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelDensity.AutoSize = true;
            this._labelDensity.Location = new System.Drawing.Point(13, 272);
            this._labelDensity.Name = "_labelDensity";
            this._labelDensity.Size = new System.Drawing.Size(89, 13);
            this._labelDensity.TabIndex = 12;
            this._labelDensity.Text = "Density :";
            this._labelDensity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _editComboDensity
            // 
            this._editComboDensity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboDensity.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboDensity.BackColor = System.Drawing.Color.Transparent;
            this._editComboDensity.Location = new System.Drawing.Point(105, 268);
            this._editComboDensity.Margin = new System.Windows.Forms.Padding(0);
            this._editComboDensity.Name = "_editComboDensity";
            this._editComboDensity.ReadOnly = false;
            this._editComboDensity.ReadOnlyColor = System.Drawing.Color.Gainsboro;
            this._editComboDensity.Size = new System.Drawing.Size(164, 22);
            this._editComboDensity.TabIndex = 10;
            this._editComboDensity.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboDensity.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboDensity.TextBox.DoubleMaxValue = double.MaxValue;
            this._editComboDensity.TextBox.DoubleMinValue = double.MinValue;
            this._editComboDensity.TextBox.ErrorProvider = null;
            this._editComboDensity.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboDensity.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboDensity.TextBox.IntMaxValue = 2147483647D;
            this._editComboDensity.TextBox.IntMinValue = -2147483648D;
            this._editComboDensity.TextBox.IsZeroAllowed = true;
            this._editComboDensity.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboDensity.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboDensity.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboDensity.TextBox.Name = "_textBoxValue";
            this._editComboDensity.TextBox.OperationMode = OperationMode.Double;
            this._editComboDensity.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboDensity.TextBox.Size = new System.Drawing.Size(106, 20);
            this._editComboDensity.TextBox.TabIndex = 0;
            this._editComboDensity.TextBox.ValidationMode = ValidationMode.OnLostFocus;
            this._editComboDensity.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboDensity.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboDensity.WidthPercentageTextBox = 65F;
            this._editComboDensity.TextBoxMouseDownEvent += new EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editCombo_TextBoxMouseDownEvent);
            this._editComboDensity.OnInvalidValue += new NumericTextBoxControl.OnInvalidValueHandler(this.EditComboDensity_OnInvalidValue);
            this._editComboDensity.OnValueChanged += new NumericTextBoxControl.OnValueChangedHandler(this.EditCombo_OnValueChanged);
            // 
            // _comboBoxMaterial
            // 
            this._comboBoxMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._comboBoxMaterial.DisplayMember = "Text";
            this._comboBoxMaterial.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this._comboBoxMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxMaterial.FormattingEnabled = true;
            this._comboBoxMaterial.ItemHeight = 14;
            this._comboBoxMaterial.Location = new System.Drawing.Point(105, 243);
            this._comboBoxMaterial.Margin = new System.Windows.Forms.Padding(0);
            this._comboBoxMaterial.Name = "_comboBoxMaterial";
            this._comboBoxMaterial.Size = new System.Drawing.Size(164, 20);
            this._comboBoxMaterial.TabIndex = 34;
            this._comboBoxMaterial.SelectedIndexChanged += new System.EventHandler(this._comboBoxMaterial_SelectedIndexChanged);
            this._comboBoxMaterial.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            // 
            // _labelCalMode
            // 
            this._labelCalMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelCalMode.AutoSize = true;
            this._labelCalMode.Location = new System.Drawing.Point(13, 26);
            this._labelCalMode.Name = "_labelCalMode";
            this._labelCalMode.Size = new System.Drawing.Size(89, 13);
            this._labelCalMode.TabIndex = 35;
            this._labelCalMode.Text = "Calculate Using :";
            this._labelCalMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _tableLayoutCalMode
            // 
            this._tableLayoutCalMode.ColumnCount = 2;
            this._tableLayoutCalMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this._tableLayoutCalMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this._tableLayoutCalMode.Controls.Add(this._radioDensity, 1, 0);
            this._tableLayoutCalMode.Controls.Add(this._radioMass, 0, 0);
            this._tableLayoutCalMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutCalMode.Location = new System.Drawing.Point(105, 22);
            this._tableLayoutCalMode.Margin = new System.Windows.Forms.Padding(0);
            this._tableLayoutCalMode.Name = "_tableLayoutCalMode";
            this._tableLayoutCalMode.RowCount = 1;
            this._tableLayoutCalMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutCalMode.Size = new System.Drawing.Size(164, 22);
            this._tableLayoutCalMode.TabIndex = 36;
            // 
            // _radioDensity
            // 
            this._radioDensity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._radioDensity.AutoSize = true;
            this._radioDensity.Location = new System.Drawing.Point(76, 3);
            this._radioDensity.Name = "_radioDensity";
            this._radioDensity.Size = new System.Drawing.Size(85, 16);
            this._radioDensity.TabIndex = 1;
            this._radioDensity.TabStop = true;
            this._radioDensity.Text = "Density";
            this._radioDensity.UseVisualStyleBackColor = true;
            this._radioDensity.Click += new System.EventHandler(this._radioDensity_Click);
            // 
            // _radioMass
            // 
            this._radioMass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._radioMass.AutoSize = true;
            this._radioMass.Location = new System.Drawing.Point(3, 3);
            this._radioMass.Name = "_radioMass";
            this._radioMass.Size = new System.Drawing.Size(67, 16);
            this._radioMass.TabIndex = 0;
            this._radioMass.TabStop = true;
            this._radioMass.Text = "Mass";
            this._radioMass.UseVisualStyleBackColor = true;
            this._radioMass.Click += new System.EventHandler(this._radioMass_Click);
            // 
            // _labelMass
            // 
            this._labelMass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelMass.AutoSize = true;
            this._labelMass.Location = new System.Drawing.Point(13, 224);
            this._labelMass.Name = "_labelMass";
            this._labelMass.Size = new System.Drawing.Size(89, 13);
            this._labelMass.TabIndex = 37;
            this._labelMass.Text = "Mass :";
            this._labelMass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PrismView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this._tableLayoutPrism);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PrismView";
            this.Size = new System.Drawing.Size(279, 294);
            this._tableLayoutPrism.ResumeLayout(false);
            this._tableLayoutPrism.PerformLayout();
            this._tableLayoutCalMode.ResumeLayout(false);
            this._tableLayoutCalMode.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
