namespace Sellaro.MotionAnalyzer.InertiaCalculator.ImageScaleWizard
{
    partial class ImageScaleWizard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageScaleWizard));
            this._barTop = new DevComponents.DotNetBar.Bar();
            this._tableLayoutPanelTop = new System.Windows.Forms.TableLayoutPanel();
            this._tableLayoutPanelSteps = new System.Windows.Forms.TableLayoutPanel();
            this._labelInstruction = new System.Windows.Forms.Label();
            this._labelStep = new System.Windows.Forms.Label();
            this._textBoxImagePath = new System.Windows.Forms.TextBox();
            this._editComboDistance = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._buttonBrowse = new DevComponents.DotNetBar.ButtonX();
            this._buttonEnter = new DevComponents.DotNetBar.ButtonX();
            this._groupPanelDrawingSetup = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._tableLayoutPanelDrawingSetup = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this._editComboScale = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._editComboXZero = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._editComboYZero = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._labelScaleUnit = new System.Windows.Forms.Label();
            this._barBottom = new DevComponents.DotNetBar.Bar();
            this._tableLayoutPanelBottom = new System.Windows.Forms.TableLayoutPanel();
            this._buttonCancel = new DevComponents.DotNetBar.ButtonX();
            this._buttonNext = new DevComponents.DotNetBar.ButtonX();
            this._buttonPrevious = new DevComponents.DotNetBar.ButtonX();
            this._pictureBox = new System.Windows.Forms.PictureBox();
            this._panelPictureBox = new System.Windows.Forms.Panel();
            this._labelLoadImage = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this._barTop)).BeginInit();
            this._barTop.SuspendLayout();
            this._tableLayoutPanelTop.SuspendLayout();
            this._tableLayoutPanelSteps.SuspendLayout();
            this._groupPanelDrawingSetup.SuspendLayout();
            this._tableLayoutPanelDrawingSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._barBottom)).BeginInit();
            this._barBottom.SuspendLayout();
            this._tableLayoutPanelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
            this._panelPictureBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _barTop
            // 
            this._barTop.AccessibleDescription = "bar1 (bar1)";
            this._barTop.AccessibleName = "bar1";
            this._barTop.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this._barTop.BackColor = System.Drawing.Color.WhiteSmoke;
            this._barTop.CanReorderTabs = false;
            this._barTop.CanUndock = false;
            this._barTop.Controls.Add(this._tableLayoutPanelTop);
            this._barTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._barTop.Location = new System.Drawing.Point(0, 0);
            this._barTop.MaximumSize = new System.Drawing.Size(0, 100);
            this._barTop.MinimumSize = new System.Drawing.Size(0, 100);
            this._barTop.Name = "_barTop";
            this._barTop.RoundCorners = false;
            this._barTop.Size = new System.Drawing.Size(681, 100);
            this._barTop.Stretch = true;
            this._barTop.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this._barTop.TabIndex = 0;
            this._barTop.TabStop = false;
            this._barTop.Text = "bar1";
            // 
            // _tableLayoutPanelTop
            // 
            this._tableLayoutPanelTop.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutPanelTop.ColumnCount = 2;
            this._tableLayoutPanelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 196F));
            this._tableLayoutPanelTop.Controls.Add(this._tableLayoutPanelSteps, 0, 0);
            this._tableLayoutPanelTop.Controls.Add(this._groupPanelDrawingSetup, 1, 0);
            this._tableLayoutPanelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelTop.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanelTop.Margin = new System.Windows.Forms.Padding(0);
            this._tableLayoutPanelTop.Name = "_tableLayoutPanelTop";
            this._tableLayoutPanelTop.RowCount = 1;
            this._tableLayoutPanelTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanelTop.Size = new System.Drawing.Size(681, 100);
            this._tableLayoutPanelTop.TabIndex = 2;
            // 
            // _tableLayoutPanelSteps
            // 
            this._tableLayoutPanelSteps.ColumnCount = 6;
            this._tableLayoutPanelSteps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this._tableLayoutPanelSteps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this._tableLayoutPanelSteps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 176F));
            this._tableLayoutPanelSteps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this._tableLayoutPanelSteps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this._tableLayoutPanelSteps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanelSteps.Controls.Add(this._labelInstruction, 2, 1);
            this._tableLayoutPanelSteps.Controls.Add(this._labelStep, 1, 1);
            this._tableLayoutPanelSteps.Controls.Add(this._textBoxImagePath, 2, 2);
            this._tableLayoutPanelSteps.Controls.Add(this._editComboDistance, 2, 3);
            this._tableLayoutPanelSteps.Controls.Add(this._buttonBrowse, 4, 2);
            this._tableLayoutPanelSteps.Controls.Add(this._buttonEnter, 5, 2);
            this._tableLayoutPanelSteps.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelSteps.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanelSteps.Margin = new System.Windows.Forms.Padding(0);
            this._tableLayoutPanelSteps.Name = "_tableLayoutPanelSteps";
            this._tableLayoutPanelSteps.RowCount = 4;
            this._tableLayoutPanelSteps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this._tableLayoutPanelSteps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this._tableLayoutPanelSteps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this._tableLayoutPanelSteps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this._tableLayoutPanelSteps.Size = new System.Drawing.Size(485, 100);
            this._tableLayoutPanelSteps.TabIndex = 1;
            // 
            // _labelInstruction
            // 
            this._labelInstruction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelInstruction.AutoSize = true;
            this._labelInstruction.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutPanelSteps.SetColumnSpan(this._labelInstruction, 3);
            this._labelInstruction.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelInstruction.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelInstruction.Location = new System.Drawing.Point(95, 31);
            this._labelInstruction.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this._labelInstruction.Name = "_labelInstruction";
            this._labelInstruction.Size = new System.Drawing.Size(323, 13);
            this._labelInstruction.TabIndex = 1;
            this._labelInstruction.Text = "label1";
            // 
            // _labelStep
            // 
            this._labelStep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelStep.AutoSize = true;
            this._labelStep.BackColor = System.Drawing.Color.Transparent;
            this._labelStep.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelStep.Location = new System.Drawing.Point(43, 31);
            this._labelStep.Name = "_labelStep";
            this._labelStep.Size = new System.Drawing.Size(49, 13);
            this._labelStep.TabIndex = 0;
            this._labelStep.Text = "Step 1 :";
            this._labelStep.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _textBoxImagePath
            // 
            this._textBoxImagePath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanelSteps.SetColumnSpan(this._textBoxImagePath, 2);
            this._textBoxImagePath.Location = new System.Drawing.Point(95, 52);
            this._textBoxImagePath.Margin = new System.Windows.Forms.Padding(0);
            this._textBoxImagePath.Name = "_textBoxImagePath";
            this._textBoxImagePath.Size = new System.Drawing.Size(251, 21);
            this._textBoxImagePath.TabIndex = 2;
            // 
            // _editComboDistance
            // 
            this._editComboDistance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboDistance.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboDistance.BackColor = System.Drawing.Color.Transparent;
            this._editComboDistance.Location = new System.Drawing.Point(95, 76);
            this._editComboDistance.Margin = new System.Windows.Forms.Padding(0);
            this._editComboDistance.Name = "_editComboDistance";
            this._editComboDistance.ReadOnly = false;
            this._editComboDistance.ReadOnlyColor = System.Drawing.SystemColors.ControlLight;
            this._editComboDistance.Size = new System.Drawing.Size(176, 22);
            this._editComboDistance.TabIndex = 4;
            this._editComboDistance.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboDistance.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboDistance.TextBox.DoubleMaxValue = 1.7976931348623157E+308;
            this._editComboDistance.TextBox.DoubleMinValue = -1.7976931348623157E+308;
            this._editComboDistance.TextBox.ErrorProvider = null;
            this._editComboDistance.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboDistance.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboDistance.TextBox.IntMaxValue = 2147483647;
            this._editComboDistance.TextBox.IntMinValue = -2147483648;
            this._editComboDistance.TextBox.IsZeroAllowed = true;
            this._editComboDistance.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboDistance.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboDistance.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboDistance.TextBox.Name = "_textBoxValue";
            this._editComboDistance.TextBox.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.Distance;
            this._editComboDistance.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboDistance.TextBox.Size = new System.Drawing.Size(114, 21);
            this._editComboDistance.TextBox.TabIndex = 0;
            this._editComboDistance.TextBox.ValidationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode.RangeValidation;
            this._editComboDistance.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboDistance.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboDistance.Visible = false;
            this._editComboDistance.WidthPercentageTextBox = 65F;
            this._editComboDistance.OnValueChanged += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this.EditComboDistance_OnValueChanged);
            // 
            // _buttonBrowse
            // 
            this._buttonBrowse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonBrowse.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._buttonBrowse.Location = new System.Drawing.Point(351, 51);
            this._buttonBrowse.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._buttonBrowse.Name = "_buttonBrowse";
            this._buttonBrowse.Size = new System.Drawing.Size(70, 22);
            this._buttonBrowse.TabIndex = 3;
            this._buttonBrowse.Text = "Browse";
            this._buttonBrowse.Click += new System.EventHandler(this.ButtonBrowse_Click);
            // 
            // _buttonEnter
            // 
            this._buttonEnter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonEnter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonEnter.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._buttonEnter.Location = new System.Drawing.Point(421, 51);
            this._buttonEnter.Margin = new System.Windows.Forms.Padding(0);
            this._buttonEnter.Name = "_buttonEnter";
            this._buttonEnter.Size = new System.Drawing.Size(64, 22);
            this._buttonEnter.TabIndex = 5;
            this._buttonEnter.Text = "Enter";
            this._buttonEnter.Click += new System.EventHandler(this.ButtonEnter_Click);
            // 
            // _groupPanelDrawingSetup
            // 
            this._groupPanelDrawingSetup.CanvasColor = System.Drawing.SystemColors.Control;
            this._groupPanelDrawingSetup.Controls.Add(this._tableLayoutPanelDrawingSetup);
            this._groupPanelDrawingSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this._groupPanelDrawingSetup.DrawTitleBox = false;
            this._groupPanelDrawingSetup.Location = new System.Drawing.Point(488, 3);
            this._groupPanelDrawingSetup.Margin = new System.Windows.Forms.Padding(3, 3, 7, 7);
            this._groupPanelDrawingSetup.Name = "_groupPanelDrawingSetup";
            this._groupPanelDrawingSetup.Size = new System.Drawing.Size(186, 90);
            this._groupPanelDrawingSetup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this._groupPanelDrawingSetup.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this._groupPanelDrawingSetup.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this._groupPanelDrawingSetup.Style.BackColorGradientAngle = 90;
            this._groupPanelDrawingSetup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._groupPanelDrawingSetup.Style.BorderBottomWidth = 1;
            this._groupPanelDrawingSetup.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this._groupPanelDrawingSetup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._groupPanelDrawingSetup.Style.BorderLeftWidth = 1;
            this._groupPanelDrawingSetup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._groupPanelDrawingSetup.Style.BorderRightWidth = 1;
            this._groupPanelDrawingSetup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._groupPanelDrawingSetup.Style.BorderTopWidth = 1;
            this._groupPanelDrawingSetup.Style.CornerDiameter = 4;
            this._groupPanelDrawingSetup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this._groupPanelDrawingSetup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this._groupPanelDrawingSetup.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this._groupPanelDrawingSetup.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this._groupPanelDrawingSetup.TabIndex = 2;
            this._groupPanelDrawingSetup.Text = "Drawing Setup";
            // 
            // _tableLayoutPanelDrawingSetup
            // 
            this._tableLayoutPanelDrawingSetup.ColumnCount = 3;
            this._tableLayoutPanelDrawingSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this._tableLayoutPanelDrawingSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this._tableLayoutPanelDrawingSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this._tableLayoutPanelDrawingSetup.Controls.Add(this.label1, 0, 0);
            this._tableLayoutPanelDrawingSetup.Controls.Add(this.label2, 0, 1);
            this._tableLayoutPanelDrawingSetup.Controls.Add(this.label3, 0, 2);
            this._tableLayoutPanelDrawingSetup.Controls.Add(this._editComboScale, 1, 2);
            this._tableLayoutPanelDrawingSetup.Controls.Add(this._editComboXZero, 1, 0);
            this._tableLayoutPanelDrawingSetup.Controls.Add(this._editComboYZero, 1, 1);
            this._tableLayoutPanelDrawingSetup.Controls.Add(this._labelScaleUnit, 2, 2);
            this._tableLayoutPanelDrawingSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelDrawingSetup.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanelDrawingSetup.Margin = new System.Windows.Forms.Padding(0);
            this._tableLayoutPanelDrawingSetup.Name = "_tableLayoutPanelDrawingSetup";
            this._tableLayoutPanelDrawingSetup.RowCount = 3;
            this._tableLayoutPanelDrawingSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this._tableLayoutPanelDrawingSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this._tableLayoutPanelDrawingSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this._tableLayoutPanelDrawingSetup.Size = new System.Drawing.Size(180, 68);
            this._tableLayoutPanelDrawingSetup.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 4);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "X zero";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 26);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Y zero";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 49);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Scale";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _editComboScale
            // 
            this._editComboScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboScale.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboScale.BackColor = System.Drawing.Color.Transparent;
            this._editComboScale.Location = new System.Drawing.Point(47, 45);
            this._editComboScale.Margin = new System.Windows.Forms.Padding(0);
            this._editComboScale.Name = "_editComboScale";
            this._editComboScale.ReadOnly = false;
            this._editComboScale.ReadOnlyColor = System.Drawing.SystemColors.ControlLight;
            this._editComboScale.Size = new System.Drawing.Size(66, 22);
            this._editComboScale.TabIndex = 5;
            this._editComboScale.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboScale.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboScale.TextBox.DoubleMaxValue = 1.7976931348623157E+308;
            this._editComboScale.TextBox.DoubleMinValue = -1.7976931348623157E+308;
            this._editComboScale.TextBox.ErrorProvider = null;
            this._editComboScale.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboScale.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboScale.TextBox.IntMaxValue = 2147483647;
            this._editComboScale.TextBox.IntMinValue = -2147483648;
            this._editComboScale.TextBox.IsZeroAllowed = true;
            this._editComboScale.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboScale.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboScale.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboScale.TextBox.Name = "_textBoxValue";
            this._editComboScale.TextBox.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.Distance;
            this._editComboScale.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboScale.TextBox.Size = new System.Drawing.Size(42, 21);
            this._editComboScale.TextBox.TabIndex = 0;
            this._editComboScale.TextBox.ValidationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode.RangeValidation;
            this._editComboScale.TextBox.Visible = false;
            this._editComboScale.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboScale.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboScale.Tranparency = true;
            this._editComboScale.WidthPercentageTextBox = 100F;
            // 
            // _editComboXZero
            // 
            this._editComboXZero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboXZero.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboXZero.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutPanelDrawingSetup.SetColumnSpan(this._editComboXZero, 2);
            this._editComboXZero.Location = new System.Drawing.Point(47, 0);
            this._editComboXZero.Margin = new System.Windows.Forms.Padding(0);
            this._editComboXZero.Name = "_editComboXZero";
            this._editComboXZero.ReadOnly = false;
            this._editComboXZero.ReadOnlyColor = System.Drawing.SystemColors.ControlLight;
            this._editComboXZero.Size = new System.Drawing.Size(133, 22);
            this._editComboXZero.TabIndex = 3;
            this._editComboXZero.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboXZero.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboXZero.TextBox.DoubleMaxValue = 1.7976931348623157E+308;
            this._editComboXZero.TextBox.DoubleMinValue = -1.7976931348623157E+308;
            this._editComboXZero.TextBox.ErrorProvider = null;
            this._editComboXZero.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboXZero.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboXZero.TextBox.IntMaxValue = 2147483647;
            this._editComboXZero.TextBox.IntMinValue = -2147483648;
            this._editComboXZero.TextBox.IsZeroAllowed = true;
            this._editComboXZero.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboXZero.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboXZero.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboXZero.TextBox.Name = "_textBoxValue";
            this._editComboXZero.TextBox.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.Distance;
            this._editComboXZero.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboXZero.TextBox.Size = new System.Drawing.Size(86, 21);
            this._editComboXZero.TextBox.TabIndex = 0;
            this._editComboXZero.TextBox.ValidationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode.RangeValidation;
            this._editComboXZero.TextBox.Visible = false;
            this._editComboXZero.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboXZero.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboXZero.Tranparency = true;
            this._editComboXZero.WidthPercentageTextBox = 50F;
            // 
            // _editComboYZero
            // 
            this._editComboYZero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboYZero.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboYZero.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutPanelDrawingSetup.SetColumnSpan(this._editComboYZero, 2);
            this._editComboYZero.Location = new System.Drawing.Point(47, 22);
            this._editComboYZero.Margin = new System.Windows.Forms.Padding(0);
            this._editComboYZero.Name = "_editComboYZero";
            this._editComboYZero.ReadOnly = false;
            this._editComboYZero.ReadOnlyColor = System.Drawing.SystemColors.ControlLight;
            this._editComboYZero.Size = new System.Drawing.Size(133, 22);
            this._editComboYZero.TabIndex = 4;
            this._editComboYZero.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboYZero.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboYZero.TextBox.DoubleMaxValue = 1.7976931348623157E+308;
            this._editComboYZero.TextBox.DoubleMinValue = -1.7976931348623157E+308;
            this._editComboYZero.TextBox.ErrorProvider = null;
            this._editComboYZero.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboYZero.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboYZero.TextBox.IntMaxValue = 2147483647;
            this._editComboYZero.TextBox.IntMinValue = -2147483648;
            this._editComboYZero.TextBox.IsZeroAllowed = true;
            this._editComboYZero.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboYZero.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboYZero.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboYZero.TextBox.Name = "_textBoxValue";
            this._editComboYZero.TextBox.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.Distance;
            this._editComboYZero.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboYZero.TextBox.Size = new System.Drawing.Size(86, 21);
            this._editComboYZero.TextBox.TabIndex = 0;
            this._editComboYZero.TextBox.ValidationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode.RangeValidation;
            this._editComboYZero.TextBox.Visible = false;
            this._editComboYZero.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboYZero.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboYZero.Tranparency = true;
            this._editComboYZero.WidthPercentageTextBox = 50F;
            // 
            // _labelScaleUnit
            // 
            this._labelScaleUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelScaleUnit.AutoSize = true;
            this._labelScaleUnit.ForeColor = System.Drawing.Color.Maroon;
            this._labelScaleUnit.Location = new System.Drawing.Point(113, 49);
            this._labelScaleUnit.Margin = new System.Windows.Forms.Padding(0);
            this._labelScaleUnit.Name = "_labelScaleUnit";
            this._labelScaleUnit.Size = new System.Drawing.Size(67, 13);
            this._labelScaleUnit.TabIndex = 6;
            this._labelScaleUnit.Text = " pixel/mm";
            this._labelScaleUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _barBottom
            // 
            this._barBottom.Controls.Add(this._tableLayoutPanelBottom);
            this._barBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._barBottom.EqualButtonSize = true;
            this._barBottom.Location = new System.Drawing.Point(0, 338);
            this._barBottom.MaximumSize = new System.Drawing.Size(0, 40);
            this._barBottom.MinimumSize = new System.Drawing.Size(0, 40);
            this._barBottom.Name = "_barBottom";
            this._barBottom.Size = new System.Drawing.Size(681, 40);
            this._barBottom.Stretch = true;
            this._barBottom.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this._barBottom.TabIndex = 1;
            this._barBottom.TabStop = false;
            this._barBottom.Text = "bar2";
            this._barBottom.WrapItemsDock = true;
            // 
            // _tableLayoutPanelBottom
            // 
            this._tableLayoutPanelBottom.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutPanelBottom.ColumnCount = 5;
            this._tableLayoutPanelBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanelBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this._tableLayoutPanelBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this._tableLayoutPanelBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this._tableLayoutPanelBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this._tableLayoutPanelBottom.Controls.Add(this._buttonCancel, 3, 0);
            this._tableLayoutPanelBottom.Controls.Add(this._buttonNext, 2, 0);
            this._tableLayoutPanelBottom.Controls.Add(this._buttonPrevious, 1, 0);
            this._tableLayoutPanelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelBottom.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanelBottom.Name = "_tableLayoutPanelBottom";
            this._tableLayoutPanelBottom.RowCount = 1;
            this._tableLayoutPanelBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanelBottom.Size = new System.Drawing.Size(681, 40);
            this._tableLayoutPanelBottom.TabIndex = 3;
            // 
            // _buttonCancel
            // 
            this._buttonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._buttonCancel.Location = new System.Drawing.Point(564, 8);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(74, 23);
            this._buttonCancel.TabIndex = 0;
            this._buttonCancel.Text = "Cancel";
            this._buttonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // _buttonNext
            // 
            this._buttonNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonNext.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._buttonNext.Image = ((System.Drawing.Image)(resources.GetObject("_buttonNext.Image")));
            this._buttonNext.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._buttonNext.Location = new System.Drawing.Point(484, 8);
            this._buttonNext.Name = "_buttonNext";
            this._buttonNext.Size = new System.Drawing.Size(74, 23);
            this._buttonNext.TabIndex = 1;
            this._buttonNext.Text = "Next";
            this._buttonNext.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this._buttonNext.Click += new System.EventHandler(this.ButtonNext_Click);
            // 
            // _buttonPrevious
            // 
            this._buttonPrevious.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonPrevious.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._buttonPrevious.Image = ((System.Drawing.Image)(resources.GetObject("_buttonPrevious.Image")));
            this._buttonPrevious.Location = new System.Drawing.Point(394, 8);
            this._buttonPrevious.Name = "_buttonPrevious";
            this._buttonPrevious.Size = new System.Drawing.Size(84, 23);
            this._buttonPrevious.TabIndex = 2;
            this._buttonPrevious.Text = "Previous";
            this._buttonPrevious.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._buttonPrevious.Click += new System.EventHandler(this.ButtonPrevious_Click);
            // 
            // _pictureBox
            // 
            this._pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pictureBox.Location = new System.Drawing.Point(0, 0);
            this._pictureBox.Name = "_pictureBox";
            this._pictureBox.Size = new System.Drawing.Size(681, 238);
            this._pictureBox.TabIndex = 2;
            this._pictureBox.TabStop = false;
            this._pictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PictureBox_MouseMove);
            this._pictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PictureBox_MouseDown);
            this._pictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.PictureBox_Paint);
            // 
            // _panelPictureBox
            // 
            this._panelPictureBox.AutoScroll = true;
            this._panelPictureBox.Controls.Add(this._labelLoadImage);
            this._panelPictureBox.Controls.Add(this._pictureBox);
            this._panelPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelPictureBox.Location = new System.Drawing.Point(0, 100);
            this._panelPictureBox.Name = "_panelPictureBox";
            this._panelPictureBox.Size = new System.Drawing.Size(681, 238);
            this._panelPictureBox.TabIndex = 3;
            // 
            // _labelLoadImage
            // 
            this._labelLoadImage.BackColor = System.Drawing.Color.Transparent;
            this._labelLoadImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelLoadImage.ForeColor = System.Drawing.Color.WhiteSmoke;
            this._labelLoadImage.Location = new System.Drawing.Point(215, 62);
            this._labelLoadImage.Name = "_labelLoadImage";
            this._labelLoadImage.Size = new System.Drawing.Size(323, 70);
            this._labelLoadImage.TabIndex = 3;
            this._labelLoadImage.Text = "Please Load Image...";
            this._labelLoadImage.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ImageScaleWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(681, 378);
            this.Controls.Add(this._panelPictureBox);
            this.Controls.Add(this._barBottom);
            this.Controls.Add(this._barTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ImageScaleWizard";
            this.Text = "Input Scale Wizard";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Resize += new System.EventHandler(this.ImageScaleWizard_Resize);
            ((System.ComponentModel.ISupportInitialize)(this._barTop)).EndInit();
            this._barTop.ResumeLayout(false);
            this._tableLayoutPanelTop.ResumeLayout(false);
            this._tableLayoutPanelSteps.ResumeLayout(false);
            this._tableLayoutPanelSteps.PerformLayout();
            this._groupPanelDrawingSetup.ResumeLayout(false);
            this._tableLayoutPanelDrawingSetup.ResumeLayout(false);
            this._tableLayoutPanelDrawingSetup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._barBottom)).EndInit();
            this._barBottom.ResumeLayout(false);
            this._tableLayoutPanelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
            this._panelPictureBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar _barTop;
        private DevComponents.DotNetBar.Bar _barBottom;
        private System.Windows.Forms.Label _labelInstruction;
        private System.Windows.Forms.Label _labelStep;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelTop;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelSteps;
        private System.Windows.Forms.TextBox _textBoxImagePath;
        private DevComponents.DotNetBar.ButtonX _buttonBrowse;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboDistance;
        private DevComponents.DotNetBar.ButtonX _buttonPrevious;
        private DevComponents.DotNetBar.ButtonX _buttonNext;
        private DevComponents.DotNetBar.ButtonX _buttonCancel;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelBottom;
        private DevComponents.DotNetBar.ButtonX _buttonEnter;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelDrawingSetup;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelDrawingSetup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboXZero;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboYZero;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboScale;
        private System.Windows.Forms.PictureBox _pictureBox;
        private System.Windows.Forms.Panel _panelPictureBox;
        private System.Windows.Forms.Label _labelScaleUnit;
        private DevComponents.DotNetBar.LabelX _labelLoadImage;
    }
}
