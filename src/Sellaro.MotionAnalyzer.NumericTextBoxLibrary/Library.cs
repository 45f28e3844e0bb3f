using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;

namespace Sellaro.MotionAnalyzer.NumericTextBoxLibrary
{
    /// <summary>
    /// Type of Operation Mode. This controls what type of conversion takes when the focus in out of mask and on mask.
    /// </summary>
    public enum OperationMode
    {
        /// <summary>
        /// OP Mode is Integer
        /// </summary>
        IntegerValue = 0,
        /// <summary>
        /// OP Mode is double
        /// </summary>
        DoubleValue = 1,
        /// <summary>
        /// OP Mode is String
        /// </summary>
        TextValue = 2,
        // Other spellings the designers use for the same three modes; NONE marks read-only boxes,
        // whose text needs no checking.
        Integer = IntegerValue,
        INTEGERONLY = IntegerValue,
        Double = DoubleValue,
        DOUBLEONLY = DoubleValue,
        Distance = DoubleValue,
        RealNumber = DoubleValue,
        NumericText = DoubleValue,
        String = TextValue,
        ALPHABETSONLY = TextValue,
        NONE = TextValue,
    }

    /// <summary>
    /// Validation Mode - This controls when the validation should take place.
    /// Either as soon as value changes or just when focus is lost.
    /// </summary>
    public enum ValidationMode
    {
        /// <summary>
        /// Checks run after a typing pause or on Enter, and leaving with an invalid value keeps
        /// focus in the box.
        /// </summary>
        On_Change = 0,
        /// <summary>
        /// Leaving the box only updates the error marker and never blocks the focus change.
        /// </summary>
        On_Lose_Focus = 1,
        // Other spellings the designers use: the range checks run on change, and read-only or
        // unchecked boxes never hold the focus.
        Range = On_Change,
        RangeValidation = On_Change,
        RestrictPartially = On_Change,
        OnLostFocus = On_Lose_Focus,
        None = On_Lose_Focus,
        NONE = On_Lose_Focus,
        Disabled = On_Lose_Focus,
    }

    /// <summary>
    /// Custom derived TextBox - With the name NumericTextBoxControl,
    /// which will take in only either double or ints
    /// </summary>
    public class NumericTextBoxControl : TextBox
    {
        /// <summary>
        /// Raised from CallEvent with no arguments. Read Text to get the value.
        /// </summary>
        public delegate void OnInvalidValueHandler();

        /// <summary>
        /// Declaration of Invalid Value Event. 
        /// This event occurs when the user inputs a wrong value or inside the textbox.
        /// </summary>
        [Browsable(true)]
        public event OnInvalidValueHandler OnInvalidValue;

        /// <summary>
        /// Raised only for a valid value that differs from the last one reported.
        /// </summary>
        public delegate void OnValueChangedHandler();

        /// <summary>
        /// Declaration of Value Changed Event. 
        /// This event occurs when the user inputs a correct value (within a particular range).
        /// </summary>
        [Browsable(true)]
        public event OnValueChangedHandler OnValueChanged;

        /// <summary>
        /// Op Mode - This deals to what mode the textbox operates within.
        /// </summary>
        private OperationMode _OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.TextValue;

        /// <summary>
        /// Minimum value the TextBox can take if user selected OperationMode as DoubleValue
        /// </summary>
        private double _dblMinValue = double.MinValue;
        /// <summary>
        /// Maximum value the TextBox can take if user selected OperationMode as DoubleValue
        /// </summary>
        private double _dblMaxValue = double.MaxValue;
        /// <summary>
        /// Minimum value the TextBox can take if user selected OperationMode as IntegerValue
        /// </summary>
        private double _intMinValue = int.MinValue;
        /// <summary>
        /// Maximum value the TextBox can take if user selected OperationMode as IntegerValue
        /// </summary>
        private double _intMaxValue = int.MaxValue;

        /// <summary>
        /// Applies to both numeric modes. Default true.
        /// </summary>
        private bool _isZeroAllowed = true;

        /// <summary> The timer that runs according to the time interval </summary>
        private System.Windows.Forms.Timer _timer;

        /// <summary>
        /// Optional. When null, no marker is shown in lose-focus mode.
        /// </summary>
        private ErrorProvider _ErrorProvider;

        /// <summary>
        /// Validation Mode - This deals to when the textbox value should be validated.
        /// </summary>
        private ValidationMode _ValidationMode;

        /// <summary>
        /// Background color used while the control has focus and focus highlight is enabled
        /// </summary>
        private System.Drawing.Color _focusHighlightColor = Color.White;
        /// <summary>
        /// Text color used while the control has focus and focus highlight is enabled
        /// </summary>
        private System.Drawing.Color _focusHighlightTextColor = Color.Black;

        /// <summary> Whether the focus highlight colors are applied </summary>
        private bool _focusHighlightEnabled = false;

        /// <summary> Stores previous text </summary>
        private string sPrevText;

        /// <summary> Store the previous background color of the control </summary>
        private Color _lastBackColor = Color.Empty;
        /// <summary> Store the text color of the control </summary>
        private Color _lastTextColor = Color.Empty;

        /// <summary>
        /// _timerInterval
        /// </summary>
        private const int _timerInterval = 1000;
        /// <summary>
        /// Constructor - Used to attach the handlers
        /// </summary>
        public NumericTextBoxControl()
        {

            // Required for Validating to be raised when focus leaves the box.
            CausesValidation = true;
            Validating += new System.ComponentModel.CancelEventHandler(this.TextBox_Validation);
            KeyPress += new KeyPressEventHandler(NumericTextBox_KeyPress);
            TextChanged += new EventHandler(NumericTextBox_TextChanged);
        }

        /// <summary>
        /// Check If the value entered is valid.
        /// </summary>
        bool IsValid()
        {
            bool isValid = false;
            // Empty text is invalid in the numeric modes and also in text mode, so clearing the
            // box raises the invalid event.
            if (Text == "")
            {
                isValid = false;
            }
            else if (_OperationMode == Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.DoubleValue)
            {
                try
                {
                    if (!_isZeroAllowed)
                    {
                        // When zero is disallowed, any spelling of zero ("0", "0.0", "-0") is
                        // rejected before the range test, even if zero lies inside the limits.
                        if (double.Parse(Text, NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent |
                            NumberStyles.AllowLeadingSign, Thread.CurrentThread.CurrentCulture.NumberFormat) == 0)
                        {
                            return false;
                        }
                    }

                    // Parsing uses the current thread culture, so "1,5" is one and a half under a
                    // comma-decimal culture but fails to parse under an invariant-style one.
                    // Exponent text such as "1e3" is accepted and gives 1000.
                    if (double.Parse(Text, NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent |
                        NumberStyles.AllowLeadingSign, Thread.CurrentThread.CurrentCulture.NumberFormat) < _dblMinValue ||
                        double.Parse(Text, NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent |
                        NumberStyles.AllowLeadingSign, Thread.CurrentThread.CurrentCulture.NumberFormat) > _dblMaxValue)
                    {
                        isValid = false;
                    }
                    else
                    {
                        isValid = true;
                    }
                }
                catch (System.Exception)
                {
                    isValid = false;
                }
            }
            else if (_OperationMode == Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.IntegerValue)
            {
                try
                {
                    if (!_isZeroAllowed)
                    {
                        // Zero is checked the same way as in double mode. A parse failure here
                        // also falls through to the catch.
                        if (int.Parse(Text, NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent |
                            NumberStyles.AllowLeadingSign, Thread.CurrentThread.CurrentCulture.NumberFormat) == 0)
                        {
                            return false;
                        }
                    }

                    // With AllowDecimalPoint, int.Parse accepts "12.0" as 12 but throws on "12.5",
                    // and it throws on values outside the int range. Both cases reach the catch
                    // and count as invalid.
                    if (int.Parse(Text, NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent |
                        NumberStyles.AllowLeadingSign, Thread.CurrentThread.CurrentCulture.NumberFormat) < _intMinValue ||
                        int.Parse(Text, NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent |
                        NumberStyles.AllowLeadingSign, Thread.CurrentThread.CurrentCulture.NumberFormat) > _intMaxValue)
                    {
                        isValid = false;
                    }
                    else
                    {
                        isValid = true;
                    }
                }
                catch (System.Exception)
                {
                    isValid = false;
                }
            }
            else if (_OperationMode == Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.TextValue)
            {
                // Text mode accepts any non-empty text without checking limits.
                isValid = true;
            }
            return isValid;
        }


        /// <summary>
        /// Checks whether the text has changed since the last call and invokes the correct user handler
        /// </summary>
        void CallEvent()
        {
            // Events fire only when the text differs from what was last reported. Pressing Enter
            // twice, or a timer tick after Enter, on the same text raises nothing the second time.
            if (sPrevText == Text)
            {
                //No text changes
                return;
            }

            if (IsValid())
            {
                if (OnValueChanged != null)
                {
                    OnValueChanged();
                }
            }
            else
            {
                if (OnInvalidValue != null)
                {
                    OnInvalidValue();
                }
            }
            // The text is recorded after the handlers run, so a handler that changes Text causes
            // the new text to be compared against the older value on the next call.
            sPrevText = Text;
        }

        /// <summary>
        /// Setting the sPrevText
        /// </summary>
        public void SetPrevText()
        {
            // Call this after setting Text from code to mark that value as already reported, so
            // the pause timer or Enter does not raise an event for it.
            sPrevText = Text;
        }

        /// <summary>
        /// Text changed function with the timer to make sure the text has stayed unchanged for
        /// a particular period of time before the value is checked.
        /// </summary>
        void NumericTextBox_TextChanged(object sender, EventArgs e)
        {
            // The pause timer only runs while the control is visible and enabled. Edits made while
            // it is hidden or disabled stop any pending check, so no event follows them.
            if (this.Visible && this.Enabled)
            {
                // The timer is created on first use and reused. Its one-second interval restarts
                // on every keystroke, so the check runs one second after the last change.
                if (_timer == null)
                {
                    _timer = new System.Windows.Forms.Timer();
                    _timer.Tick += new EventHandler(_timer_Tick);
                    _timer.Interval = _timerInterval;
                }
                // Stopping before starting resets the countdown. Without it, typing would not
                // extend the pause.
                _timer.Stop();
                _timer.Start();
            }
            else
            {
                if (_timer != null)
                    _timer.Stop();
            }
        }
        void _timer_Tick(object sender, EventArgs e)
        {
            // Stop first so that each pause produces a single check, not one per second.
            _timer.Stop();
            this.CallEvent();
        }
        /// <summary>
        /// This is to make sure on especially mask based modes the value lies within the limitation
        /// </summary>
        void NumericTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter triggers the check at once, and marking it handled prevents the beep or
            // default-button action.
            if (e.KeyChar == (char)Keys.Enter)
            {
                CallEvent();
                e.Handled = true;
                return;
            }
            if (_OperationMode == Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.DoubleValue)
            {
                // In double mode only digits, control keys such as Backspace, the culture decimal
                // separator and the culture negative sign get through. Exponent letters are
                // blocked while typing, although pasted text can still contain them.
                if (char.IsNumber(e.KeyChar) == false && char.IsControl(e.KeyChar) == false &&
                    Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator.Contains(e.KeyChar.ToString()) == false &&
                    Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign.Contains(e.KeyChar.ToString()) == false)
                {
                    //Only numbers allowed
                    e.Handled = true;
                }
            }
            else if (_OperationMode == Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.IntegerValue)
            {
                // In integer mode the negative sign is refused while the minimum is zero or above,
                // so a range of 0 to 100 cannot start with "-". Control keys pass so that editing
                // and paste shortcuts still work.
                if (Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign.Contains(e.KeyChar.ToString()))
                {
                    //Minus sign allowed only if min value is < 0
                    if (_intMinValue >= 0)
                    {
                        e.Handled = true;
                    }
                }
                else if (char.IsNumber(e.KeyChar) == false && char.IsControl(e.KeyChar) == false)
                {
                    //Only numbers allowed
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Check on Value change or on focus lost - used to deal with validation and error report
        /// </summary>

        #region Validation and Error showing

        private void TextBox_Validation(System.Object sender, System.ComponentModel.CancelEventArgs ce)
        {
            // In lose-focus mode the error marker is set or cleared, but focus is never held and
            // no event is raised.
            if (_ValidationMode == ValidationMode.On_Lose_Focus)
            {
                //Do our validations here in this case
                if (_OperationMode == Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.DoubleValue)
                {
                    double dblValue;
                    if (!double.TryParse(Text, NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent |
                            NumberStyles.AllowLeadingSign, Thread.CurrentThread.CurrentCulture.NumberFormat, out dblValue) ||
                            dblValue < _dblMinValue || dblValue > _dblMaxValue)
                    {

                        if (_ErrorProvider != null)
                            _ErrorProvider.SetError((this), "Value Should Lie between 0 - 100");

                    }
                    else
                    {

                        if (_ErrorProvider != null)
                            _ErrorProvider.Clear();

                    }



                }
                else if (_OperationMode == Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.IntegerValue)
                {
                    int intValue;
                    if (!int.TryParse(Text, NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent |
                            NumberStyles.AllowLeadingSign, Thread.CurrentThread.CurrentCulture.NumberFormat, out intValue) ||
                            intValue < _intMinValue || intValue > _intMaxValue)
                    {

                        if (_ErrorProvider != null)
                            _ErrorProvider.SetError((this), "Value Should Lie between 0 - 100");

                    }
                    else
                    {

                        if (_ErrorProvider != null)
                            _ErrorProvider.Clear();

                    }

                }
            }
            else if (_ValidationMode == ValidationMode.On_Change)
            {
                // In change mode an invalid value cancels validation, which keeps focus in the box
                // until the entry is valid.
                if (!IsValid())
                {
                    ce.Cancel = true;
                }
                // The event is raised here as well, so leaving the box reports a change that the
                // pause timer had not yet reported.
                CallEvent();

            } //End Validation mode
        } //End Validation event

        #endregion

        /// <summary>
        /// Operation Mode - a Property to control and understand the behavior of the control.
        /// </summary>
        #region Set & Get Op Mode

        [Category("My Properties"), Description("Set the Mode to Int, double or Text - Defualt is Text")]
        public OperationMode OperationMode
        {
            get
            {
                return _OperationMode;
            }

            set
            {
                // Changing the mode does not recheck the current text. The next pause, Enter or
                // focus loss applies the new rules.
                _OperationMode = value;
            }
        }
        #endregion

        /// <summary>
        /// Validation Mode - a Property to control and understand the time of validation of control.
        /// </summary>
        #region Set & Get Validation Mode

        [Category("My Properties"), Description("Set the Mode to Int, double or Text - Defualt is Text")]
        public ValidationMode ValidationMode
        {
            get
            {
                return _ValidationMode;
            }

            set
            {
                _ValidationMode = value;
            }
        }
        #endregion

        /// <summary>
        /// Maximum value if mode is double
        /// </summary>
        #region Set & Get Maximum Value - mode double

        [Category("My Properties"), Description("Maximum double Value - Ignored if Mode is Text or Int")]
        public double DoubleMaxValue
        {
            get
            {
                return _dblMaxValue;
            }
            set
            {
                // The limits are not checked against each other. If the minimum exceeds the
                // maximum, every value is invalid.
                _dblMaxValue = value;
            }
        }
        #endregion
        /// <summary>
        /// Minimim value if mode is double
        /// </summary>
        #region Set & Get Minimum Value - mode double

        [Category("My Properties"), Description("Minimum double Value - Ignored if Mode is Text or Int")]
        public double DoubleMinValue
        {
            get
            {
                return _dblMinValue;
            }
            set
            {
                _dblMinValue = value;
            }
        }


        #endregion

        /// <summary>
        /// Maximum value if mode is Int
        /// </summary>
        #region Set & Get Maximum Value - mode Int

        [Category("My Properties"), Description("Maximum Int Value - Ignored if Mode is Text or Double")]
        public double IntMaxValue
        {
            get
            {
                return _intMaxValue;
            }
            set
            {
                // Stored as a double but compared against an int parse result. A bound outside the
                // int range has no effect beyond the parse limit.
                _intMaxValue = value;

            }
        }


        #endregion
        /// <summary>
        /// Minimum value if mode is Int
        /// </summary>
        #region Set & Get Minimum Value - mode Int

        [Category("My Properties"), Description("Minimum Int Value - Ignored if Mode is Text or Double")]
        public double IntMinValue
        {
            get
            {
                return _intMinValue;
            }
            set
            {
                // A minimum of zero or more also blocks typing the negative sign in integer mode.
                _intMinValue = value;

            }
        }


        #endregion

        /// <summary>
        /// Error provider Property function
        /// </summary>
        #region Set & Get the error provider from the user form

        public ErrorProvider ErrorProvider
        {
            get
            {
                return _ErrorProvider;
            }
            set
            {
                _ErrorProvider = value;
            }
        }
        #endregion

        /// <summary>
        /// Is zero allowed property function
        /// </summary>

        #region Set & Get IsZeroAllowed
        [Category("My Properties"), Description("Is zero allowed for integer or double modes")]
        public bool IsZeroAllowed
        {
            get
            {
                return _isZeroAllowed;
            }
            set
            {
                _isZeroAllowed = value;
            }
        }
        #endregion
        /// <summary>
        /// Focus Highlight property functions - taken from the template.
        /// </summary>
        #region Focus Highlight Property functions.

        // flag to indicate whether FocusHighlightColor is used as background color to highlight text 
        // box when it has input focus; default value is false
        [DefaultValue(false), Category("Appearance"), Description("Indicates whether FocusHighlightColor is used as background color to highlight text box when it has input focus."), Browsable(true)]
        public bool FocusHighlightEnabled
        {
            get { return _focusHighlightEnabled; }
            set { _focusHighlightEnabled = value; }
        }

        // color used to highlight text box background when FocusHighlightEnabled is true
        [Category("Appearance"), Description("Indicates color used as background color to highlight text box when it has input focus and focus highlight is enabled."), Browsable(true)]
        public Color FocusHighlightColor
        {
            get { return _focusHighlightColor; }
            set
            {
                // Repainting only when focused keeps an unfocused box unchanged. The new colour
                // takes effect on the next focus gain.
                if (_focusHighlightColor != value)
                {
                    _focusHighlightColor = value;
                    // repaint control to highlight it with color, only if it has focus already
                    if (Focused)
                        Invalidate();
                }
            }
        }

        // color used to paint text when FocusHighlightEnabled is true
        [Category("Appearance"), Description("Indicates text color when it has input focus and focus highlight is enabled."), Browsable(true)]
        public Color FocusHighlightTextColor
        {
            get { return _focusHighlightTextColor; }
            set
            {
                if (_focusHighlightTextColor != value)
                {
                    _focusHighlightTextColor = value;
                    // repaint control if its currently focused with new text color setting
                    if (Focused)
                        Invalidate();
                }
            }
        }

        /// <summary> Windows messages used for focus hightlight </summary>
        private enum WINMSG
        {
            WM_ONFOCUS = 0x0007, // receive keyboard focus.
            WM_ONKILLFOCUS = 0x0008, // lose keyboard focus.
        }

        #endregion Focus Highlight Property functions.
        /// <summary>
        /// Window message Call function taken from the template.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // Colours are swapped before the base window procedure handles the focus message,
                // so the first paint already uses the highlight.
                case (int)WINMSG.WM_ONFOCUS:
                    // come in front
                    if (FocusHighlightEnabled && this.Enabled)
                    {
                        // The current colours are saved on every focus gain, so designer or
                        // runtime colour changes made while unfocused are restored on focus loss.
                        _lastBackColor = BackColor;
                        _lastTextColor = ForeColor;
                        // highlight the box
                        BackColor = FocusHighlightColor;
                        ForeColor = FocusHighlightTextColor;
                        // force repaint
                        Invalidate();
                    }
                    break;
                // Restoring depends on the same flag and Enabled state as on focus gain. If either
                // changes while focused, the highlight colours can remain or stale colours can be
                // applied.
                case (int)WINMSG.WM_ONKILLFOCUS:
                    // go back
                    if (FocusHighlightEnabled && this.Enabled)
                    {
                        // back to normal
                        BackColor = _lastBackColor;
                        ForeColor = _lastTextColor;
                        // force repaint
                        Invalidate();
                    }
                    break;
            }

            // now let the base handle other messages
            base.WndProc(ref m);
        }
        /// <summary>
        /// Text property override function for culture compatibility
        /// To change the Text Display according to the input from
        /// the user and regional settings.
        /// </summary>
        //Over-riding the Text display property to make it culture compatible
        //It's Just the <<DISPLAY>> Property. 
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // The value is a string, so the numeric pattern does not reformat it and the text
                // is stored as given.
                base.Text = string.Format(Thread.CurrentThread.CurrentCulture.NumberFormat, "{0:0.#####}", value);
            }
        }
    }
}
