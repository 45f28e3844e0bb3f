/*
 * A toolbar control for a drawing. The user picks how the drawing is scaled (auto, manual, or
 * traced from an image with a wizard), sees the plot origin, zooms and rotates the plot. Every
 * choice is passed to the owner through ScaleEvent, RotateEvent or ZoomEvent. _scaleType sets the
 * mode, and UpdateScaleControls applies it to the scale box, zoom buttons and best-fit icon. The
 * scale box shows the scale divided by GetSItoUserDefConvFactor, and the Scale getter multiplies
 * it back. The rotate controls start disabled until the owner sets IsRotateEnabled to true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using DevComponents.DotNetBar;
using Sellaro.MotionAnalyzer.Parameters;
using Sellaro.MotionAnalyzer.InertiaCalculator.ImageScaleWizard;
namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    public partial class DrawingSetupView : UserControl
    {
        /// <summary>
        /// Holds the image taken from the wizard or set through the Image property. It is only
        /// stored and handed back.
        /// </summary>
        private System.Drawing.Image _image = null;
        /// <summary>
        /// Pixel position of the plot origin, from the wizard or the XZeroPixel/YZeroPixel setters.
        /// This class passes it through without using it.
        /// </summary>
        private float _XZeroPixel = 0;
        private float _YZeroPixel = 0;
        
        /// <summary>
        /// Current scaling mode. ScaleTypeButtons_Click changes it. UpdateScaleControls, the zoom
        /// handlers and the best-fit handler read it to decide what to enable and which event to
        /// raise.
        /// </summary>
        SCALETYPE _scaleType = SCALETYPE.AUTO_SCALE;
        /// <summary>
        /// Localized text is looked up by key. The play/stop handlers compare the button's current
        /// text with these strings, so both managers must exist before any click.
        /// </summary>
        ButtonStringManager _buttonStringManager;
        TooltipStringManager _tooltipStringManager;

        /// <summary>
        /// Raised when the mode changes and when the scale box reports a changed value. It carries
        /// the scale after the Scale getter's conversion.
        /// </summary>
        public delegate void ScaleEventHandler(double scale, SCALETYPE scaleType);
        public event ScaleEventHandler ScaleEvent;

        /// <summary>
        /// Only ROTATE carries a nonzero angle: ±1 or ±10 from the four rotate buttons. RESET, BDC
        /// and the animation start and stop events all send 0.
        /// </summary>
        public delegate void RotateEventHandler(ROTATE_EVENTS eventID, float angle);
        public event RotateEventHandler RotateEvent;

        public delegate void ZoomEventHandler(ZOOM_EVENT zoomEvent);
        public event ZoomEventHandler ZoomEvent;
        public DrawingSetupView()
        {
            // Must run first, because every line below uses controls it creates.
            InitializeComponent();

            // Both origin fields start at 0, in linear distance and the user's default unit.
            _editComboX.InitializeParameter(0, UnitConst.LINEAR_DISTANCE, UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboY.InitializeParameter(0, UnitConst.LINEAR_DISTANCE, UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID(UnitConst.USER_DEFAULT));

            // The origin fields are greyed and read-only. Only the wizard and the Xzero/Yzero
            // setters fill them.
            _editComboX.ReadOnly = _editComboY.ReadOnly = true;
            _editComboX.TextBoxBackColor = _editComboY.TextBoxBackColor = Color.Gainsboro;

            // This goes through the Scale setter. With a factor of 1 the box shows "100"; with a
            // factor of 0.001 it shows "100000".
            Scale = 100;
            _textBoxAngle.Text = 0.ToString();

            // Need to update LostFocusText because the ReadOnlyDropButtonControl() would clear the LostFocusText.
            SetPreviousText();
            // If the button loses focus while it shows the pause text, the handler turns the
            // animation off.
            _buttonPlayStop.LostFocus += new EventHandler(_buttonPlayStop_LostFocus);

            _scaleType = SCALETYPE.AUTO_SCALE;
            // This also resets the angle text to "0" and disables all seven rotate, play, reset
            // and BDC buttons.
            IsRotateEnabled = false;

            // In AUTO_SCALE the scale box becomes read-only and both zoom buttons are disabled.
            UpdateScaleControls();

            // Replaces the designer's unit label with the name of the linear distance entity's
            // DefaultUnitID.
            String UnitName = UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetUnit(UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).DefaultUnitID).UnitName;
            _labelScaleUnit.Text = "pixel/" + UnitName;

            _buttonStringManager = new ButtonStringManager();
            _tooltipStringManager = new TooltipStringManager();

            // Overwrites the designer's label, button and tooltip text with strings looked up by
            // key.
            SetUIText();

            // The zoom icons are loaded from Resources/Images under the startup folder.
            // Image.FromFile throws if a file is missing, and the constructor then fails.
            _buttonZoomIn.Image = Image.FromFile(System.Windows.Forms.Application.StartupPath 
                + "/Resources/Images/Zoom_In.png");
            _buttonZoomOut.Image = Image.FromFile(System.Windows.Forms.Application.StartupPath 
                + "/Resources/Images/Zoom_Out.png");
        }
        
        #region Mehods
        /// <summary>
        /// Fills the labels, button text and tooltips from the three string managers. The null
        /// checks let it run even before the constructor has created the managers.
        /// </summary>
        private void SetUIText()
        {
            LabelStringManager labelStringManager = new LabelStringManager();

            _labelPlotOrigin.Text = labelStringManager.GetString("lblPlotOrigin");
            _labelRotate.Text = labelStringManager.GetString("lblRotate");
            _labelScale.Text = labelStringManager.GetString("lblScale");

            if (_buttonStringManager == null)
            {
                _buttonStringManager = new ButtonStringManager();
            }

            // ButtonItems
            _buttonAutoScale.Text = _buttonStringManager.GetString("comboAutoScale");
            _buttonInputScale.Text = _buttonStringManager.GetString("comboInputScale");
            _buttonManualScale.Text = _buttonStringManager.GetString("comboManualScale");

            // ButtonX
            _buttonPlayStop.Text = _buttonStringManager.GetString("btnPlay");
            _buttonReset.Text = _buttonStringManager.GetString("btnReset");
            _buttonSetCG.Text = _buttonStringManager.GetString("btnSetBDC");

            if (_tooltipStringManager == null)
            {
                _tooltipStringManager = new TooltipStringManager();
            }

            _buttonScaleType.Tooltip = _tooltipStringManager.GetString("btnScaleType");
            _buttonSetCG.Tooltip = _tooltipStringManager.GetString("btnSetBDC");
            _buttonReset.Tooltip = _tooltipStringManager.GetString("btnReset");
            _buttonPlayStop.Tooltip = _tooltipStringManager.GetString("btnPlay");
            _buttonAntiClockWiseFast.Tooltip = _tooltipStringManager.GetString("btnRotateAntiClockWiseFast");
            _buttonAntiClockWise.Tooltip = _tooltipStringManager.GetString("btnRotateAntiClockWise");
            _buttonClockWiseFast.Tooltip = _tooltipStringManager.GetString("btnRotateClockWiseFast");
            _buttonClockWise.Tooltip = _tooltipStringManager.GetString("btnRotateClockWise");
            _buttonBestFit.Tooltip = _tooltipStringManager.GetString("btnBestFit");
            _buttonZoomOut.Tooltip = _tooltipStringManager.GetString("btnZoomOut");
            _buttonZoomIn.Tooltip = _tooltipStringManager.GetString("btnZoomIn");
        }
        
        /// <summary>
        /// Called once the initial values are in place, so that these values become the baseline
        /// each field compares against.
        /// </summary>
        private void SetPreviousText()
        {
            _editComboX.SetPreviousText();
            _editComboY.SetPreviousText();
            _textBoxScale.SetPrevText();
        }

        /// <summary>
        /// One click handler serves the three scale menu items and tells them apart by Name.
        /// Leaving INPUT_SCALE needs a Yes. Picking the mode already shown does nothing, except the
        /// trace item, which always reopens the wizard. Then the mode, text and icon change, the
        /// controls update and ScaleEvent is raised.
        /// </summary>
        private void ScaleTypeButtons_Click(object sender, EventArgs e)
        {
            // Switching away from a traced image asks for confirmation first. Any answer other
            // than Yes leaves everything unchanged.
            if (_scaleType == SCALETYPE.INPUT_SCALE &&
                ((ButtonItem)sender).Name != "_buttonInputScale")
            {

                if (ICMessageBox.Show("ID1005", "Inertia Calculator", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation) != DialogResult.Yes)
                    return;
            }

            // Compares the dropdown button's displayed text with the item's text, not _scaleType.
            if (_buttonScaleType.Text == ((ButtonItem)sender).Text &&
                ((ButtonItem)sender).Name != "_buttonInputScale")
                return;

            if (((ButtonItem)sender).Name == "_buttonInputScale")
            {
                try
                {
                    ImageScaleWizard.ImageScaleWizard imageScaleWizard = new ImageScaleWizard.ImageScaleWizard();
                    // Only an OK result changes the mode and values. On cancel the code still
                    // reaches UpdateScaleControls and ScaleEvent with the old mode.
                    DialogResult result = imageScaleWizard.ShowDialog();
                    
                    if (result == DialogResult.OK)
                    {
                        _buttonScaleType.Text = (((ButtonItem)sender).Text);
                        _buttonScaleType.Image = Image.FromFile(System.Windows.Forms.Application.StartupPath 
                            + "/Resources/Images/InputScale.png");

                        // The wizard's origin comes in SI and goes straight into the read-only
                        // origin fields.
                        _editComboX.SetSIValue(imageScaleWizard.XZero.SIValue);
                        _editComboY.SetSIValue(imageScaleWizard.YZero.SIValue);

                        // The wizard value is in SI and is divided by the factor for display, the
                        // same way the Scale setter does it.
                        double wizardScale = imageScaleWizard.Scale;
                        double convFactor = GetSItoUserDefConvFactor(UnitConst.LINEAR_DISTANCE);
                        // For example, a wizard scale of 5 with a factor of 2 shows as "2.5". The
                        // Scale getter turns it back into 5.
                        _textBoxScale.Text = (wizardScale / convFactor).ToString();
                        _textBoxScale.SetPrevText();

                        _image = imageScaleWizard.Image;

                        imageScaleWizard.Image.Dispose();

                        // Pixel origin kept for the owner through XZeroPixel/YZeroPixel.
                        _XZeroPixel = imageScaleWizard.XZeroPixel;
                        _YZeroPixel = imageScaleWizard.YZeroPixel;

                        // The mode is set last. If anything in this block throws, the empty catch
                        // swallows it and _scaleType keeps its old value.
                        _scaleType = SCALETYPE.INPUT_SCALE;
                    }
                }
                catch (Exception)
                {

                }
            }
            else if (((ButtonItem)sender).Name == "_buttonManualScale")
            {
                // Manual mode only swaps the button's text and icon. The current scale text stays
                // as it is, and the user can now edit it.
                _buttonScaleType.Text = ((ButtonItem)sender).Text;
                _buttonScaleType.Image = Image.FromFile(System.Windows.Forms.Application.StartupPath 
                    + "/Resources/Images/ManualScale.png");

                _scaleType = SCALETYPE.MANUAL_SCALE;
            }
            else
            {
                // Any item not matched by name above ends up in auto mode.
                _buttonScaleType.Text = ((ButtonItem)sender).Text;
                _buttonScaleType.Image = Image.FromFile(System.Windows.Forms.Application.StartupPath 
                    + "/Resources/Images/AutoScale.png");

                _scaleType = SCALETYPE.AUTO_SCALE;
            }

            // Runs on every path that gets this far, including a cancelled wizard.
            UpdateScaleControls();

            if (ScaleEvent != null)
            {
                ScaleEvent(Scale, _scaleType);
            }
        }

        /// <summary>
        /// Sets the popup container's minimum width from the sender's width and keeps its minimum
        /// height.
        /// </summary>
        private void _buttonScaleType_PopupOpen(object sender, EventArgs e)
        {
            _itemContainerScaleType.MinimumSize = new Size(((ButtonItem)sender).Size.Width,
                _itemContainerScaleType.MinimumSize.Height);
        }

        /// <summary>
        /// INPUT_SCALE: read-only scale box, zoom enabled, best-fit icon shows the Checked state.
        /// MANUAL_SCALE: editable scale box, zoom enabled, best fit unchecked. Every other mode,
        /// AUTO_SCALE and NO_SCALE included: read-only box, zoom disabled, best fit unchecked.
        /// </summary>
        private void UpdateScaleControls()
        {
            switch (_scaleType)
            {
                case SCALETYPE.INPUT_SCALE:
                    _textBoxScale.ReadOnly = true;
                    _textBoxScale.BackColor = Color.Gainsboro;
                    _buttonZoomIn.Enabled = true;
                    _buttonZoomOut.Enabled = true;
                    // In trace mode the checked state is kept, and only the icon is chosen to
                    // match it: coloured when checked, grey when not.
                    if (_buttonBestFit.Checked)
                    {
                        _buttonBestFit.Image = Image.FromFile(System.Windows.Forms.Application.StartupPath
                            + "/Resources/Images/BestFit.png");
                    }
                    else
                    {
                        _buttonBestFit.Image = Image.FromFile(System.Windows.Forms.Application.StartupPath 
                            + "/Resources/Images/BestFitGray.png"); 
                    }
                    break;
                case SCALETYPE.MANUAL_SCALE:
                    _textBoxScale.ReadOnly = false;
                    _textBoxScale.BackColor = SystemColors.Window;
                    _buttonZoomIn.Enabled = true;
                    _buttonZoomOut.Enabled = true;
                    _buttonBestFit.Image = Image.FromFile(System.Windows.Forms.Application.StartupPath 
                        + "/Resources/Images/BestFit.png");
                    if (_buttonBestFit.Checked)
                    {
                        _buttonBestFit.Checked = false;
                    }
                    break;
                default:
                    _textBoxScale.ReadOnly = true;
                    _textBoxScale.BackColor = Color.Gainsboro;
                    _buttonZoomIn.Enabled = false;
                    _buttonZoomOut.Enabled = false;
                    _buttonBestFit.Image = Image.FromFile(System.Windows.Forms.Application.StartupPath
                        +"/Resources/Images/BestFit.png");
                    if (_buttonBestFit.Checked)
                    {
                        _buttonBestFit.Checked = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns the default unit's conversion factor divided by the SI unit's factor for the
        /// given entity. Every caller here passes LINEAR_DISTANCE, which is also the entity whose unit
        /// name goes into the scale label.
        /// </summary>
        private double GetSItoUserDefConvFactor(int entityID)
        {
            // SIConvFactor holds the factor of the entity's DefaultUnitID, and DefConvFactor the
            // factor of the SI system's default unit. For example, 0.001 and 1 give 0.001.
            UnitConverter converter = new UnitConverter();
            double SIConvFactor = converter.GetConversionFactor(UnitData.GetEntity(entityID).GetEntityID(),
                UnitData.GetEntity(entityID).DefaultUnitID);
            double DefConvFactor = converter.GetConversionFactor(UnitData.GetEntity(entityID).GetEntityID(),
                UnitData.GetEntity(entityID).GetDefaultUnitID(UnitConst.SI_SYSTEM));
            return SIConvFactor / DefConvFactor;
        }
        #endregion

        #region Properties

        /// <summary>
        /// The getter multiplies the parsed box text by the factor, and the setter divides by it.
        /// With a factor of 2, setting 1.0 shows "0.5", and reading "0.5" returns 1.0.
        /// </summary>
        public double Scale
        {

            get
            {
                double scale = 0;
                double convFactor = GetSItoUserDefConvFactor(UnitConst.LINEAR_DISTANCE);

                // Empty or unparsable text returns 0 with no conversion.
                if (Double.TryParse(_textBoxScale.Text, out scale))
                    scale *= convFactor;

                return scale;
            }
            set
            {
                double convFactor = GetSItoUserDefConvFactor(UnitConst.LINEAR_DISTANCE);
                _textBoxScale.Text = (value / convFactor).ToString();
                _textBoxScale.SetPrevText();
            }
        }

        /// <summary>
        /// Read-only. Only the scale menu items change the mode.
        /// </summary>
        public SCALETYPE ScaleType
        {
            get { return _scaleType; }
        }
        /// <summary>
        /// Reads the X origin in SI. If GetParameter throws, the getter returns 0. The setter also
        /// records the new text as the field's previous text.
        /// </summary>
        public double Xzero
        {
            get
            {
                double zero = 0;

                try
                {
                    zero = _editComboX.GetParameter().SIValue;
                }

                catch
                {
                    //do nothing
                }

                return zero;
            }
            set
            {
                _editComboX.SetSIValue(value);
                _editComboX.SetPreviousText();
            }
        }
        /// <summary>
        /// Same as Xzero, for the Y origin field.
        /// </summary>
        public double Yzero
        {
            get
            {
                double zero = 0;

                try
                {
                    zero = _editComboY.GetParameter().SIValue;
                }

                catch
                {
                    //do nothing
                }

                return zero;
            }
            set
            {
                _editComboY.SetSIValue(value);
                _editComboY.SetPreviousText();
            }
        }

        /// <summary>
        /// Plain pass-through of the pixel origin. Nothing in this class reads it.
        /// </summary>
        public float XZeroPixel
        {
            get
            {
                return _XZeroPixel;
            }
            set
            {
                _XZeroPixel = value;
            }
        }

        public float YZeroPixel
        {
            get
            {
                return _YZeroPixel;
            }
            set
            {
                _YZeroPixel = value;
            }
        }

        public System.Drawing.Image Image
        {
            get
            {
                return _image;
            }
            set
            {
                _image = value;
            }
        }

        /// <summary>
        /// Parses the read-only angle box. Only this setter, the constructor and IsRotateEnabled
        /// write to it. float.Parse throws on text it cannot read.
        /// </summary>
        public float Angle
        {
            get
            {
                return float.Parse(_textBoxAngle.Text);
            }
            set
            {
                _textBoxAngle.Text = value.ToString();
            }
        }
        /// <summary>
        /// The getter reports only the anticlockwise button. The setter sets all seven buttons and
        /// resets the angle text to "0" each time, even when enabling.
        /// </summary>
        public bool IsRotateEnabled
        {
            get
            {
                return _buttonAntiClockWise.Enabled;
            }
            set
            {
                _textBoxAngle.Text = "0";
                _buttonAntiClockWise.Enabled = value;
                _buttonAntiClockWiseFast.Enabled = value;
                _buttonClockWise.Enabled = value;
                _buttonClockWiseFast.Enabled = value;
                _buttonPlayStop.Enabled = value;
                _buttonReset.Enabled = value;
                _buttonSetCG.Enabled = value;
            }
        }
        #endregion

        #region Event Handlers
        private void _textBoxScale_OnInvalidValue()
        {
            
        }

        /// <summary>
        /// Raises ScaleEvent with the converted scale and the current mode when the numeric box
        /// reports a change.
        /// </summary>
        private void _textBoxScale_OnValueChanged()
        {
            if (ScaleEvent != null)
            {
                ScaleEvent(Scale, _scaleType);
            }
        }

        /// <summary>
        /// RESET and BDC carry no angle; the receiver decides the result.
        /// </summary>
        private void _buttonReset_Click(object sender, EventArgs e)
        {
            if (RotateEvent != null)
            {
                RotateEvent(ROTATE_EVENTS.RESET, 0);
            }
        }

        private void _buttonSetCG_Click(object sender, EventArgs e)
        {
            if (RotateEvent != null)
            {
                RotateEvent(ROTATE_EVENTS.BDC, 0);
            }
        }

        /// <summary>
        /// Anticlockwise steps are negative and clockwise steps positive: -10 and +10 for the fast
        /// buttons, -1 and +1 for the others.
        /// </summary>
        private void _buttonAntiClockWiseFast_Click(object sender, EventArgs e)
        {
            if (RotateEvent != null)
            {
                RotateEvent(ROTATE_EVENTS.ROTATE, -10);
            }
        }

        private void _buttonAntiClockWise_Click(object sender, EventArgs e)
        {
            if (RotateEvent != null)
            {
                RotateEvent(ROTATE_EVENTS.ROTATE, -1);
            }
        }

        private void _buttonClockWiseFast_Click(object sender, EventArgs e)
        {
            if (RotateEvent != null)
            {
                RotateEvent(ROTATE_EVENTS.ROTATE, 10);
            }
        }

        private void _buttonClockWise_Click(object sender, EventArgs e)
        {
            if (RotateEvent != null)
            {
                RotateEvent(ROTATE_EVENTS.ROTATE, 1);
            }
        }

        /// <summary>
        /// Toggles by comparing the button text with the localized btnPlay string. Any other text
        /// counts as playing, so the click switches back to Play and raises the stop event.
        /// </summary>
        private void _buttonPlayStop_Click(object sender, EventArgs e)
        {
            if (((ButtonX)sender).Text == _buttonStringManager.GetString("btnPlay"))
            {
                ((ButtonX)sender).Text = _buttonStringManager.GetString("btnPause");
                ((ButtonX)sender).Tooltip = _tooltipStringManager.GetString("btnPause");
                
                if (RotateEvent != null)
                {
                    RotateEvent(ROTATE_EVENTS.START_ROTATE_ANIMATE, 0);
                }
            }
            else
            {
                ((ButtonX)sender).Text = _buttonStringManager.GetString("btnPlay");
                ((ButtonX)sender).Tooltip = _tooltipStringManager.GetString("btnPlay");

                if (RotateEvent != null)
                {
                    RotateEvent(ROTATE_EVENTS.STOP_ROTATE_ANIMATE, 0);
                }
            }
        }

        /// <summary>
        /// Only acts while the button shows the pause text. Leaving the button while the plot turns
        /// stops the animation.
        /// </summary>
        private void _buttonPlayStop_LostFocus(object sender, EventArgs e)
        {
            if (((ButtonX)sender).Text == _buttonStringManager.GetString("btnPause"))
            {
                ((ButtonX)sender).Text = _buttonStringManager.GetString("btnPlay");
                ((ButtonX)sender).Tooltip = _tooltipStringManager.GetString("btnPlay");

                if (RotateEvent != null)
                {
                    RotateEvent(ROTATE_EVENTS.STOP_ROTATE_ANIMATE, 0);
                }
            }
        }

        private void _panelRotate_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Restores the Play text and tooltip without raising any RotateEvent.
        /// </summary>
        public void ResetPlayStopButton()
        {
            if (_buttonPlayStop.Text == _buttonStringManager.GetString("btnPause"))
            {
                _buttonPlayStop.Text = _buttonStringManager.GetString("btnPlay");
                _buttonPlayStop.Tooltip = _tooltipStringManager.GetString("btnPlay");
            }
        }

        /// <summary>
        /// Ignored in NO_SCALE. In trace mode a manual zoom unchecks best fit and greys its icon
        /// before ZOOM_OUT is raised.
        /// </summary>
        private void _buttonZoomOut_Click(object sender, EventArgs e)
        {
            if (_scaleType == SCALETYPE.NO_SCALE)
            {
                return;
            }

            if (_scaleType == SCALETYPE.INPUT_SCALE && _buttonBestFit.Checked)
            {
                _buttonBestFit.Checked = false;

                _buttonBestFit.Image = Image.FromFile(System.Windows.Forms.Application.StartupPath
                    +"/Resources/Images/BestFitGray.png");
            }
            
            if (ZoomEvent != null)
            {
                ZoomEvent(ZOOM_EVENT.ZOOM_OUT);
            }
        }

        /// <summary>
        /// Same rules as zoom out, but raises ZOOM_IN.
        /// </summary>
        private void _buttonZoomIn_Click(object sender, EventArgs e)
        {
            if (_scaleType == SCALETYPE.NO_SCALE)
            {
                return;
            }
            if (_scaleType == SCALETYPE.INPUT_SCALE && _buttonBestFit.Checked)
            {
                _buttonBestFit.Checked = false;

                _buttonBestFit.Image = Image.FromFile(System.Windows.Forms.Application.StartupPath
                    + "/Resources/Images/BestFitGray.png");
            }
            
            if (ZoomEvent != null)
            {
                ZoomEvent(ZOOM_EVENT.ZOOM_IN);
            }
        }

        /// <summary>
        /// Only trace mode toggles best fit and switches between SET_BEST_FIT and RESET_BEST_FIT.
        /// Every other mode always raises SET_BEST_FIT and leaves Checked unchanged.
        /// </summary>
        private void _buttonBestFit_Click(object sender, EventArgs e)
        {
            if (_scaleType == SCALETYPE.INPUT_SCALE)
            {
                _buttonBestFit.Checked = !_buttonBestFit.Checked;

                if (_buttonBestFit.Checked)
                {
                    _buttonBestFit.Image = Image.FromFile(System.Windows.Forms.Application.StartupPath
                        + "/Resources/Images/BestFit.png");
                    if (ZoomEvent != null)
                    {
                        ZoomEvent(ZOOM_EVENT.SET_BEST_FIT);
                    }
                }
                else
                {
                    _buttonBestFit.Image = Image.FromFile(System.Windows.Forms.Application.StartupPath
                        + "/Resources/Images/BestFitGray.png");
                    if (ZoomEvent != null)
                    {
                        ZoomEvent(ZOOM_EVENT.RESET_BEST_FIT);
                    }
                }
            }
            else
            {
                // For argument's sake.
                if (ZoomEvent != null)
                {
                    ZoomEvent(ZOOM_EVENT.SET_BEST_FIT);
                }
            }
        }
        #endregion
    }
}
