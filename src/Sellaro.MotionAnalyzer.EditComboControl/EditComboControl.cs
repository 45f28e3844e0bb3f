/*
 * Keeps a Parameter holding a value, entity ID and unit ID, shows the value in a numeric text box,
 * and shows the unit in a label that swaps with a unit drop-down while the mouse is over it.
 * InitializeParameter must run before most members, because they read _param. When a unit is
 * committed, UpdateTextBoxValue converts the stored value from _previousUnitID to the new unit,
 * and the selection event is then raised with the shared static EventInformation.param. A static
 * reload event lets ReloadComboBox rebuild the unit list of every live instance. Values out of
 * focus are rounded for display, and entering the box shows the full value.
 */
#region "References"
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using Sellaro.MotionAnalyzer;
using Sellaro.MotionAnalyzer.NumericTextBoxLibrary;
using Sellaro.MotionAnalyzer.Parameters;
#endregion

namespace Sellaro.MotionAnalyzer.EditComboControl
{
    /// <summary>
    /// Raised after a unit is committed; param is always the shared static EventInformation.param,
    /// refilled before each raise.
    /// </summary>
    public delegate void EditCombo_ComboBoxSelectionChange(object sender, EventInformation param);
    public delegate void EditCombo_TextBoxMouseDownEventHandler();
    /// <summary>
    /// User control to display value,units. This user control displays a textbox and a comboBox for units.
    /// The comboBox is shown only while the mouse is over the unit label. The main function of this
    /// user control is to allow the user to enter the value and select the units to modify the value. 
    /// When user changes the unit, the user control correspondingly converts the current value. 
    /// </summary>
    public partial class EditComboControl : UserControl
    {
        /// <summary>
        /// This method initializes the user control class.
        /// </summary>
        public EditComboControl()
        {
            InitializeComponent();
            _currentUnitLabel.ForeColor = Color.DarkRed;
            boolComboBoxSelChange = false;
            _isInvalidValue = false;
            // Each instance subscribes to the static reload event here, and the Dispose override
            // unsubscribes it, so the static event does not keep disposed controls reachable.
            EditCombo_ReloadComboBox += new OnEditCombo_ComboBoxReload(OnEditCombo_ComboBoxReloading);
        }
        /// <summary>
        /// To reload customized unit control values on units customization change
        /// </summary>
        public static void ReloadComboBox()
        {
            // The event is null when no instance is subscribed; otherwise every subscribed
            // instance reloads on the calling thread.
            if (EditCombo_ReloadComboBox != null)
                EditCombo_ReloadComboBox();
        }
        /// <summary>
        /// A public property for width of the textbox in the current user control
        /// </summary>
        [ 
		System.ComponentModel.Browsable(true)]
        public float WidthPercentageTextBox
        {
            get
            {
                // Column 0 holds the text box, column 1 the unit panel; both are percent columns
                // (65/35 by default).
                ColumnStyle colWidthTextBox = _tableLayoutPanel.ColumnStyles[0];
                return colWidthTextBox.Width;
            }
            set
            {
                ColumnStyle colWidthTextBox = _tableLayoutPanel.ColumnStyles[0];
                colWidthTextBox.Width = value;

                colWidthTextBox = _tableLayoutPanel.ColumnStyles[1];
                // Column 1 gets the remainder so the two percentages sum to 100; setting 70 gives
                // a 70/30 split.
                colWidthTextBox.Width = 100 - value;
            }
        }
        /// <summary>
        /// Sets the transparency of the control 
        /// </summary>
        [ 
		System.ComponentModel.Browsable(true),
		System.ComponentModel.DefaultValue(false)]
        public bool Tranparency
        {
            get
            {
                // When true, the read-only label replaces the text box; TextFormatOutOfFocus and
                // the focus handlers keep the label text in step.
                return _textLabel.Visible;
            }
            set
            {
                _textLabel.Visible = value;
                _textBoxValue.Visible = !value;
            }
        }
        /// <summary>
        /// A public property for width of the comboBox in the current user control
        /// </summary>
        [ 
		System.ComponentModel.Browsable(true)]
        public float WidthPercentageComboBox
        {
            get
            {
                // There is no setter; the combo column changes only through
                // WidthPercentageTextBox.
                ColumnStyle colWidthTextBox = _tableLayoutPanel.ColumnStyles[1];
                return colWidthTextBox.Width;
            }
        }
        
        /// <summary>
        /// A public property that defines the color of the textbox when it is in ReadOnly mode
        /// </summary>
        [ 
		System.ComponentModel.Browsable(true)]
        public Color ReadOnlyColor
        {
            get
            {
                return _readOnlyColor;
            }
            set
            {
                // Only stored here; it is applied by the ReadOnly setter, OnPaint and the Leave
                // handler.
                _readOnlyColor = value;
            }
        }
        /// <summary>
        /// A public property to enable or disable the ReadOnly mode
        /// </summary>
        [ 
		System.ComponentModel.Browsable(true)]
        public bool ReadOnly
        {
            get
            {
                return _textBoxValue.ReadOnly;
            }
            set
            {
                _textBoxValue.ReadOnly = value;

                // Switches between the read-only color and the stored default so that leaving
                // read-only mode restores the caller's color.
                if (value)
                {
                    _textBoxValue.BackColor = _readOnlyColor;
                }
                else
                {
                    _textBoxValue.BackColor = _defaultTextBoxBackColor;
                }
            }
        }
        /// <summary>
        /// Sets and returns the border style of the edit control
        /// </summary>
        [ 
		System.ComponentModel.Browsable(true)]
        public BorderStyle TextBoxBorderStyle
        {
            get
            {
                return _textBoxValue.BorderStyle;
            }
            set
            {
                _textBoxValue.BorderStyle = value;
            }
        }
        /// <summary>
        /// A property that defines the Backcolor of the Textbox
        /// </summary>
        [ 
		System.ComponentModel.Browsable(true)]
        public Color TextBoxBackColor
        {
            get
            {
                // Returns the stored default, not the box's current color, which may be the
                // read-only color.
                return _defaultTextBoxBackColor;
            }
            set
            {
                _textBoxValue.BackColor = value;
                // Stored so that the ReadOnly setter and OnPaint can restore this color after
                // read-only mode ends.
                _defaultTextBoxBackColor = value;
            }
        }
        /// <summary>
        /// get the associated NumericTextBox contained in the EditComboControl
        /// this property include the IDE setting
        /// </summary>
        [ 
		System.ComponentModel.Browsable(true),
        System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public NumericTextBoxControl TextBox
        {
            get
            {
                return _textBoxValue;
            }
            set
            {
                _textBoxValue = value;
            }
        }

        #region "Public Methods"
        /// <summary>
        /// Get the current Entity ID for the parameter
        /// </summary>
        public int EntityID
        {
            get
            {
                // Needs InitializeParameter to have run first.
                return _param.EntityID;
            }
        }
        /// <summary>
        /// Get the current parameter
        /// </summary>
        public Parameter GetParameter()
        {
            // _previousUnitID follows every unit conversion, while _param.UnitID changes only on
            // initialization or SetParameterValue, so the unit is synced here. The returned object
            // is the control's own instance, not a copy.
            _param.UnitID = _previousUnitID;
            return _param;
        }
        /// <summary>
        /// Initializing the control with the value and ceontrol ID's 
        /// </summary>
        /// <param name="val"></param>
        /// <param name="entityId"></param>
        /// <param name="unitId"></param>
        public void InitializeParameter(double val, int entityId, int unitId)
        {
            // Initialize the parameter
            if (_param == null)
                _param = new Parameter(val, entityId, unitId);
            else
            {
                // An existing Parameter is reused, so references returned earlier by GetParameter
                // see the new values.
                _param.NumericValue = val;
                _param.EntityID = entityId;
                _param.UnitID = unitId;
            }
            // Load the units on the control
            loadUnitsCombo();

            // Set the values for the controls
            _comboBoxUnit.SelectedItem = UnitData.GetEntity(_param.EntityID).GetUnit(_param.UnitID).UnitName;
            // Shows the rounded display format, and SetPreviousText records the new text in the
            // numeric box.
            TextFormatOutOfFocus(_param.NumericValue);
            SetPreviousText();

            // unit ID
            _previousUnitID = _param.UnitID;

            // Current Unit Label
            _currentUnitLabel.Text = (string)_comboBoxUnit.SelectedItem;
        }
        /// <summary>
        /// Set the value on the control
        /// </summary>
        /// <param name="value"></param>
        public void SetValue(double value)
        {
            // Stored as given, taken to be in the unit currently shown, with no conversion and no
            // change to _param.UnitID.
            _param.NumericValue = value ;
            TextFormatOutOfFocus(value);
        }
        /// <summary>
        /// Set the SI value on the control
        /// </summary>
        /// <param name="value"></param>
        public void SetSIValue(double value)
        {
            // Converts from the entity's SI default unit into the unit currently shown
            // (_previousUnitID) before storing and displaying.
            _param.NumericValue = _unitConverter.ConvertUnit(value, _param.EntityID, UnitData.GetEntity(_param.EntityID).GetDefaultUnitID(UnitConst.SI_SYSTEM), _previousUnitID);
            TextFormatOutOfFocus(_param.NumericValue);
        }
        /// <summary>
        /// Sets the parameter
        /// </summary>
        /// <param name="paramValue"></param>
        public void SetParameterValue(Parameter paramValue)
        {
            // EntityID is compared before EqualTo overwrites it; the unit list is rebuilt only
            // when the entity changes, because units come from the entity.
            if (_param.EntityID != paramValue.EntityID)
            {
                _param.EqualTo(paramValue);
                loadUnitsCombo();
            }
            else 
            {
                _param.EqualTo(paramValue);
            }

            // While the box has focus, its text is replaced only when it fails to parse or parses
            // to a different number, so text the user is typing is left alone when it already
            // equals the value. For example, "1.50" stays when the new value is 1.5. The
            // replacement is the full ToString form, not the rounded one.
            if (_textBoxValue == this.ActiveControl)
            {
                double dVal = -1;
                bool bRetValue = double.TryParse(_textBoxValue.Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent, Thread.CurrentThread.CurrentCulture.NumberFormat, out dVal); 
                if (_param.NumericValue != dVal || !bRetValue)
                {
                    _textBoxValue.Text = _param.NumericValue.ToString();
                    _textLabel.Text = _textBoxValue.Text;
                }
            }
            else
            {
                // Without focus, the rounded display format is used.
                TextFormatOutOfFocus(_param.NumericValue);
            }
            _comboBoxUnit.SelectedItem = UnitData.GetEntity(_param.EntityID).GetUnit(_param.UnitID).UnitName;
            // Later conversions start from the incoming unit.
            _previousUnitID = _param.UnitID;
            _currentUnitLabel.Text = (string)_comboBoxUnit.SelectedItem;
        }
        /// <summary>
        /// Sets the Ientity parameter
        /// </summary>
        /// <param name="paramValue"></param>
        public void SetParameterValue(IParameter paramValue)
        {
            // Same steps as the Parameter overload, taking an IParameter source.
            if (_param.EntityID != paramValue.EntityID)
            {
                _param.EqualTo(paramValue);
                loadUnitsCombo();
            }
            else
            {
                _param.EqualTo(paramValue);
            }

            if (_textBoxValue == this.ActiveControl)
            {
                double dVal = -1;
                bool bRetValue = double.TryParse(_textBoxValue.Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent, Thread.CurrentThread.CurrentCulture.NumberFormat, out dVal);
                if (_param.NumericValue != dVal || !bRetValue)
                {
                    _textBoxValue.Text = _param.NumericValue.ToString();
                    _textLabel.Text = _textBoxValue.Text;
                }
            }
            else
            {
                TextFormatOutOfFocus(_param.NumericValue);
            }
            _comboBoxUnit.SelectedItem = UnitData.GetEntity(_param.EntityID).GetUnit(_param.UnitID).UnitName;
            _previousUnitID = _param.UnitID;
            _currentUnitLabel.Text = (string)_comboBoxUnit.SelectedItem;
        }
        /// <summary>
        /// Sets the previous value
        /// </summary>
        public void SetPreviousText()
        {
            // Set the Previous Value. Indirectly this updates the cursor position.
            _textBoxValue.SetPrevText();
        }
        /// <summary>
        /// Loads the units for the current control
        /// </summary>
        public void loadUnitsCombo()
        {
            // The name list and the name-to-ID map are cleared together so they stay parallel.
            _comboBoxDataUnitsCollection.Clear();
            _comboBoxUnit.Items.Clear();

            float widthTemp = 0;
            // A Graphics from the combo lets unit names be measured in the combo's own font.
            Graphics graphics = _comboBoxUnit.CreateGraphics();

            // Loops once over each unit of the current entity; with no units, both lists stay
            // empty and DropDownWidth becomes 0.
            for (int count = 0; count <= UnitData.GetEntity(_param.EntityID).GetCount() - 1 ; count++)
            {
                string unitNameTemp = UnitData.GetEntity(_param.EntityID).GetUnitAtIndex(count).UnitName;
                _comboBoxUnit.Items.Add(unitNameTemp);
                // Dictionary.Add throws ArgumentException if two units of the entity share a name.
                _comboBoxDataUnitsCollection.Add(UnitData.GetEntity(_param.EntityID).GetUnitAtIndex(count).UnitName, UnitData.GetEntity(_param.EntityID).GetUnitAtIndex(count).UnitID);

                // current string width
                SizeF stringsize = graphics.MeasureString(unitNameTemp, _comboBoxUnit.Font).ToSize();
                // Keeps the widest name; ToSize truncates each measured width to whole pixels.
                if (widthTemp < stringsize.Width)
                    widthTemp = stringsize.Width;
            }
            graphics.Dispose();
            // The drop-down is made as wide as the widest unit name.
            _comboBoxUnit.DropDownWidth = (int)widthTemp;
        }
        /// <summary>
        /// Sets the ComboBox to a particular Unit 
        /// </summary>
        /// <param name="UnitID"></param>
        public void SetComboBoxUnit(int UnitID)
        {
            // Returns without change when the entity has no such unit, or when its ID or name is
            // missing from the loaded list.
            Unit iUnit = UnitData.GetEntity(_param.EntityID).GetUnit(UnitID);
            if (iUnit == null)
                return;
            if ((!_comboBoxDataUnitsCollection.ContainsValue(iUnit.UnitID)) || (!_comboBoxDataUnitsCollection.ContainsKey (iUnit.UnitName)))
                return ;

            _comboBoxUnit.SelectedItem = iUnit.UnitName.ToString();
            // Setting SelectedItem in code does not raise SelectionChangeCommitted, so the handler
            // is called directly to run the conversion and raise the selection event, with null
            // event args.
            SelectionChangeCommittedComboBoxUnit(this, null); 
        }
        #endregion

        #region "Private methods and variables"
        /// <summary>
        /// Maps each unit name shown in the combo to its unit ID.
        /// </summary>
        private Dictionary<string, int> _comboBoxDataUnitsCollection = new Dictionary<string, int>();
        /// <summary>
        /// Null until InitializeParameter runs.
        /// </summary>
        private Parameter _param;                                       // current parameter
        private UnitConverter _unitConverter = new UnitConverter();
        /// <summary>
        /// The unit the shown value is currently expressed in.
        /// </summary>
        private int _previousUnitID;                                    // Previous Unit ID
        /// <summary>
        /// Set by the invalid-value handler and cleared by the value-changed handler;
        /// textBoxValue_Enter reads it.
        /// </summary>
        private bool _isInvalidValue;
        private Color _readOnlyColor = Color.WhiteSmoke;
        private Color _defaultTextBoxBackColor = SystemColors.Window;
        /// <summary>
        /// True only while SelectionChangeCommittedComboBoxUnit runs.
        /// </summary>
        bool boolComboBoxSelChange;  // true if units is changed
        private void UpdateTextBoxValue()
        {
            // Returns when no units are loaded.
            if (_comboBoxDataUnitsCollection.Count == 0 || _comboBoxUnit.Items.Count == 0)
                return;
            // Stays -1 when the selected name is not in the map.
            int UnitNumber = -1;
            if (_comboBoxDataUnitsCollection.ContainsKey(((string)_comboBoxUnit.SelectedItem)))
                UnitNumber = _comboBoxDataUnitsCollection[(string)_comboBoxUnit.SelectedItem];

            double currentConvFactor = _unitConverter.GetConversionFactor(_param.EntityID, UnitNumber);
            double previousConvFactor = _unitConverter.GetConversionFactor(_param.EntityID, _previousUnitID);
            // Ratio of the new unit's conversion factor to the old one's, written on the shared
            // EventInformation even when the unit is unchanged (the ratio is then 1). Factors 1000
            // and 1 give 1000.
            EventInformation.param.ConversionFactor = currentConvFactor / previousConvFactor;

            // only if the unitId has changed
            if ( (_previousUnitID != UnitNumber) && (_textBoxValue.Text != "") )
            {
                double preConvertedValue = _unitConverter.ConvertUnit(_param.NumericValue, _param.EntityID, _previousUnitID, UnitNumber);
                _param.NumericValue = preConvertedValue;
                TextFormatOutOfFocus(preConvertedValue);
                SetPreviousText();
                _previousUnitID = UnitNumber;  // Store previous Unit ID As a local member
            }
            else if (_previousUnitID != UnitNumber)
            {
                _param.NumericValue = _unitConverter.ConvertUnit(_param.NumericValue, _param.EntityID, _previousUnitID, UnitNumber);
                _previousUnitID = UnitNumber;
            }
        }
        #endregion 
        #region "Event Handlers"
        /// <summary>
        /// This method resizes the "current unit labels" to have the same "size" and "location" as
        /// the combobox. 
        /// </summary>
        private void EditComboControl_Load(object sender, EventArgs e)
        {
            // Size
            _currentUnitLabel.Size = _comboBoxUnit.Size;

            // Location
            _currentUnitLabel.Location = _comboBoxUnit.Location;

            //Hide the combobox, leaving the label visible.
            _comboBoxUnit.Hide();
        }
        /// <summary>
        /// Runs on a user commit or from SetComboBoxUnit. It converts the value, restores the label
        /// view, then publishes the parameter through the shared EventInformation.
        /// </summary>
        private void SelectionChangeCommittedComboBoxUnit(object sender, EventArgs e)
        {
            boolComboBoxSelChange = true;
            _currentUnitLabel.Text = (string)_comboBoxUnit.SelectedItem;
            UpdateTextBoxValue();


            // Show the label, hiding the combobox
            _currentUnitLabel.Show();
            _comboBoxUnit.Hide();

            // Clears any text selection left in the value box.
            _textBoxValue.SelectionStart = 0;
            _textBoxValue.SelectionLength = 0;

            // The shared object is filled only when there are subscribers. It is reused by every
            // instance, so its contents change on the next raise.
            if ( OnEditCombo_ComboBoxSelectionChange != null )
            {
                EventInformation.param._parameter.EqualTo(_param);
                EventInformation.param._parameter.UnitID = _previousUnitID;
                double shownValue;
                // The reported value comes from the box text. Empty text gives 0; text that fails
                // to parse leaves the copied _param value. These parse flags also accept thousands
                // separators and spaces, unlike the other parses.
                if (_textBoxValue.Text == "")
                    EventInformation.param._parameter.NumericValue = 0;
                else if (double.TryParse(_textBoxValue.Text, NumberStyles.Float | NumberStyles.AllowThousands, Thread.CurrentThread.CurrentCulture.NumberFormat, out shownValue))
                    EventInformation.param._parameter.NumericValue = shownValue;
                OnEditCombo_ComboBoxSelectionChange(sender, EventInformation.param);
            }
            boolComboBoxSelChange = false;
        }
        private void OnKeyPressUnitTextBox( object sender, KeyPressEventArgs e )
        {
            // Allows digits (any Unicode numeric character), control keys such as backspace, and
            // the current culture's decimal separator and negative sign. Every other key is
            // swallowed by Handled.
            if (Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
                return;

            if (Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator.Contains(e.KeyChar.ToString()))
                return;
            if (Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign.Contains(e.KeyChar.ToString()))
                return;
            e.Handled = true;

        }
        private void OnMouseEnterUnitLabel(object sender, EventArgs e)
        {
            // Hovering the label swaps it for the combo; leaving the combo or committing a unit
            // swaps them back.
            _comboBoxUnit.Show();
            _currentUnitLabel.Hide();
        }
        private void OnMouseLeaveComboUnits(object sender, EventArgs e)
        {
            _currentUnitLabel.Show();
            _comboBoxUnit.Hide();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // Reapplied on each paint, so the color follows ReadOnly even when it is changed
            // directly on the exposed TextBox.
            if (_textBoxValue.ReadOnly)
            {
                _textBoxValue.BackColor = _readOnlyColor;
            }
            else
            {
                _textBoxValue.BackColor = _defaultTextBoxBackColor;
            }
            base.OnPaint(e);
        }
        private void TextBox_OnInvalidValue()
        {
            // Subscribers run before the flag is set.
            if (OnInvalidValue != null)
                OnInvalidValue();
            _isInvalidValue = true;
        }
        private void _textBoxValue_Leave(object sender, EventArgs e)
        {
            // Reapplies the read-only color when focus leaves.
            if (_textBoxValue.ReadOnly)
            {
                _textBoxValue.BackColor = _readOnlyColor;
            }
        }
        private void TextBox_OnValueChanged()
        {
            double value;
            // _param changes only when the text parses; the invalid flag is cleared either way.
            if (double.TryParse(_textBoxValue.Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent, Thread.CurrentThread.CurrentCulture.NumberFormat, out value))
                _param.NumericValue = value;
            _isInvalidValue = false;
            if (OnValueChanged != null)
                OnValueChanged();
        }
        private void TextFormatOutOfFocus( double value )
        {
            // && binds before ||. Magnitudes strictly between 0.00001 and 100000, or exactly 0,
            // get up to five decimals, so 1234.567891 shows 1234.56789. Everything else uses
            // two-decimal scientific notation, so 100000 shows 1.00E+005.
            if ( Math.Abs(value) > 0.00001 && Math.Abs(value) < 100000 || Math.Abs(value) == 0)
                _textBoxValue.Text = String.Format(Thread.CurrentThread.CurrentCulture.NumberFormat, "{0:0.#####}", value);
            else
                _textBoxValue.Text = String.Format(Thread.CurrentThread.CurrentCulture.NumberFormat, "{0:E2}", value);

            // The label mirrors the box for transparency mode.
            _textLabel.Text = _textBoxValue.Text;
        }
        private void EditComboControl_Validated(object sender, System.EventArgs e)
        {            
            double dVal = 0;
            bool bRetValue = double.TryParse(_textBoxValue.Text,
                NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent,
                Thread.CurrentThread.CurrentCulture.NumberFormat, out dVal);

            // Reformats the parsed text after validation; text that fails to parse is left as
            // typed.
            if (bRetValue)
            {
                TextFormatOutOfFocus(dVal);
                SetPreviousText();
            }
        }
        public delegate void OnEditCombo_ComboBoxReload();
        /// <summary>
        /// Static, so a single ReloadComboBox call reaches every subscribed instance.
        /// </summary>
        public static event OnEditCombo_ComboBoxReload EditCombo_ReloadComboBox;
        public void OnEditCombo_ComboBoxReloading()
        {
            // Does nothing before InitializeParameter has run.
            if (_param != null)
            {
                loadUnitsCombo(); // Let's refresh this.
                Unit unitData = UnitData.GetEntity(_param.EntityID).GetUnit(_param.UnitID);
                if (unitData != null)
                {
                    // Reselects by _param.UnitID, not _previousUnitID; if that unit no longer
                    // exists, nothing is selected. The unit label is not changed.
                    _comboBoxUnit.SelectedItem = unitData.UnitName;
                }
            }
        }
        [Browsable(true)]
        public event EditCombo_ComboBoxSelectionChange OnEditCombo_ComboBoxSelectionChange;
        [Browsable(true)]
        public event EditCombo_TextBoxMouseDownEventHandler TextBoxMouseDownEvent;
        #endregion
		#region "Events"
		/// <summary>
		/// Forwarded from the inner numeric box.
		/// </summary>
		public event NumericTextBoxControl.OnValueChangedHandler OnValueChanged;
        public event NumericTextBoxControl.OnInvalidValueHandler OnInvalidValue;
        #endregion
		  private void textBoxValue_Enter(object sender, System.EventArgs e)
        {
            // On entry, the full-precision ToString form replaces the rounded one: 1.234567 shows
            // 1.23457 out of focus and 1.234567 here. After an invalid value, the text is kept so
            // the user can correct it.
            if (!_isInvalidValue)
            {
                if(_param!=null)
                {
                _textBoxValue.Text = _param.NumericValue.ToString();
                SetPreviousText();
                }
            }
            _textLabel.Text = _textBoxValue.Text;
        }
        private void _textBoxValue_MouseDown(object sender, MouseEventArgs e)
        {
            // Forwards mouse-down on the value box to subscribers.
            if(TextBoxMouseDownEvent!=null)
                TextBoxMouseDownEvent();
        }
    }
}
