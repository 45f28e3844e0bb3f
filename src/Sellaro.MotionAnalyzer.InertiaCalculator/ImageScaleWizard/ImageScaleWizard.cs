/*
 * Runs a modal six-step wizard that loads an image, has the user click two points of known
 * separation, type that distance, and click a centre of rotation. The integer _stepNo drives
 * everything: UpdateLayout swaps the controls in the top bar, SetButtonNextState gates the Next
 * button, and PictureBox_Paint and PictureBox_MouseMove decide which markers to draw and hit-test.
 * Clicks on the picture box and the Browse and Enter buttons advance the step themselves, besides
 * Next and Previous. The computed pixels-per-SI-unit scale, the centre in pixels and in distance
 * units, and a copy of the image are read back through public properties once Finish sets
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using Sellaro.MotionAnalyzer.Parameters;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.ImageScaleWizard
{
    public partial class ImageScaleWizard : Office2007Form
    {
        /// <summary>
        /// Wizard steps; the numeric values 1 to 6 are the values stored in _stepNo, and _stepNo -
        /// 1 indexes _instructionList.
        /// </summary>
        private enum STEP
        {
            STEP1BROWSEIMAGE = 1,
            STEP2FIRSTPOINT,
            STEP3SECPOINT,
            STEP4DISTANCE,
            STEP5CENTRE,
            STEP6FINISH
        }

        /// <summary>
        /// Which marker the mouse is over, so PictureBox_Paint knows which label to draw next to
        /// it; NONE draws nothing.
        /// </summary>
        private enum TOOLTIP
        {
            NONE = 0,
            FIRSTPOINT,
            SECONDPOINT,
            CENTERPOINT
        }

        /// <summary>
        /// Picture-box pixel coordinates of the clicked points. Point.Empty stands for "not yet
        /// chosen" and is what SetButtonNextState tests against.
        /// </summary>
        Point _pointFirst = Point.Empty;
        Point _pointSecond = Point.Empty;
        Point _pointCentre = Point.Empty;

        /// <summary>
        /// One instruction per step, in STEP order, shown in _labelInstruction.
        /// </summary>
        private List<string> _instructionList;

        private TOOLTIP _toolTip;

        /// <summary>
        /// Known distance in SI units, taken from _editComboDistance when the scale is calculated.
        /// </summary>
        double _distance;
        /// <summary>
        /// Pixels per SI distance unit, set by CalculateScale and used to turn the centre click
        /// into distances.
        /// </summary>
        double _scale;

        /// <summary>
        /// Current step, kept between 1 and 6: Previous is disabled at step 1 and Next finishes
        /// instead of advancing at step 6.
        /// </summary>
        int _stepNo;

        /// <summary>
        /// Cells of _tableLayoutPanelSteps where UpdateLayout puts the controls it swaps in; the
        /// path box and the distance combo share column COLINDEX of row ROWINDEX.
        /// </summary>
        const int ROWINDEX = 2;
        const int COLINDEX = 2;
        const int BROWSECOLINDEX = 4;
        const int ENTERCOLINDEX = 3;

        /// <summary>
        /// Copy of the Next arrow taken at construction, because step 6 sets the button image to
        /// null and earlier steps must be able to restore it.
        /// </summary>
        Image _nextImage;

        #region constructor

        /// <summary>
        /// Builds the instruction list in STEP order, starts at step 1, sets the four distance
        /// combos to zero in the user's default linear-distance unit, and shows the initial layout.
        /// </summary>
        public ImageScaleWizard()
        {
            InitializeComponent();
            DevComponents.DotNetBar.RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Black);

            // The close box is hidden here and also disabled through CreateParams, so Cancel is
            // the way out of the wizard.
            CloseVisible = false;

            _instructionList = new List<string>();
 
            _instructionList.Add("Choose the required image");
            _instructionList.Add("Click on a first known point");
            _instructionList.Add("Click on a second known point");
            _instructionList.Add("Enter distance between known points and click Enter");
            _instructionList.Add("Click on required center of rotation");
            _instructionList.Add("Click Finish to load the image");
            _stepNo = (int)STEP.STEP1BROWSEIMAGE;

            _editComboDistance.InitializeParameter(0, UnitConst.LINEAR_DISTANCE, UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboXZero.InitializeParameter(0, UnitConst.LINEAR_DISTANCE, UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboYZero.InitializeParameter(0, UnitConst.LINEAR_DISTANCE, UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboScale.InitializeParameter(0, UnitConst.LINEAR_DISTANCE, UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID(UnitConst.USER_DEFAULT));

            // Cloned before any step can replace the button's image.
            _nextImage = (Image)_buttonNext.Image.Clone();

            // Layout first, then the Next state, so step 1 starts with Next disabled until an
            // image is loaded.
            UpdateLayout();
            SetButtonNextState();

            // The scale box shows pixels per default unit, so its label names that unit.
            string unitName = UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetUnit(UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).DefaultUnitID).UnitName;

            _labelScaleUnit.Text = "pixel/" + unitName;
        }

        /// <summary>
        /// Adds the Win32 CS_NOCLOSE class style to the window class, which disables the
        /// system-menu Close item and the title-bar close button.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                int CS_NOCLOSE = 0x200;

                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= CS_NOCLOSE;
                return cp;
            }
        }


        #endregion
        #region private methods

        /// <summary>
        /// Shows the step label and instruction, then rearranges the top bar for _stepNo. Each add
        /// or remove is guarded by Contains, so calling it again for the same step changes nothing
        /// and going back or forward from any step ends in the same layout.
        /// </summary>
        private void UpdateLayout()
        {
            _labelStep.Text = String.Format("Step {0}:", _stepNo);
            _labelInstruction.Text = _instructionList[_stepNo - 1];

            switch (_stepNo)
            {
                // Image choice: path box and Browse in the shared cell, Previous off, and the
                // drawing setup hidden since no scale exists yet.
                case 1:
                    _buttonPrevious.Enabled = false;
                    _buttonNext.Text = "Next";
                    _buttonNext.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
                    _buttonNext.Image = _nextImage;

                    // The "Please Load Image" overlay only returns when nothing is loaded, so
                    // stepping back to step 1 with an image keeps the image visible.
                    if (_pictureBox.Image == null)
                        _labelLoadImage.Visible = true;

                    _groupPanelDrawingSetup.Enabled = false;
                    _groupPanelDrawingSetup.Visible = false;

                    if (_tableLayoutPanelSteps.Controls.Contains(_editComboDistance))
                        _tableLayoutPanelSteps.Controls.Remove(_editComboDistance);

                    if (!_tableLayoutPanelSteps.Controls.Contains(_textBoxImagePath))
                        _tableLayoutPanelSteps.Controls.Add(_textBoxImagePath, COLINDEX, ROWINDEX);

                    if (!_tableLayoutPanelSteps.Controls.Contains(_buttonBrowse))
                        _tableLayoutPanelSteps.Controls.Add(_buttonBrowse, BROWSECOLINDEX, ROWINDEX);

                    if (_tableLayoutPanelSteps.Controls.Contains(_buttonEnter))
                        _tableLayoutPanelSteps.Controls.Remove(_buttonEnter);
                    break;
                // Steps 2 and 3 only need clicks on the image, so all step controls are removed
                // and the setup panel is shown read-only.
                case 2:
                    _buttonPrevious.Enabled = true;
                    _buttonNext.Text = "Next";
                    _buttonNext.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
                    _buttonNext.Image = _nextImage;

                    _labelLoadImage.Visible = false;

                    _groupPanelDrawingSetup.Enabled = false;
                    _groupPanelDrawingSetup.Visible = true;

                    if (_tableLayoutPanelSteps.Controls.Contains(_editComboDistance))
                        _tableLayoutPanelSteps.Controls.Remove(_editComboDistance);

                    if (_tableLayoutPanelSteps.Controls.Contains(_textBoxImagePath))
                        _tableLayoutPanelSteps.Controls.Remove(_textBoxImagePath);

                    if (_tableLayoutPanelSteps.Controls.Contains(_buttonBrowse))
                        _tableLayoutPanelSteps.Controls.Remove(_buttonBrowse);

                    if (_tableLayoutPanelSteps.Controls.Contains(_buttonEnter))
                        _tableLayoutPanelSteps.Controls.Remove(_buttonEnter);
                    break;
                case 3:
                    _buttonPrevious.Enabled = true;
                    _buttonNext.Text = "Next";
                    _buttonNext.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
                    _buttonNext.Image = _nextImage;

                    _groupPanelDrawingSetup.Enabled = false;
                    _groupPanelDrawingSetup.Visible = true;

                    if (_tableLayoutPanelSteps.Controls.Contains(_editComboDistance))
                        _tableLayoutPanelSteps.Controls.Remove(_editComboDistance);

                    if (_tableLayoutPanelSteps.Controls.Contains(_textBoxImagePath))
                        _tableLayoutPanelSteps.Controls.Remove(_textBoxImagePath);

                    if (_tableLayoutPanelSteps.Controls.Contains(_buttonBrowse))
                        _tableLayoutPanelSteps.Controls.Remove(_buttonBrowse);

                    if (_tableLayoutPanelSteps.Controls.Contains(_buttonEnter))
                        _tableLayoutPanelSteps.Controls.Remove(_buttonEnter);
                    break;
                // The distance combo takes the path box's cell and gets focus, and Enter is added
                // so the scale can be confirmed from the top bar as well as with Next.
                case 4:
                    _buttonPrevious.Enabled = true;
                    _buttonNext.Text = "Next";
                    _buttonNext.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
                    _buttonNext.Image = _nextImage;

                    _groupPanelDrawingSetup.Enabled = false;
                    _groupPanelDrawingSetup.Visible = true;

                    if (!_tableLayoutPanelSteps.Controls.Contains(_editComboDistance))
                    {
                        _tableLayoutPanelSteps.Controls.Add(_editComboDistance, COLINDEX, ROWINDEX);
                        _editComboDistance.Visible = true;
                        _editComboDistance.Focus();
                    }

                    if (_tableLayoutPanelSteps.Controls.Contains(_textBoxImagePath))
                        _tableLayoutPanelSteps.Controls.Remove(_textBoxImagePath);

                    if (_tableLayoutPanelSteps.Controls.Contains(_buttonBrowse))
                        _tableLayoutPanelSteps.Controls.Remove(_buttonBrowse);

                    if (!_tableLayoutPanelSteps.Controls.Contains(_buttonEnter))
                        _tableLayoutPanelSteps.Controls.Add(_buttonEnter, ENTERCOLINDEX, ROWINDEX);
                    break;
                // Centre step: the setup panel becomes editable, so X zero and Y zero can be
                // adjusted as well as clicked.
                case 5:
                    _buttonPrevious.Enabled = true;
                    _buttonNext.Text = "Next";
                    _buttonNext.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
                    _buttonNext.Image = _nextImage;

                    _groupPanelDrawingSetup.Visible = true;
                    _groupPanelDrawingSetup.Enabled = true;

                    if (_tableLayoutPanelSteps.Controls.Contains(_editComboDistance))
                        _tableLayoutPanelSteps.Controls.Remove(_editComboDistance);

                    if (_tableLayoutPanelSteps.Controls.Contains(_textBoxImagePath))
                        _tableLayoutPanelSteps.Controls.Remove(_textBoxImagePath);

                    if (_tableLayoutPanelSteps.Controls.Contains(_buttonBrowse))
                        _tableLayoutPanelSteps.Controls.Remove(_buttonBrowse);

                    if (_tableLayoutPanelSteps.Controls.Contains(_buttonEnter))
                        _tableLayoutPanelSteps.Controls.Remove(_buttonEnter);
                    break;
                // Finish: only the Next button changes; the step controls and setup panel stay as
                // step 5 left them.
                case 6:
                    _buttonNext.Text = "Finish";
                    _buttonNext.Image = null;
                    _buttonNext.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
                    break;
                default:
                    break;
            }
        }

        #endregion private methods

        #region public methods

        /// <summary>
        /// Pixels per SI distance unit, or 0 if the distance step was never completed.
        /// </summary>
        public double Scale
        {
            get { return _scale; }
        }

        /// <summary>
        /// Centre of rotation as distance parameters from the combos, which hold the click position
        /// divided by the scale unless edited in step 5.
        /// </summary>
        public Parameter XZero
        {
            get { return _editComboXZero.GetParameter(); }
        }

        public Parameter YZero
        {
            get { return _editComboYZero.GetParameter(); }
        }

        /// <summary>
        /// Centre of rotation in picture-box pixels; 0 if never clicked.
        /// </summary>
        public float XZeroPixel
        {
            get { return _pointCentre.X; }
        }

        public float YZeroPixel
        {
            get { return _pointCentre.Y; }
        }

        /// <summary>
        /// Returns a clone, so the caller owns and must dispose it; null when no image was loaded.
        /// </summary>
        public Bitmap Image
        {
            get 
            {
                if (_pictureBox.Image != null)
                    return (Bitmap)_pictureBox.Image.Clone();

                return null;
            }
        }
        /// <summary>
        /// Builds a closed path of four edges joined by quarter arcs of diameter 2 * radius, going
        /// clockwise from the top edge, fills it with the brush and outlines it in black. Example:
        /// a 79 by 18 rectangle with radius 4 gets corner arcs in 8 by 8 boxes.
        /// </summary>
        public void DrawRoundRect(Graphics g, Brush brush, RectangleF rectF, float radius) //Round Rectangle
        {


            float x = rectF.X;
            float y = rectF.Y;
            float width = rectF.Width;
            float height = rectF.Height;
            GraphicsPath gp = new GraphicsPath();
            gp.AddLine(x + radius, y, x + width - radius, y);
            gp.AddArc(x + width - (radius * 2), y, radius * 2, radius * 2, 270, 90);
            gp.AddLine(x + width, y + radius, x + width, y + height - radius);
            gp.AddArc(x + width - (radius * 2), y + height - (radius * 2), radius * 2, radius * 2, 0, 90);
            gp.AddLine(x + width - radius, y + height, x + radius, y + height);
            gp.AddArc(x, y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
            gp.AddLine(x, y + height - radius, x, y + radius);
            gp.AddArc(x, y, radius * 2, radius * 2, 180, 90);
            gp.CloseFigure();
            g.FillPath(brush, gp);
            g.DrawPath(new Pen(Brushes.Black), gp);
            gp.Dispose();

       
        }
        /// <summary>
        /// Enables Next only when the current step's input exists: an image, the first point, the
        /// second point, a distance above zero, or the centre. It is re-run after every step change
        /// and whenever the distance value changes.
        /// </summary>
        private void SetButtonNextState()
        {
            switch (_stepNo)
            {
                case 1:
                    if (_pictureBox.Image != null)
                        _buttonNext.Enabled = true;
                    else
                        _buttonNext.Enabled = false;

                    break;
                case 2:
                    if (_pointFirst != Point.Empty)
                        _buttonNext.Enabled = true;
                    else
                        _buttonNext.Enabled = false;

                    break;
                case 3:
                    if (_pointSecond != Point.Empty)
                        _buttonNext.Enabled = true;
                    else
                        _buttonNext.Enabled = false;

                    break;
                case 4:
                    // Tests the SI value, so any positive distance in any unit passes; zero or
                    // negative keeps Next off.
                    if (_editComboDistance.GetParameter().SIValue > 0)
                        _buttonNext.Enabled = true;
                    else
                        _buttonNext.Enabled = false;

                    break;
                case 5:
                    if (_pointCentre != Point.Empty)
                        _buttonNext.Enabled = true;
                    else
                        _buttonNext.Enabled = false;

                    break;
                // Finish also needs the centre, which stepping back to 5 and forward again keeps.
                case 6:
                    if (_pointCentre != Point.Empty)
                        _buttonNext.Enabled = true;
                    else
                        _buttonNext.Enabled = false;

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Derives the scale and advances from step 4 to step 5. Both guards make it a no-op
        /// outside step 4 or without a positive distance, so Next and Enter can both call it.
        /// Example: points (0,0) and (300,400) are 500 pixels apart; with a distance of 0.25 SI
        /// units the scale is 500 / 0.25 = 2000 pixels per SI unit.
        /// </summary>
        private void CalculateScale()
        {
            if (_stepNo != (int)STEP.STEP4DISTANCE)
                return;

            if (_editComboDistance.GetParameter().SIValue <= 0)
                return;

            _distance = _editComboDistance.GetParameter().SIValue;

            double pixelDistance = Math.Sqrt(Math.Pow(_pointFirst.X - _pointSecond.X, 2) +
                                             Math.Pow(_pointFirst.Y - _pointSecond.Y, 2));

            // The scale box shows pixels per user unit, so the SI-based scale is divided by this
            // factor before display while _scale itself stays in SI.
            double userUnitFactor = GetSItoUserDefConvFactor(UnitConst.LINEAR_DISTANCE);

            _scale = pixelDistance / _distance;

            _editComboScale.SetValue(_scale / userUnitFactor);

            // Step, button state and layout are updated here because Next at step 4 does not
            // advance on its own.
            _stepNo++;

            SetButtonNextState();
            UpdateLayout();

            // Repaint so the line between the two points is drawn now that the step is past 3.
            _pictureBox.Invalidate();
        }

        /// <summary>
        /// Returns the conversion factor of the entity's default unit divided by the factor of its
        /// SI-system default unit, as reported by UnitConverter for this entity.
        /// </summary>
        private double GetSItoUserDefConvFactor(int entityID)
        {
            UnitConverter uc = new UnitConverter();
            double primaryConv = uc.GetConversionFactor(UnitData.GetEntity(entityID).GetEntityID(), UnitData.GetEntity(entityID).DefaultUnitID);
            double secondaryConv = uc.GetConversionFactor(UnitData.GetEntity(entityID).GetEntityID(), UnitData.GetEntity(entityID).GetDefaultUnitID(UnitConst.SI_SYSTEM));

            double factor = primaryConv / secondaryConv;

            return factor;
        }

        #endregion public methods

        #region event handler

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Step 4 goes through CalculateScale, which advances only with a valid distance; steps 1
        /// to 5 otherwise just advance; at step 6 setting DialogResult closes the modal dialog with
        /// OK.
        /// </summary>
        private void ButtonNext_Click(object sender, EventArgs e)
        {
            if (_stepNo == (int)STEP.STEP4DISTANCE)
                CalculateScale();
            else if (_stepNo < (int)STEP.STEP6FINISH)
            {
                _stepNo++;
                // Next state is set before the layout here, while Previous does the reverse; both
                // end with the same controls and button state.
                SetButtonNextState();
                UpdateLayout();

                _pictureBox.Invalidate();
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }


        /// <summary>
        /// Goes back one step without clearing any chosen point, so earlier clicks and the scale
        /// stay and are redrawn.
        /// </summary>
        private void ButtonPrevious_Click(object sender, EventArgs e)
        {
            _stepNo--;
            UpdateLayout();
            SetButtonNextState();

            _pictureBox.Invalidate();
        }

        /// <summary>
        /// Lets the user pick a JPEG, bitmap or any file, loads it into the picture box and moves
        /// to step 2. Any failure while opening or decoding is caught and reported with the message
        /// resource ID1001, leaving the step unchanged.
        /// </summary>
        private void ButtonBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            Stream myStream = null;

            openFileDialog.Filter = "JPEG (*.jpg;*.jpeg)|*.jpg;*.jpeg|Bitmap Files (*.bmp)|*.bmp|" +
                     "All files (*.*)|*.*";
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    if ((myStream = openFileDialog.OpenFile()) != null)
                    {
                        using (myStream)
                        {
                            Bitmap image;
                            // The bitmap is copied from a temporary one so the copy no longer
                            // depends on the stream, which is closed when the using block ends.
                            using (var loaded = new Bitmap(myStream))
                                image = new Bitmap(loaded);
                            // The picture box fills the scrolling panel, so setting the panel's
                            // minimum scroll size to the image size makes images larger than the
                            // window scrollable.
                            _panelPictureBox.AutoScrollMinSize = image.Size;
                            _pictureBox.Image = image;

                            // Loading always lands on step 2, also when a new image replaces an
                            // old one.
                            _stepNo++;

                            SetButtonNextState();
                            UpdateLayout();

                            _textBoxImagePath.Text = openFileDialog.FileName;

                            // A new image invalidates all earlier clicks and values, so points and
                            // the four combos are reset to zero.
                            _pointFirst = _pointCentre = _pointSecond = Point.Empty;

                            _editComboDistance.SetSIValue(0);

                            _editComboScale.SetValue(0);

                            _editComboXZero.SetValue(0);

                            _editComboYZero.SetValue(0);

                            _pictureBox.Invalidate();
                        }
                    }
                }
                catch (Exception )
                {
                    var sm = new MsgStringResManager();
                    var errString = sm.GetString("ID1001"); 
                    MessageBoxEx.Show(errString, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Picture clicks record the point of the current step and advance at once; steps 2, 3 and
        /// 5 act, other steps ignore clicks.
        /// </summary>
        private void PictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            switch (_stepNo)
            {
                case 2:
                    _pointFirst = new Point(e.X, e.Y);
                    _stepNo++;
                    SetButtonNextState();
                    UpdateLayout();
                    _pictureBox.Invalidate();
                    break;
                case 3:
                    _pointSecond = new Point(e.X, e.Y);
                    _stepNo++;
                    SetButtonNextState();
                    UpdateLayout();
                    _pictureBox.Invalidate();
                    break;
                // The centre is also converted to distances by dividing the pixel position by the
                // scale. Example: a click at x = 1000 with a scale of 2000 pixels per SI unit sets
                // X zero to 0.5 SI units.
                case 5:
                    _pointCentre = new Point(e.X, e.Y);

                    double userUnitFactor = GetSItoUserDefConvFactor(UnitConst.LINEAR_DISTANCE);

                    _editComboXZero.SetSIValue(e.X / _scale);
                    _editComboYZero.SetSIValue(e.Y / _scale);

                    _stepNo++;

                    SetButtonNextState();
                    UpdateLayout();

                    _pictureBox.Invalidate();

                    break;
            }
        }

        /// <summary>
        /// Draws the markers that exist at the current step: the first point's dot once past step
        /// 2, the second point's dot and the connecting line once past step 3, and the centre's
        /// crosshair, dot and ring at step 6. A hover label is drawn last so it sits on top.
        /// </summary>
        private void PictureBox_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (_stepNo > (int)STEP.STEP3SECPOINT)
            {
                g.DrawLine(Pens.Green, _pointFirst, _pointSecond);
                g.FillEllipse(Brushes.Lime, _pointSecond.X - 3, _pointSecond.Y - 3, 6, 6);
            }

            if (_stepNo > (int)STEP.STEP2FIRSTPOINT)
                g.FillEllipse(Brushes.Lime, _pointFirst.X - 3, _pointFirst.Y - 3, 6, 6);

            // The crosshair lines run across the full image width and height through the centre
            // point.
            if (_stepNo > (int)STEP.STEP5CENTRE)
            {
                Pen p = new Pen(Color.Green, 1);
                g.DrawLine(p, new Point(0, _pointCentre.Y), new Point(_pictureBox.Image.Width, _pointCentre.Y));
                g.DrawLine(p, new Point(_pointCentre.X, 0), new Point(_pointCentre.X, _pictureBox.Image.Height));

                g.FillEllipse(Brushes.Lime, _pointCentre.X - 3, _pointCentre.Y - 3, 6, 6);
                g.DrawEllipse(Pens.Lime, _pointCentre.X - 8, _pointCentre.Y - 8, 16, 16);

                p.Dispose();
            }

            // Draws a label for the marker picked by PictureBox_MouseMove on a half-transparent
            // white-to-gray rounded box.
            if (_toolTip != TOOLTIP.NONE)
            {
                string toolTip = "";
                Point pt = Point.Empty;
                switch (_toolTip)
                {
                    case TOOLTIP.FIRSTPOINT:
                        toolTip = "First Point";
                        pt = _pointFirst;
                        break;
                    case TOOLTIP.SECONDPOINT:
                        toolTip = "Second Point";
                        pt = _pointSecond;
                        break;
                    case TOOLTIP.CENTERPOINT:
                        toolTip = "Center of Rotation";
                        pt = _pointCentre;
                        break;
                }

                StringFormat sfmt = new StringFormat();

                sfmt.Alignment = StringAlignment.Center;
                sfmt.LineAlignment = StringAlignment.Center;


                System.Drawing.Font drawFont = new System.Drawing.Font(FontFamily.GenericSansSerif, 12, GraphicsUnit.Pixel);
                // Text width is estimated at 0.6 of the font size per character rather than
                // measured. Example: "First Point" has 11 characters, so 11 * 12 * 0.6 = 79.2
                // pixels.
                float charWidth = drawFont.Size * (float)0.6;
                float width = charWidth * toolTip.Length;


                RectangleF rect = Rectangle.Empty;

                float x, y;

                // The label goes right of the point when it fits before the vertical scrollbar,
                // otherwise it is moved to the left side of the point.
                if ((_pictureBox.DisplayRectangle.Width - SystemInformation.VerticalScrollBarWidth) > pt.X + width + 8)
                    x = pt.X + 6;
                else
                    x = pt.X - width - 4;

                // Vertically the label hangs from the point near the top, sits above it near the
                // bottom, and is centred on it elsewhere.
                if (pt.Y < drawFont.Height)
                    y = pt.Y;
                else if ((_pictureBox.DisplayRectangle.Height - SystemInformation.HorizontalScrollBarHeight) < pt.Y + drawFont.Height)
                    y = pt.Y - drawFont.Height - 4;
                else
                    y = pt.Y - drawFont.Height / 2;

                rect = new RectangleF(x, y, width, drawFont.Height + 4);


                LinearGradientBrush backgroundBrush = new LinearGradientBrush(rect, Color.FromArgb(180, Color.White),
                                                                                    Color.FromArgb(180, Color.Gray),
                                                                                    LinearGradientMode.Vertical);

                DrawRoundRect(g, backgroundBrush, rect, 4);

                g.DrawString(toolTip, drawFont, Brushes.Black, rect, sfmt);

                backgroundBrush.Dispose();
            }

        }

        /// <summary>
        /// Rejects a distance that is not above zero with message ID1002 and stays on step 4;
        /// otherwise scales and advances just as Next does.
        /// </summary>
        private void ButtonEnter_Click(object sender, EventArgs e)
        {
            if (_editComboDistance.GetParameter().SIValue <= 0)
            {
                var sm = new MsgStringResManager();
                var errString = sm.GetString("ID1002");
                MessageBoxEx.Show(errString, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                SetButtonNextState();
                return;
            }
            CalculateScale();
        }


        /// <summary>
        /// Rebuilds hit boxes matching the drawn markers (6 by 6 dots, a 16 by 16 ring for the
        /// centre) for the points that exist at this step, and picks the first one under the
        /// cursor. Where markers overlap the first point wins, then the second, then the centre.
        /// </summary>
        private void PictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            Rectangle firstPointHitBox = Rectangle.Empty, secondPointHitBox = Rectangle.Empty, centreHitBox = Rectangle.Empty;
            firstPointHitBox = secondPointHitBox = centreHitBox = Rectangle.Empty;

            if (_stepNo >= (int)STEP.STEP2FIRSTPOINT)
                firstPointHitBox = new Rectangle(_pointFirst.X - 3, _pointFirst.Y - 3, 6, 6);

            if (_stepNo >= (int)STEP.STEP3SECPOINT)
                secondPointHitBox = new Rectangle(_pointSecond.X - 3, _pointSecond.Y - 3, 6, 6);

            if (_stepNo >= (int)STEP.STEP5CENTRE)
                centreHitBox = new Rectangle(_pointCentre.X - 8, _pointCentre.Y - 8, 16, 16);

            if ((_stepNo >= (int)STEP.STEP2FIRSTPOINT) && (firstPointHitBox.Contains(_pictureBox.PointToClient(MousePosition))))
            {
                _toolTip = TOOLTIP.FIRSTPOINT;
            }
            else if ((_stepNo >= (int)STEP.STEP3SECPOINT) && (secondPointHitBox.Contains(_pictureBox.PointToClient(MousePosition))))
            {
                _toolTip = TOOLTIP.SECONDPOINT;
            }

            else if ((_stepNo >= (int)STEP.STEP5CENTRE) && (centreHitBox.Contains(_pictureBox.PointToClient(MousePosition))))
            {
                _toolTip = TOOLTIP.CENTERPOINT;
            }
            else
                _toolTip = TOOLTIP.NONE;

            // Repaints on every move so the label appears and disappears as the cursor crosses a
            // marker.
            _pictureBox.Invalidate();

        }


        /// <summary>
        /// Keeps the "Please Load Image" overlay centred in the picture box whenever the form is
        /// resized.
        /// </summary>
        private void ImageScaleWizard_Resize(object sender, EventArgs e)
        {
            int x, y;
            x = _pictureBox.ClientSize.Width / 2 - _labelLoadImage.Width / 2;
            y = _pictureBox.ClientSize.Height / 2 - _labelLoadImage.Height / 2;

            _labelLoadImage.Location = new System.Drawing.Point(x, y);
        }

        /// <summary>
        /// Typing a distance re-runs the Next check, so Next turns on as soon as the value is
        /// positive at step 4.
        /// </summary>
        private void EditComboDistance_OnValueChanged()
        {
            SetButtonNextState();
        }
        #endregion event handler



    }


}
