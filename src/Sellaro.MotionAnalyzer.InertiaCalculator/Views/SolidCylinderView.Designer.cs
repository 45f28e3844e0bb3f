namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    partial class SolidCylinderView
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this._tableLayoutCylinder = new System.Windows.Forms.TableLayoutPanel();
            this._editComboMass = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._labelName = new System.Windows.Forms.Label();
            this._textBoxName = new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl();
            this._labelCGX = new System.Windows.Forms.Label();
            this._editComboCGX = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._labelCGY = new System.Windows.Forms.Label();
            this._editComboCGY = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._labelDiameter = new System.Windows.Forms.Label();
            this._editComboDiameter = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._labelLength = new System.Windows.Forms.Label();
            this._editComboLength = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._editComboDensity = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._labelQuantity = new System.Windows.Forms.Label();
            this._labelDensity = new System.Windows.Forms.Label();
            this._labelMaterial = new System.Windows.Forms.Label();
            this._textBoxQuantity = new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl();
            this._comboBoxMaterial = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this._labelCalMode = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._radioDensity = new System.Windows.Forms.RadioButton();
            this._radioMass = new System.Windows.Forms.RadioButton();
            this._labelMass = new System.Windows.Forms.Label();
            this._tableLayoutCylinder.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tableLayoutCylinder
            // 
            this._tableLayoutCylinder.ColumnCount = 2;
            this._tableLayoutCylinder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this._tableLayoutCylinder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutCylinder.Controls.Add(this._editComboMass, 1, 7);
            this._tableLayoutCylinder.Controls.Add(this._labelName, 0, 0);
            this._tableLayoutCylinder.Controls.Add(this._textBoxName, 1, 0);
            this._tableLayoutCylinder.Controls.Add(this._labelCGX, 0, 2);
            this._tableLayoutCylinder.Controls.Add(this._editComboCGX, 1, 2);
            this._tableLayoutCylinder.Controls.Add(this._labelCGY, 0, 3);
            this._tableLayoutCylinder.Controls.Add(this._editComboCGY, 1, 3);
            this._tableLayoutCylinder.Controls.Add(this._labelDiameter, 0, 4);
            this._tableLayoutCylinder.Controls.Add(this._editComboDiameter, 1, 4);
            this._tableLayoutCylinder.Controls.Add(this._labelLength, 0, 5);
            this._tableLayoutCylinder.Controls.Add(this._editComboLength, 1, 5);
            this._tableLayoutCylinder.Controls.Add(this._editComboDensity, 1, 9);
            this._tableLayoutCylinder.Controls.Add(this._labelQuantity, 0, 6);
            this._tableLayoutCylinder.Controls.Add(this._labelDensity, 0, 9);
            this._tableLayoutCylinder.Controls.Add(this._labelMaterial, 0, 8);
            this._tableLayoutCylinder.Controls.Add(this._textBoxQuantity, 1, 6);
            this._tableLayoutCylinder.Controls.Add(this._comboBoxMaterial, 1, 8);
            this._tableLayoutCylinder.Controls.Add(this._labelCalMode, 0, 1);
            this._tableLayoutCylinder.Controls.Add(this.tableLayoutPanel1, 1, 1);
            this._tableLayoutCylinder.Controls.Add(this._labelMass, 0, 7);
            this._tableLayoutCylinder.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutCylinder.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutCylinder.Margin = new System.Windows.Forms.Padding(0);
            this._tableLayoutCylinder.Name = "_tableLayoutCylinder";
            this._tableLayoutCylinder.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this._tableLayoutCylinder.RowCount = 10;
            this._tableLayoutCylinder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.999245F));
            this._tableLayoutCylinder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.0001F));
            this._tableLayoutCylinder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.999239F));
            this._tableLayoutCylinder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.999247F));
            this._tableLayoutCylinder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.999239F));
            this._tableLayoutCylinder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.999245F));
            this._tableLayoutCylinder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.00224F));
            this._tableLayoutCylinder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.999101F));
            this._tableLayoutCylinder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.999623F));
            this._tableLayoutCylinder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.00273F));
            this._tableLayoutCylinder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutCylinder.Size = new System.Drawing.Size(256, 298);
            this._tableLayoutCylinder.TabIndex = 0;
            // 
            // _editComboMass
            // 
            this._editComboMass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboMass.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboMass.BackColor = System.Drawing.Color.Transparent;
            this._editComboMass.Location = new System.Drawing.Point(105, 206);
            this._editComboMass.Margin = new System.Windows.Forms.Padding(0);
            this._editComboMass.Name = "_editComboMass";
            this._editComboMass.ReadOnly = false;
            this._editComboMass.ReadOnlyColor = System.Drawing.Color.Gainsboro;
            this._editComboMass.Size = new System.Drawing.Size(141, 22);
            this._editComboMass.TabIndex = 22;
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
            this._editComboMass.TextBox.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.Double;
            this._editComboMass.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboMass.TextBox.Size = new System.Drawing.Size(91, 20);
            this._editComboMass.TextBox.TabIndex = 0;
            this._editComboMass.TextBox.ValidationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode.OnLostFocus;
            this._editComboMass.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboMass.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboMass.WidthPercentageTextBox = 65F;
            this._editComboMass.TextBoxMouseDownEvent += new Sellaro.MotionAnalyzer.EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editComboMass_TextBoxMouseDownEvent);
            this._editComboMass.OnInvalidValue += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this._editComboMass_OnInvalidValue);
            this._editComboMass.OnValueChanged += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this._editComboMass_OnValueChanged);
            // 
            // _labelName
            // 
            this._labelName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelName.AutoSize = true;
            this._labelName.Location = new System.Drawing.Point(13, 8);
            this._labelName.Name = "_labelName";
            this._labelName.Size = new System.Drawing.Size(89, 13);
            this._labelName.TabIndex = 2;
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
            this._textBoxName.Location = new System.Drawing.Point(105, 4);
            this._textBoxName.Margin = new System.Windows.Forms.Padding(0);
            this._textBoxName.Name = "_textBoxName";
            this._textBoxName.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.String;
            this._textBoxName.Size = new System.Drawing.Size(141, 20);
            this._textBoxName.TabIndex = 0;
            this._textBoxName.ValidationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode.OnLostFocus;
            this._textBoxName.MouseDown += new System.Windows.Forms.MouseEventHandler(this._textBoxName_MouseDown);
            this._textBoxName.OnValueChanged += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this.TextBoxName_OnValueChanged);
            this._textBoxName.OnInvalidValue += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this.TextBoxName_OnInvalidValue);
            // 
            // _labelCGX
            // 
            this._labelCGX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelCGX.AutoSize = true;
            this._labelCGX.Location = new System.Drawing.Point(13, 66);
            this._labelCGX.Name = "_labelCGX";
            this._labelCGX.Size = new System.Drawing.Size(89, 13);
            this._labelCGX.TabIndex = 12;
            this._labelCGX.Text = "X :";
            this._labelCGX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _editComboCGX
            // 
            this._editComboCGX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboCGX.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboCGX.BackColor = System.Drawing.Color.Transparent;
            this._editComboCGX.Location = new System.Drawing.Point(105, 61);
            this._editComboCGX.Margin = new System.Windows.Forms.Padding(0);
            this._editComboCGX.Name = "_editComboCGX";
            this._editComboCGX.ReadOnly = false;
            this._editComboCGX.ReadOnlyColor = System.Drawing.SystemColors.ControlLight;
            this._editComboCGX.Size = new System.Drawing.Size(141, 22);
            this._editComboCGX.TabIndex = 1;
            this._editComboCGX.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboCGX.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboCGX.TextBox.DoubleMaxValue = double.MaxValue;
            this._editComboCGX.TextBox.DoubleMinValue = double.MinValue;
            this._editComboCGX.TextBox.ErrorProvider = null;
            this._editComboCGX.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboCGX.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboCGX.TextBox.IntMaxValue = 2147483647D;
            this._editComboCGX.TextBox.IntMinValue = -2147483648D;
            this._editComboCGX.TextBox.IsZeroAllowed = true;
            this._editComboCGX.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboCGX.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboCGX.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboCGX.TextBox.Name = "_textBoxValue";
            this._editComboCGX.TextBox.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.Double;
            this._editComboCGX.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboCGX.TextBox.Size = new System.Drawing.Size(91, 20);
            this._editComboCGX.TextBox.TabIndex = 0;
            this._editComboCGX.TextBox.ValidationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode.OnLostFocus;
            this._editComboCGX.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboCGX.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboCGX.WidthPercentageTextBox = 65F;
            this._editComboCGX.TextBoxMouseDownEvent += new Sellaro.MotionAnalyzer.EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editComboCGX_EditCombo_TextBoxMouseDownEvent);
            this._editComboCGX.OnInvalidValue += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this.EditComboCGX_OnInvalidValue);
            this._editComboCGX.OnValueChanged += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this.EditCombo_OnValueChange);
            // 
            // _labelCGY
            // 
            this._labelCGY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelCGY.AutoSize = true;
            this._labelCGY.Location = new System.Drawing.Point(13, 95);
            this._labelCGY.Name = "_labelCGY";
            this._labelCGY.Size = new System.Drawing.Size(89, 13);
            this._labelCGY.TabIndex = 13;
            this._labelCGY.Text = "Y :";
            this._labelCGY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _editComboCGY
            // 
            this._editComboCGY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboCGY.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboCGY.BackColor = System.Drawing.Color.Transparent;
            this._editComboCGY.Location = new System.Drawing.Point(105, 90);
            this._editComboCGY.Margin = new System.Windows.Forms.Padding(0);
            this._editComboCGY.Name = "_editComboCGY";
            this._editComboCGY.ReadOnly = false;
            this._editComboCGY.ReadOnlyColor = System.Drawing.SystemColors.ControlLight;
            this._editComboCGY.Size = new System.Drawing.Size(141, 22);
            this._editComboCGY.TabIndex = 2;
            this._editComboCGY.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboCGY.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboCGY.TextBox.DoubleMaxValue = double.MaxValue;
            this._editComboCGY.TextBox.DoubleMinValue = double.MinValue;
            this._editComboCGY.TextBox.ErrorProvider = null;
            this._editComboCGY.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboCGY.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboCGY.TextBox.IntMaxValue = 2147483647D;
            this._editComboCGY.TextBox.IntMinValue = -2147483648D;
            this._editComboCGY.TextBox.IsZeroAllowed = true;
            this._editComboCGY.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboCGY.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboCGY.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboCGY.TextBox.Name = "_textBoxValue";
            this._editComboCGY.TextBox.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.Double;
            this._editComboCGY.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboCGY.TextBox.Size = new System.Drawing.Size(91, 20);
            this._editComboCGY.TextBox.TabIndex = 0;
            this._editComboCGY.TextBox.ValidationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode.OnLostFocus;
            this._editComboCGY.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboCGY.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboCGY.WidthPercentageTextBox = 65F;
            this._editComboCGY.TextBoxMouseDownEvent += new Sellaro.MotionAnalyzer.EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editComboCGX_EditCombo_TextBoxMouseDownEvent);
            this._editComboCGY.OnInvalidValue += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this.EditComboCGY_OnInvalidValue);
            this._editComboCGY.OnValueChanged += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this.EditCombo_OnValueChange);
            // 
            // _labelDiameter
            // 
            this._labelDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelDiameter.AutoSize = true;
            this._labelDiameter.Location = new System.Drawing.Point(13, 124);
            this._labelDiameter.Name = "_labelDiameter";
            this._labelDiameter.Size = new System.Drawing.Size(89, 13);
            this._labelDiameter.TabIndex = 3;
            this._labelDiameter.Text = "Diameter :";
            this._labelDiameter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _editComboDiameter
            // 
            this._editComboDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboDiameter.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboDiameter.BackColor = System.Drawing.Color.Transparent;
            this._editComboDiameter.Location = new System.Drawing.Point(105, 119);
            this._editComboDiameter.Margin = new System.Windows.Forms.Padding(0);
            this._editComboDiameter.Name = "_editComboDiameter";
            this._editComboDiameter.ReadOnly = false;
            this._editComboDiameter.ReadOnlyColor = System.Drawing.SystemColors.ControlLight;
            this._editComboDiameter.Size = new System.Drawing.Size(141, 22);
            this._editComboDiameter.TabIndex = 3;
            this._editComboDiameter.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboDiameter.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboDiameter.TextBox.DoubleMaxValue = double.MaxValue;
            this._editComboDiameter.TextBox.DoubleMinValue = double.MinValue;
            this._editComboDiameter.TextBox.ErrorProvider = null;
            this._editComboDiameter.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboDiameter.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboDiameter.TextBox.IntMaxValue = 2147483647D;
            this._editComboDiameter.TextBox.IntMinValue = -2147483648D;
            this._editComboDiameter.TextBox.IsZeroAllowed = true;
            this._editComboDiameter.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboDiameter.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboDiameter.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboDiameter.TextBox.Name = "_textBoxValue";
            this._editComboDiameter.TextBox.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.Double;
            this._editComboDiameter.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboDiameter.TextBox.Size = new System.Drawing.Size(91, 20);
            this._editComboDiameter.TextBox.TabIndex = 0;
            this._editComboDiameter.TextBox.ValidationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode.OnLostFocus;
            this._editComboDiameter.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboDiameter.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboDiameter.WidthPercentageTextBox = 65F;
            this._editComboDiameter.TextBoxMouseDownEvent += new Sellaro.MotionAnalyzer.EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editComboDiameter_EditCombo_TextBoxMouseDownEvent);
            this._editComboDiameter.OnInvalidValue += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this.EditComboDiameter_OnInvalidValue);
            this._editComboDiameter.OnValueChanged += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this.EditCombo_OnValueChange);
            // 
            // _labelLength
            // 
            this._labelLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelLength.AutoSize = true;
            this._labelLength.Location = new System.Drawing.Point(13, 153);
            this._labelLength.Name = "_labelLength";
            this._labelLength.Size = new System.Drawing.Size(89, 13);
            this._labelLength.TabIndex = 4;
            this._labelLength.Text = "Length :";
            this._labelLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _editComboLength
            // 
            this._editComboLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboLength.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboLength.BackColor = System.Drawing.Color.Transparent;
            this._editComboLength.Location = new System.Drawing.Point(105, 148);
            this._editComboLength.Margin = new System.Windows.Forms.Padding(0);
            this._editComboLength.Name = "_editComboLength";
            this._editComboLength.ReadOnly = false;
            this._editComboLength.ReadOnlyColor = System.Drawing.Color.Gainsboro;
            this._editComboLength.Size = new System.Drawing.Size(141, 22);
            this._editComboLength.TabIndex = 4;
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
            this._editComboLength.TextBox.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.Double;
            this._editComboLength.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboLength.TextBox.Size = new System.Drawing.Size(91, 20);
            this._editComboLength.TextBox.TabIndex = 0;
            this._editComboLength.TextBox.ValidationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode.OnLostFocus;
            this._editComboLength.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboLength.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboLength.WidthPercentageTextBox = 65F;
            this._editComboLength.TextBoxMouseDownEvent += new Sellaro.MotionAnalyzer.EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editCombo_TextBoxMouseDownEvent);
            this._editComboLength.OnInvalidValue += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this.EditComboLength_OnInvalidValue);
            this._editComboLength.OnValueChanged += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this.EditCombo_OnValueChange);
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
            this._editComboDensity.Size = new System.Drawing.Size(141, 22);
            this._editComboDensity.TabIndex = 7;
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
            this._editComboDensity.TextBox.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.Double;
            this._editComboDensity.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboDensity.TextBox.Size = new System.Drawing.Size(91, 20);
            this._editComboDensity.TextBox.TabIndex = 0;
            this._editComboDensity.TextBox.ValidationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode.OnLostFocus;
            this._editComboDensity.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboDensity.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboDensity.WidthPercentageTextBox = 65F;
            this._editComboDensity.TextBoxMouseDownEvent += new Sellaro.MotionAnalyzer.EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editCombo_TextBoxMouseDownEvent);
            this._editComboDensity.OnInvalidValue += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this.EditComboDensity_OnInvalidValue);
            this._editComboDensity.OnValueChanged += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this.EditComboDensity_OnValueChange);
            // 
            // _labelQuantity
            // 
            this._labelQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelQuantity.AutoSize = true;
            this._labelQuantity.Location = new System.Drawing.Point(13, 182);
            this._labelQuantity.Name = "_labelQuantity";
            this._labelQuantity.Size = new System.Drawing.Size(89, 13);
            this._labelQuantity.TabIndex = 18;
            this._labelQuantity.Text = "Quantity :";
            this._labelQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelDensity
            // 
            this._labelDensity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelDensity.AutoSize = true;
            this._labelDensity.Location = new System.Drawing.Point(13, 273);
            this._labelDensity.Name = "_labelDensity";
            this._labelDensity.Size = new System.Drawing.Size(89, 13);
            this._labelDensity.TabIndex = 6;
            this._labelDensity.Text = "Density :";
            this._labelDensity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelMaterial
            // 
            this._labelMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelMaterial.AutoSize = true;
            this._labelMaterial.Location = new System.Drawing.Point(13, 240);
            this._labelMaterial.Name = "_labelMaterial";
            this._labelMaterial.Size = new System.Drawing.Size(89, 13);
            this._labelMaterial.TabIndex = 5;
            this._labelMaterial.Text = "Material :";
            this._labelMaterial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this._textBoxQuantity.Location = new System.Drawing.Point(105, 178);
            this._textBoxQuantity.Margin = new System.Windows.Forms.Padding(0);
            this._textBoxQuantity.Name = "_textBoxQuantity";
            this._textBoxQuantity.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.Integer;
            this._textBoxQuantity.Size = new System.Drawing.Size(141, 20);
            this._textBoxQuantity.TabIndex = 5;
            this._textBoxQuantity.ValidationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode.OnLostFocus;
            this._textBoxQuantity.MouseDown += new System.Windows.Forms.MouseEventHandler(this._textBoxName_MouseDown);
            this._textBoxQuantity.OnValueChanged += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this.TextBoxQuantity_OnValueChanged);
            this._textBoxQuantity.OnInvalidValue += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this.TextBoxQuantity_OnInvalidValue);
            // 
            // _comboBoxMaterial
            // 
            this._comboBoxMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._comboBoxMaterial.DisplayMember = "Text";
            this._comboBoxMaterial.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this._comboBoxMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxMaterial.FormattingEnabled = true;
            this._comboBoxMaterial.ItemHeight = 16;
            this._comboBoxMaterial.Location = new System.Drawing.Point(105, 235);
            this._comboBoxMaterial.Margin = new System.Windows.Forms.Padding(0);
            this._comboBoxMaterial.MaxDropDownItems = 20;
            this._comboBoxMaterial.Name = "_comboBoxMaterial";
            this._comboBoxMaterial.Size = new System.Drawing.Size(141, 22);
            this._comboBoxMaterial.TabIndex = 6;
            this._comboBoxMaterial.SelectedIndexChanged += new System.EventHandler(this.comboBoxMaterial_SelectedIndexChanged);
            this._comboBoxMaterial.MouseDown += new System.Windows.Forms.MouseEventHandler(this._textBoxName_MouseDown);
            // 
            // _labelCalMode
            // 
            this._labelCalMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelCalMode.AutoSize = true;
            this._labelCalMode.Location = new System.Drawing.Point(13, 37);
            this._labelCalMode.Name = "_labelCalMode";
            this._labelCalMode.Size = new System.Drawing.Size(89, 13);
            this._labelCalMode.TabIndex = 19;
            this._labelCalMode.Text = "Calculate Using :";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanel1.Controls.Add(this._radioDensity, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this._radioMass, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(105, 29);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(141, 29);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // _radioDensity
            // 
            this._radioDensity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._radioDensity.AutoSize = true;
            this._radioDensity.Location = new System.Drawing.Point(66, 6);
            this._radioDensity.Name = "_radioDensity";
            this._radioDensity.Size = new System.Drawing.Size(72, 17);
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
            this._radioMass.Location = new System.Drawing.Point(3, 6);
            this._radioMass.Name = "_radioMass";
            this._radioMass.Size = new System.Drawing.Size(57, 17);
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
            this._labelMass.Location = new System.Drawing.Point(13, 211);
            this._labelMass.Name = "_labelMass";
            this._labelMass.Size = new System.Drawing.Size(89, 13);
            this._labelMass.TabIndex = 21;
            this._labelMass.Text = "Mass :";
            this._labelMass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SolidCylinderView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this._tableLayoutCylinder);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "SolidCylinderView";
            this.Size = new System.Drawing.Size(256, 298);
            this._tableLayoutCylinder.ResumeLayout(false);
            this._tableLayoutCylinder.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel _tableLayoutCylinder;
        private System.Windows.Forms.Label _labelName;
        private System.Windows.Forms.Label _labelDiameter;
        private System.Windows.Forms.Label _labelLength;
        private System.Windows.Forms.Label _labelMaterial;
        private System.Windows.Forms.Label _labelDensity;
        private Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl _textBoxName;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboDiameter;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboLength;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboDensity;
        private System.Windows.Forms.Label _labelCGX;
        private System.Windows.Forms.Label _labelCGY;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboCGX;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboCGY;
        private System.Windows.Forms.Label _labelQuantity;
        private Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl _textBoxQuantity;
        private DevComponents.DotNetBar.Controls.ComboBoxEx _comboBoxMaterial;
        private System.Windows.Forms.Label _labelCalMode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.RadioButton _radioDensity;
        private System.Windows.Forms.RadioButton _radioMass;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboMass;
        private System.Windows.Forms.Label _labelMass;
    }
}
