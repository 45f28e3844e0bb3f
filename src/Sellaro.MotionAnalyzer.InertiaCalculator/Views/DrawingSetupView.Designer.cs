namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    partial class DrawingSetupView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DrawingSetupView));
            this._tableLayoutPanelDrawingSetup = new System.Windows.Forms.TableLayoutPanel();
            this._tableLayoutPanelScaleType = new System.Windows.Forms.TableLayoutPanel();
            this._panelOrigin = new DevComponents.DotNetBar.PanelEx();
            this._tblOrigin = new System.Windows.Forms.TableLayoutPanel();
            this._editComboY = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._labelPlotOrigin = new System.Windows.Forms.Label();
            this._labelY0 = new System.Windows.Forms.Label();
            this._labelX0 = new System.Windows.Forms.Label();
            this._editComboX = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._tblAutoScale = new System.Windows.Forms.TableLayoutPanel();
            this._buttonScaleType = new DevComponents.DotNetBar.ButtonX();
            this._itemContainerScaleType = new DevComponents.DotNetBar.ItemContainer();
            this._buttonAutoScale = new DevComponents.DotNetBar.ButtonItem();
            this._buttonManualScale = new DevComponents.DotNetBar.ButtonItem();
            this._buttonInputScale = new DevComponents.DotNetBar.ButtonItem();
            this._labelScale = new System.Windows.Forms.Label();
            this._buttonZoomIn = new DevComponents.DotNetBar.ButtonX();
            this._buttonZoomOut = new DevComponents.DotNetBar.ButtonX();
            this._labelScaleUnit = new System.Windows.Forms.Label();
            this._textBoxScale = new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl();
            this._buttonBestFit = new DevComponents.DotNetBar.ButtonX();
            this._panelRotate = new DevComponents.DotNetBar.PanelEx();
            this._tblRotate = new System.Windows.Forms.TableLayoutPanel();
            this._buttonPlayStop = new DevComponents.DotNetBar.ButtonX();
            this._labelRotate = new System.Windows.Forms.Label();
            this._tblRotateButtons = new System.Windows.Forms.TableLayoutPanel();
            this._buttonAntiClockWise = new DevComponents.DotNetBar.ButtonX();
            this._buttonAntiClockWiseFast = new DevComponents.DotNetBar.ButtonX();
            this._buttonClockWiseFast = new DevComponents.DotNetBar.ButtonX();
            this._buttonClockWise = new DevComponents.DotNetBar.ButtonX();
            this._textBoxAngle = new System.Windows.Forms.TextBox();
            this._buttonSetCG = new DevComponents.DotNetBar.ButtonX();
            this._buttonReset = new DevComponents.DotNetBar.ButtonX();
            this._tableLayoutPanelDrawingSetup.SuspendLayout();
            this._tableLayoutPanelScaleType.SuspendLayout();
            this._panelOrigin.SuspendLayout();
            this._tblOrigin.SuspendLayout();
            this._tblAutoScale.SuspendLayout();
            this._panelRotate.SuspendLayout();
            this._tblRotate.SuspendLayout();
            this._tblRotateButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tableLayoutPanelDrawingSetup
            // 
            this._tableLayoutPanelDrawingSetup.ColumnCount = 2;
            this._tableLayoutPanelDrawingSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.49512F));
            this._tableLayoutPanelDrawingSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 57.50488F));
            this._tableLayoutPanelDrawingSetup.Controls.Add(this._tableLayoutPanelScaleType, 1, 0);
            this._tableLayoutPanelDrawingSetup.Controls.Add(this._panelRotate, 0, 0);
            this._tableLayoutPanelDrawingSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelDrawingSetup.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanelDrawingSetup.Margin = new System.Windows.Forms.Padding(0);
            this._tableLayoutPanelDrawingSetup.Name = "_tableLayoutPanelDrawingSetup";
            this._tableLayoutPanelDrawingSetup.RowCount = 1;
            this._tableLayoutPanelDrawingSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanelDrawingSetup.Size = new System.Drawing.Size(620, 65);
            this._tableLayoutPanelDrawingSetup.TabIndex = 2;
            // 
            // _tableLayoutPanelScaleType
            // 
            this._tableLayoutPanelScaleType.AutoScroll = true;
            this._tableLayoutPanelScaleType.ColumnCount = 1;
            this._tableLayoutPanelScaleType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanelScaleType.Controls.Add(this._panelOrigin, 0, 1);
            this._tableLayoutPanelScaleType.Controls.Add(this._tblAutoScale, 0, 0);
            this._tableLayoutPanelScaleType.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelScaleType.Location = new System.Drawing.Point(263, 0);
            this._tableLayoutPanelScaleType.Margin = new System.Windows.Forms.Padding(0);
            this._tableLayoutPanelScaleType.Name = "_tableLayoutPanelScaleType";
            this._tableLayoutPanelScaleType.RowCount = 2;
            this._tableLayoutPanelScaleType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanelScaleType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanelScaleType.Size = new System.Drawing.Size(357, 65);
            this._tableLayoutPanelScaleType.TabIndex = 1;
            // 
            // _panelOrigin
            // 
            this._panelOrigin.CanvasColor = System.Drawing.Color.Transparent;
            this._panelOrigin.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this._panelOrigin.Controls.Add(this._tblOrigin);
            this._panelOrigin.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelOrigin.Location = new System.Drawing.Point(2, 34);
            this._panelOrigin.Margin = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this._panelOrigin.Name = "_panelOrigin";
            this._panelOrigin.Size = new System.Drawing.Size(353, 28);
            this._panelOrigin.Style.Alignment = System.Drawing.StringAlignment.Center;
            this._panelOrigin.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this._panelOrigin.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this._panelOrigin.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this._panelOrigin.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this._panelOrigin.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this._panelOrigin.Style.GradientAngle = 90;
            this._panelOrigin.TabIndex = 11;
            // 
            // _tblOrigin
            // 
            this._tblOrigin.ColumnCount = 5;
            this._tblOrigin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this._tblOrigin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.625F));
            this._tblOrigin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.375F));
            this._tblOrigin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.625F));
            this._tblOrigin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.375F));
            this._tblOrigin.Controls.Add(this._editComboY, 4, 0);
            this._tblOrigin.Controls.Add(this._labelPlotOrigin, 0, 0);
            this._tblOrigin.Controls.Add(this._labelY0, 3, 0);
            this._tblOrigin.Controls.Add(this._labelX0, 1, 0);
            this._tblOrigin.Controls.Add(this._editComboX, 2, 0);
            this._tblOrigin.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tblOrigin.Location = new System.Drawing.Point(0, 0);
            this._tblOrigin.Margin = new System.Windows.Forms.Padding(0);
            this._tblOrigin.Name = "_tblOrigin";
            this._tblOrigin.RowCount = 1;
            this._tblOrigin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tblOrigin.Size = new System.Drawing.Size(353, 28);
            this._tblOrigin.TabIndex = 0;
            // 
            // _editComboY
            // 
            this._editComboY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboY.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboY.BackColor = System.Drawing.Color.Transparent;
            this._editComboY.Location = new System.Drawing.Point(257, 4);
            this._editComboY.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this._editComboY.Name = "_editComboY";
            this._editComboY.ReadOnly = false;
            this._editComboY.ReadOnlyColor = System.Drawing.Color.Gainsboro;
            this._editComboY.Size = new System.Drawing.Size(96, 21);
            this._editComboY.TabIndex = 12;
            this._editComboY.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboY.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboY.TextBox.DoubleMaxValue = 1.7976931348623157E+308D;
            this._editComboY.TextBox.DoubleMinValue = -1.7976931348623157E+308D;
            this._editComboY.TextBox.ErrorProvider = null;
            this._editComboY.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboY.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboY.TextBox.IntMaxValue = 2147483647D;
            this._editComboY.TextBox.IntMinValue = -2147483648D;
            this._editComboY.TextBox.IsZeroAllowed = true;
            this._editComboY.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboY.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboY.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboY.TextBox.Name = "_textBoxValue";
            this._editComboY.TextBox.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.Double;
            this._editComboY.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboY.TextBox.Size = new System.Drawing.Size(57, 20);
            this._editComboY.TextBox.TabIndex = 0;
            this._editComboY.TextBox.ValidationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode.OnLostFocus;
            this._editComboY.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboY.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboY.WidthPercentageTextBox = 60F;
            // 
            // _labelPlotOrigin
            // 
            this._labelPlotOrigin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelPlotOrigin.AutoSize = true;
            this._labelPlotOrigin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelPlotOrigin.Location = new System.Drawing.Point(1, 7);
            this._labelPlotOrigin.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this._labelPlotOrigin.Name = "_labelPlotOrigin";
            this._labelPlotOrigin.Size = new System.Drawing.Size(77, 13);
            this._labelPlotOrigin.TabIndex = 8;
            this._labelPlotOrigin.Text = "Plot Origin :";
            this._labelPlotOrigin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelY0
            // 
            this._labelY0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelY0.AutoSize = true;
            this._labelY0.Location = new System.Drawing.Point(216, 7);
            this._labelY0.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this._labelY0.Name = "_labelY0";
            this._labelY0.Size = new System.Drawing.Size(40, 13);
            this._labelY0.TabIndex = 10;
            this._labelY0.Text = "Yo :";
            this._labelY0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelX0
            // 
            this._labelX0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelX0.AutoSize = true;
            this._labelX0.Location = new System.Drawing.Point(80, 7);
            this._labelX0.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this._labelX0.Name = "_labelX0";
            this._labelX0.Size = new System.Drawing.Size(40, 13);
            this._labelX0.TabIndex = 9;
            this._labelX0.Text = "Xo :";
            this._labelX0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _editComboX
            // 
            this._editComboX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboX.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboX.BackColor = System.Drawing.Color.Transparent;
            this._editComboX.Location = new System.Drawing.Point(121, 4);
            this._editComboX.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this._editComboX.Name = "_editComboX";
            this._editComboX.ReadOnly = false;
            this._editComboX.ReadOnlyColor = System.Drawing.Color.Gainsboro;
            this._editComboX.Size = new System.Drawing.Size(94, 21);
            this._editComboX.TabIndex = 11;
            this._editComboX.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboX.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboX.TextBox.DoubleMaxValue = 1.7976931348623157E+308D;
            this._editComboX.TextBox.DoubleMinValue = -1.7976931348623157E+308D;
            this._editComboX.TextBox.ErrorProvider = null;
            this._editComboX.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboX.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboX.TextBox.IntMaxValue = 2147483647D;
            this._editComboX.TextBox.IntMinValue = -2147483648D;
            this._editComboX.TextBox.IsZeroAllowed = true;
            this._editComboX.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboX.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboX.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboX.TextBox.Name = "_textBoxValue";
            this._editComboX.TextBox.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.Double;
            this._editComboX.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboX.TextBox.Size = new System.Drawing.Size(56, 20);
            this._editComboX.TextBox.TabIndex = 0;
            this._editComboX.TextBox.ValidationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode.OnLostFocus;
            this._editComboX.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboX.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboX.WidthPercentageTextBox = 60F;
            // 
            // _tblAutoScale
            // 
            this._tblAutoScale.ColumnCount = 7;
            this._tblAutoScale.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this._tblAutoScale.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this._tblAutoScale.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this._tblAutoScale.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this._tblAutoScale.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._tblAutoScale.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._tblAutoScale.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._tblAutoScale.Controls.Add(this._buttonScaleType, 0, 0);
            this._tblAutoScale.Controls.Add(this._labelScale, 1, 0);
            this._tblAutoScale.Controls.Add(this._buttonZoomIn, 4, 0);
            this._tblAutoScale.Controls.Add(this._buttonZoomOut, 5, 0);
            this._tblAutoScale.Controls.Add(this._labelScaleUnit, 3, 0);
            this._tblAutoScale.Controls.Add(this._textBoxScale, 2, 0);
            this._tblAutoScale.Controls.Add(this._buttonBestFit, 6, 0);
            this._tblAutoScale.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tblAutoScale.Location = new System.Drawing.Point(0, 0);
            this._tblAutoScale.Margin = new System.Windows.Forms.Padding(0);
            this._tblAutoScale.Name = "_tblAutoScale";
            this._tblAutoScale.RowCount = 1;
            this._tblAutoScale.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tblAutoScale.Size = new System.Drawing.Size(357, 32);
            this._tblAutoScale.TabIndex = 1;
            // 
            // _buttonScaleType
            // 
            this._buttonScaleType.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonScaleType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonScaleType.AutoExpandOnClick = true;
            this._buttonScaleType.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._buttonScaleType.Location = new System.Drawing.Point(2, 5);
            this._buttonScaleType.Margin = new System.Windows.Forms.Padding(2);
            this._buttonScaleType.Name = "_buttonScaleType";
            this._buttonScaleType.Size = new System.Drawing.Size(138, 21);
            this._buttonScaleType.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this._itemContainerScaleType});
            this._buttonScaleType.TabIndex = 0;
            this._buttonScaleType.Text = "  Auto Scale";
            this._buttonScaleType.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._buttonScaleType.Tooltip = "Change Scale Type";
            this._buttonScaleType.PopupOpen += new System.EventHandler(this._buttonScaleType_PopupOpen);
            // 
            // _itemContainerScaleType
            // 
            this._itemContainerScaleType.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this._itemContainerScaleType.Name = "_itemContainerScaleType";
            this._itemContainerScaleType.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this._buttonAutoScale,
            this._buttonManualScale,
            this._buttonInputScale});
            // 
            // _buttonAutoScale
            // 
            this._buttonAutoScale.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this._buttonAutoScale.Image = ((System.Drawing.Image)(resources.GetObject("_buttonAutoScale.Image")));
            this._buttonAutoScale.ImagePaddingHorizontal = 8;
            this._buttonAutoScale.Name = "_buttonAutoScale";
            this._buttonAutoScale.Text = "  Auto Scale";
            this._buttonAutoScale.Click += new System.EventHandler(this.ScaleTypeButtons_Click);
            // 
            // _buttonManualScale
            // 
            this._buttonManualScale.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this._buttonManualScale.Image = ((System.Drawing.Image)(resources.GetObject("_buttonManualScale.Image")));
            this._buttonManualScale.ImagePaddingHorizontal = 8;
            this._buttonManualScale.Name = "_buttonManualScale";
            this._buttonManualScale.Text = "  Manual Scale";
            this._buttonManualScale.Click += new System.EventHandler(this.ScaleTypeButtons_Click);
            // 
            // _buttonInputScale
            // 
            this._buttonInputScale.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this._buttonInputScale.Image = ((System.Drawing.Image)(resources.GetObject("_buttonInputScale.Image")));
            this._buttonInputScale.ImagePaddingHorizontal = 8;
            this._buttonInputScale.Name = "_buttonInputScale";
            this._buttonInputScale.Text = "  Trace an Image";
            this._buttonInputScale.Click += new System.EventHandler(this.ScaleTypeButtons_Click);
            // 
            // _labelScale
            // 
            this._labelScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelScale.AutoSize = true;
            this._labelScale.Location = new System.Drawing.Point(143, 9);
            this._labelScale.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this._labelScale.Name = "_labelScale";
            this._labelScale.Size = new System.Drawing.Size(40, 13);
            this._labelScale.TabIndex = 8;
            this._labelScale.Text = "Scale :";
            this._labelScale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _buttonZoomIn
            // 
            this._buttonZoomIn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonZoomIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonZoomIn.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._buttonZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("_buttonZoomIn.Image")));
            this._buttonZoomIn.Location = new System.Drawing.Point(281, 4);
            this._buttonZoomIn.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this._buttonZoomIn.Name = "_buttonZoomIn";
            this._buttonZoomIn.Size = new System.Drawing.Size(22, 23);
            this._buttonZoomIn.TabIndex = 22;
            this._buttonZoomIn.Click += new System.EventHandler(this._buttonZoomIn_Click);
            // 
            // _buttonZoomOut
            // 
            this._buttonZoomOut.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonZoomOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonZoomOut.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._buttonZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("_buttonZoomOut.Image")));
            this._buttonZoomOut.Location = new System.Drawing.Point(306, 4);
            this._buttonZoomOut.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this._buttonZoomOut.Name = "_buttonZoomOut";
            this._buttonZoomOut.Size = new System.Drawing.Size(22, 23);
            this._buttonZoomOut.TabIndex = 23;
            this._buttonZoomOut.Click += new System.EventHandler(this._buttonZoomOut_Click);
            // 
            // _labelScaleUnit
            // 
            this._labelScaleUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelScaleUnit.AutoSize = true;
            this._labelScaleUnit.ForeColor = System.Drawing.Color.Maroon;
            this._labelScaleUnit.Location = new System.Drawing.Point(231, 9);
            this._labelScaleUnit.Margin = new System.Windows.Forms.Padding(0);
            this._labelScaleUnit.Name = "_labelScaleUnit";
            this._labelScaleUnit.Size = new System.Drawing.Size(50, 13);
            this._labelScaleUnit.TabIndex = 21;
            this._labelScaleUnit.Text = "pixel/mm";
            // 
            // _textBoxScale
            // 
            this._textBoxScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxScale.BackColor = System.Drawing.SystemColors.Window;
            this._textBoxScale.DoubleMaxValue = 1.7976931348623157E+308D;
            this._textBoxScale.DoubleMinValue = 0D;
            this._textBoxScale.ErrorProvider = null;
            this._textBoxScale.FocusHighlightColor = System.Drawing.Color.White;
            this._textBoxScale.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._textBoxScale.IntMaxValue = 2147483647D;
            this._textBoxScale.IntMinValue = 0D;
            this._textBoxScale.IsZeroAllowed = false;
            this._textBoxScale.Location = new System.Drawing.Point(184, 6);
            this._textBoxScale.Margin = new System.Windows.Forms.Padding(0);
            this._textBoxScale.Name = "_textBoxScale";
            this._textBoxScale.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.Double;
            this._textBoxScale.Size = new System.Drawing.Size(47, 20);
            this._textBoxScale.TabIndex = 20;
            this._textBoxScale.Text = "1";
            this._textBoxScale.ValidationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode.OnLostFocus;
            this._textBoxScale.OnValueChanged += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this._textBoxScale_OnValueChanged);
            this._textBoxScale.OnInvalidValue += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this._textBoxScale_OnInvalidValue);
            // 
            // _buttonBestFit
            // 
            this._buttonBestFit.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this._buttonBestFit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonBestFit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._buttonBestFit.Image = ((System.Drawing.Image)(resources.GetObject("_buttonBestFit.Image")));
            this._buttonBestFit.Location = new System.Drawing.Point(331, 4);
            this._buttonBestFit.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this._buttonBestFit.Name = "_buttonBestFit";
            this._buttonBestFit.Size = new System.Drawing.Size(23, 23);
            this._buttonBestFit.TabIndex = 24;
            this._buttonBestFit.Click += new System.EventHandler(this._buttonBestFit_Click);
            // 
            // _panelRotate
            // 
            this._panelRotate.CanvasColor = System.Drawing.Color.Transparent;
            this._panelRotate.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this._panelRotate.Controls.Add(this._tblRotate);
            this._panelRotate.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelRotate.Location = new System.Drawing.Point(3, 3);
            this._panelRotate.Name = "_panelRotate";
            this._panelRotate.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this._panelRotate.Size = new System.Drawing.Size(257, 59);
            this._panelRotate.Style.Alignment = System.Drawing.StringAlignment.Center;
            this._panelRotate.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this._panelRotate.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this._panelRotate.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this._panelRotate.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this._panelRotate.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this._panelRotate.Style.GradientAngle = 90;
            this._panelRotate.TabIndex = 2;
            this._panelRotate.Text = "panelEx1";
            this._panelRotate.Leave += new System.EventHandler(this._panelRotate_Leave);
            // 
            // _tblRotate
            // 
            this._tblRotate.ColumnCount = 3;
            this._tblRotate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this._tblRotate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.84397F));
            this._tblRotate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58.15603F));
            this._tblRotate.Controls.Add(this._buttonPlayStop, 0, 1);
            this._tblRotate.Controls.Add(this._labelRotate, 0, 0);
            this._tblRotate.Controls.Add(this._tblRotateButtons, 1, 0);
            this._tblRotate.Controls.Add(this._buttonSetCG, 2, 1);
            this._tblRotate.Controls.Add(this._buttonReset, 1, 1);
            this._tblRotate.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tblRotate.Location = new System.Drawing.Point(0, 0);
            this._tblRotate.Margin = new System.Windows.Forms.Padding(0);
            this._tblRotate.Name = "_tblRotate";
            this._tblRotate.Padding = new System.Windows.Forms.Padding(4, 4, 4, 1);
            this._tblRotate.RowCount = 2;
            this._tblRotate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 53.84615F));
            this._tblRotate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 46.15385F));
            this._tblRotate.Size = new System.Drawing.Size(257, 56);
            this._tblRotate.TabIndex = 0;
            // 
            // _buttonPlayStop
            // 
            this._buttonPlayStop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonPlayStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonPlayStop.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._buttonPlayStop.Location = new System.Drawing.Point(6, 34);
            this._buttonPlayStop.Margin = new System.Windows.Forms.Padding(2, 1, 2, 0);
            this._buttonPlayStop.Name = "_buttonPlayStop";
            this._buttonPlayStop.Size = new System.Drawing.Size(58, 18);
            this._buttonPlayStop.TabIndex = 8;
            this._buttonPlayStop.Text = "Play";
            this._buttonPlayStop.Click += new System.EventHandler(this._buttonPlayStop_Click);
            // 
            // _labelRotate
            // 
            this._labelRotate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelRotate.AutoSize = true;
            this._labelRotate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelRotate.Location = new System.Drawing.Point(7, 11);
            this._labelRotate.Name = "_labelRotate";
            this._labelRotate.Size = new System.Drawing.Size(56, 13);
            this._labelRotate.TabIndex = 6;
            this._labelRotate.Text = "Rotate :";
            this._labelRotate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _tblRotateButtons
            // 
            this._tblRotateButtons.ColumnCount = 5;
            this._tblRotate.SetColumnSpan(this._tblRotateButtons, 2);
            this._tblRotateButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.60465F));
            this._tblRotateButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.60465F));
            this._tblRotateButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.5814F));
            this._tblRotateButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.60465F));
            this._tblRotateButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.60465F));
            this._tblRotateButtons.Controls.Add(this._buttonAntiClockWise, 1, 0);
            this._tblRotateButtons.Controls.Add(this._buttonAntiClockWiseFast, 0, 0);
            this._tblRotateButtons.Controls.Add(this._buttonClockWiseFast, 4, 0);
            this._tblRotateButtons.Controls.Add(this._buttonClockWise, 3, 0);
            this._tblRotateButtons.Controls.Add(this._textBoxAngle, 2, 0);
            this._tblRotateButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tblRotateButtons.Location = new System.Drawing.Point(66, 4);
            this._tblRotateButtons.Margin = new System.Windows.Forms.Padding(0);
            this._tblRotateButtons.Name = "_tblRotateButtons";
            this._tblRotateButtons.RowCount = 1;
            this._tblRotateButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tblRotateButtons.Size = new System.Drawing.Size(187, 27);
            this._tblRotateButtons.TabIndex = 7;
            // 
            // _buttonAntiClockWise
            // 
            this._buttonAntiClockWise.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonAntiClockWise.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonAntiClockWise.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._buttonAntiClockWise.Image = ((System.Drawing.Image)(resources.GetObject("_buttonAntiClockWise.Image")));
            this._buttonAntiClockWise.Location = new System.Drawing.Point(37, 4);
            this._buttonAntiClockWise.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this._buttonAntiClockWise.Name = "_buttonAntiClockWise";
            this._buttonAntiClockWise.Size = new System.Drawing.Size(28, 18);
            this._buttonAntiClockWise.TabIndex = 1;
            this._buttonAntiClockWise.Tooltip = "Rotate plot anticlockwise by 5 deg";
            this._buttonAntiClockWise.Click += new System.EventHandler(this._buttonAntiClockWise_Click);
            // 
            // _buttonAntiClockWiseFast
            // 
            this._buttonAntiClockWiseFast.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonAntiClockWiseFast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonAntiClockWiseFast.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._buttonAntiClockWiseFast.Image = ((System.Drawing.Image)(resources.GetObject("_buttonAntiClockWiseFast.Image")));
            this._buttonAntiClockWiseFast.Location = new System.Drawing.Point(3, 4);
            this._buttonAntiClockWiseFast.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this._buttonAntiClockWiseFast.Name = "_buttonAntiClockWiseFast";
            this._buttonAntiClockWiseFast.Size = new System.Drawing.Size(28, 18);
            this._buttonAntiClockWiseFast.TabIndex = 0;
            this._buttonAntiClockWiseFast.Tooltip = "Rotate plot anticlockwise by 10 deg";
            this._buttonAntiClockWiseFast.Click += new System.EventHandler(this._buttonAntiClockWiseFast_Click);
            // 
            // _buttonClockWiseFast
            // 
            this._buttonClockWiseFast.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonClockWiseFast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonClockWiseFast.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._buttonClockWiseFast.Image = ((System.Drawing.Image)(resources.GetObject("_buttonClockWiseFast.Image")));
            this._buttonClockWiseFast.Location = new System.Drawing.Point(152, 4);
            this._buttonClockWiseFast.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this._buttonClockWiseFast.Name = "_buttonClockWiseFast";
            this._buttonClockWiseFast.Size = new System.Drawing.Size(32, 18);
            this._buttonClockWiseFast.TabIndex = 1;
            this._buttonClockWiseFast.Tooltip = "Rotate plot clockwise by 10 deg";
            this._buttonClockWiseFast.Click += new System.EventHandler(this._buttonClockWiseFast_Click);
            // 
            // _buttonClockWise
            // 
            this._buttonClockWise.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonClockWise.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonClockWise.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._buttonClockWise.Image = ((System.Drawing.Image)(resources.GetObject("_buttonClockWise.Image")));
            this._buttonClockWise.Location = new System.Drawing.Point(118, 4);
            this._buttonClockWise.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this._buttonClockWise.Name = "_buttonClockWise";
            this._buttonClockWise.Size = new System.Drawing.Size(28, 18);
            this._buttonClockWise.TabIndex = 0;
            this._buttonClockWise.Tooltip = "Rotate plot clockwise by 5 deg";
            this._buttonClockWise.Click += new System.EventHandler(this._buttonClockWise_Click);
            // 
            // _textBoxAngle
            // 
            this._textBoxAngle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxAngle.BackColor = System.Drawing.Color.Gainsboro;
            this._textBoxAngle.Location = new System.Drawing.Point(68, 3);
            this._textBoxAngle.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this._textBoxAngle.Name = "_textBoxAngle";
            this._textBoxAngle.ReadOnly = true;
            this._textBoxAngle.Size = new System.Drawing.Size(47, 20);
            this._textBoxAngle.TabIndex = 2;
            this._textBoxAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _buttonSetCG
            // 
            this._buttonSetCG.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonSetCG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonSetCG.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._buttonSetCG.Location = new System.Drawing.Point(146, 33);
            this._buttonSetCG.Margin = new System.Windows.Forms.Padding(2, 1, 2, 0);
            this._buttonSetCG.Name = "_buttonSetCG";
            this._buttonSetCG.Size = new System.Drawing.Size(105, 20);
            this._buttonSetCG.TabIndex = 2;
            this._buttonSetCG.Text = "Set CG at BDC";
            this._buttonSetCG.Tooltip = "Set CG to Botton Dead Center";
            this._buttonSetCG.Click += new System.EventHandler(this._buttonSetCG_Click);
            // 
            // _buttonReset
            // 
            this._buttonReset.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonReset.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._buttonReset.Location = new System.Drawing.Point(68, 34);
            this._buttonReset.Margin = new System.Windows.Forms.Padding(2, 1, 2, 0);
            this._buttonReset.Name = "_buttonReset";
            this._buttonReset.Size = new System.Drawing.Size(74, 18);
            this._buttonReset.TabIndex = 1;
            this._buttonReset.Text = "Reset";
            this._buttonReset.Tooltip = "Reset rotation angle to initial value";
            this._buttonReset.Click += new System.EventHandler(this._buttonReset_Click);
            // 
            // DrawingSetupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this._tableLayoutPanelDrawingSetup);
            this.MaximumSize = new System.Drawing.Size(620, 65);
            this.Name = "DrawingSetupView";
            this.Size = new System.Drawing.Size(620, 65);
            this.Tag = "";
            this._tableLayoutPanelDrawingSetup.ResumeLayout(false);
            this._tableLayoutPanelScaleType.ResumeLayout(false);
            this._panelOrigin.ResumeLayout(false);
            this._tblOrigin.ResumeLayout(false);
            this._tblOrigin.PerformLayout();
            this._tblAutoScale.ResumeLayout(false);
            this._tblAutoScale.PerformLayout();
            this._panelRotate.ResumeLayout(false);
            this._tblRotate.ResumeLayout(false);
            this._tblRotate.PerformLayout();
            this._tblRotateButtons.ResumeLayout(false);
            this._tblRotateButtons.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelDrawingSetup;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelScaleType;
        private DevComponents.DotNetBar.PanelEx _panelOrigin;
        private System.Windows.Forms.TableLayoutPanel _tblOrigin;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboY;
        private System.Windows.Forms.Label _labelPlotOrigin;
        private System.Windows.Forms.Label _labelY0;
        private System.Windows.Forms.Label _labelX0;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboX;
        private System.Windows.Forms.TableLayoutPanel _tblAutoScale;
        private DevComponents.DotNetBar.ButtonX _buttonScaleType;
        private DevComponents.DotNetBar.ItemContainer _itemContainerScaleType;
        private DevComponents.DotNetBar.ButtonItem _buttonAutoScale;
        private DevComponents.DotNetBar.ButtonItem _buttonManualScale;
        private DevComponents.DotNetBar.ButtonItem _buttonInputScale;
        private Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl _textBoxScale;
        private System.Windows.Forms.Label _labelScaleUnit;
        private System.Windows.Forms.Label _labelScale;
        private DevComponents.DotNetBar.PanelEx _panelRotate;
        private System.Windows.Forms.TableLayoutPanel _tblRotate;
        private System.Windows.Forms.Label _labelRotate;
        private System.Windows.Forms.TableLayoutPanel _tblRotateButtons;
        private DevComponents.DotNetBar.ButtonX _buttonClockWise;
        private DevComponents.DotNetBar.ButtonX _buttonAntiClockWise;
        private DevComponents.DotNetBar.ButtonX _buttonClockWiseFast;
        private DevComponents.DotNetBar.ButtonX _buttonAntiClockWiseFast;
        private DevComponents.DotNetBar.ButtonX _buttonSetCG;
        private DevComponents.DotNetBar.ButtonX _buttonReset;
        private DevComponents.DotNetBar.ButtonX _buttonPlayStop;
        private System.Windows.Forms.TextBox _textBoxAngle;
        private DevComponents.DotNetBar.ButtonX _buttonZoomIn;
        private DevComponents.DotNetBar.ButtonX _buttonZoomOut;
        private DevComponents.DotNetBar.ButtonX _buttonBestFit;
    }
}
