namespace Sellaro.MotionAnalyzer.InertiaCalculator.ElementPropertiesViews
{
    partial class CuboidView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Private (overloaded) instance functions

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._tableLayoutCuboid = new System.Windows.Forms.TableLayoutPanel();
            this._editComboMass = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._textBoxQuantity = new NumericTextBoxLibrary.NumericTextBoxControl();
            this._editComboCGY = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._labelName = new System.Windows.Forms.Label();
            this._labelCGX = new System.Windows.Forms.Label();
            this._labelCGY = new System.Windows.Forms.Label();
            this._textBoxName = new NumericTextBoxLibrary.NumericTextBoxControl();
            this._editComboCGX = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._labelX1 = new System.Windows.Forms.Label();
            this._editComboX1 = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._labelY1 = new System.Windows.Forms.Label();
            this._labelX2 = new System.Windows.Forms.Label();
            this._labelY2 = new System.Windows.Forms.Label();
            this._labelWidth = new System.Windows.Forms.Label();
            this._labelHeight = new System.Windows.Forms.Label();
            this._labelLength = new System.Windows.Forms.Label();
            this._editComboY1 = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._editComboX2 = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._editComboY2 = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._editComboWidth = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._editComboHeight = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._editComboLength = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._labelDensity = new System.Windows.Forms.Label();
            this._editComboDensity = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._labelMaterial = new System.Windows.Forms.Label();
            this._labelQuantity = new System.Windows.Forms.Label();
            this._comboBoxMaterial = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this._labelCalMode = new System.Windows.Forms.Label();
            this._tableLayoutCalMode = new System.Windows.Forms.TableLayoutPanel();
            this._radioDensity = new System.Windows.Forms.RadioButton();
            this._radioMass = new System.Windows.Forms.RadioButton();
            this._labelMass = new System.Windows.Forms.Label();
            this._tableLayoutCuboid.SuspendLayout();
            this._tableLayoutCalMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tableLayoutCuboid
            // 
            this._tableLayoutCuboid.ColumnCount = 2;
            this._tableLayoutCuboid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this._tableLayoutCuboid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutCuboid.Controls.Add(this._editComboMass, 1, 12);
            this._tableLayoutCuboid.Controls.Add(this._textBoxQuantity, 1, 11);
            this._tableLayoutCuboid.Controls.Add(this._editComboCGY, 1, 3);
            this._tableLayoutCuboid.Controls.Add(this._labelName, 0, 0);
            this._tableLayoutCuboid.Controls.Add(this._labelCGX, 0, 2);
            this._tableLayoutCuboid.Controls.Add(this._labelCGY, 0, 3);
            this._tableLayoutCuboid.Controls.Add(this._textBoxName, 1, 0);
            this._tableLayoutCuboid.Controls.Add(this._editComboCGX, 1, 2);
            this._tableLayoutCuboid.Controls.Add(this._labelX1, 0, 4);
            this._tableLayoutCuboid.Controls.Add(this._editComboX1, 1, 4);
            this._tableLayoutCuboid.Controls.Add(this._labelY1, 0, 5);
            this._tableLayoutCuboid.Controls.Add(this._labelX2, 0, 6);
            this._tableLayoutCuboid.Controls.Add(this._labelY2, 0, 7);
            this._tableLayoutCuboid.Controls.Add(this._labelWidth, 0, 8);
            this._tableLayoutCuboid.Controls.Add(this._labelHeight, 0, 9);
            this._tableLayoutCuboid.Controls.Add(this._labelLength, 0, 10);
            this._tableLayoutCuboid.Controls.Add(this._editComboY1, 1, 5);
            this._tableLayoutCuboid.Controls.Add(this._editComboX2, 1, 6);
            this._tableLayoutCuboid.Controls.Add(this._editComboY2, 1, 7);
            this._tableLayoutCuboid.Controls.Add(this._editComboWidth, 1, 8);
            this._tableLayoutCuboid.Controls.Add(this._editComboHeight, 1, 9);
            this._tableLayoutCuboid.Controls.Add(this._editComboLength, 1, 10);
            this._tableLayoutCuboid.Controls.Add(this._labelDensity, 0, 14);
            this._tableLayoutCuboid.Controls.Add(this._editComboDensity, 1, 14);
            this._tableLayoutCuboid.Controls.Add(this._labelMaterial, 0, 13);
            this._tableLayoutCuboid.Controls.Add(this._labelQuantity, 0, 11);
            this._tableLayoutCuboid.Controls.Add(this._comboBoxMaterial, 1, 13);
            this._tableLayoutCuboid.Controls.Add(this._labelCalMode, 0, 1);
            this._tableLayoutCuboid.Controls.Add(this._tableLayoutCalMode, 1, 1);
            this._tableLayoutCuboid.Controls.Add(this._labelMass, 0, 12);
            this._tableLayoutCuboid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutCuboid.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutCuboid.Margin = new System.Windows.Forms.Padding(0);
            this._tableLayoutCuboid.Name = "_tableLayoutCuboid";
            this._tableLayoutCuboid.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this._tableLayoutCuboid.RowCount = 15;
            this._tableLayoutCuboid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.66714F));
            this._tableLayoutCuboid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.664934F));
            this._tableLayoutCuboid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.66714F));
            this._tableLayoutCuboid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.66714F));
            this._tableLayoutCuboid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.66714F));
            this._tableLayoutCuboid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.66714F));
            this._tableLayoutCuboid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.66714F));
            this._tableLayoutCuboid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.66714F));
            this._tableLayoutCuboid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.66714F));
            this._tableLayoutCuboid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.66714F));
            this._tableLayoutCuboid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.66714F));
            this._tableLayoutCuboid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.66714F));
            this._tableLayoutCuboid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.664935F));
            this._tableLayoutCuboid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.66714F));
            this._tableLayoutCuboid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.664473F));
            this._tableLayoutCuboid.Size = new System.Drawing.Size(239, 359);
            this._tableLayoutCuboid.TabIndex = 0;
            // 
            // _editComboMass
            // 
            this._editComboMass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboMass.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboMass.BackColor = System.Drawing.Color.Transparent;
            this._editComboMass.Location = new System.Drawing.Point(105, 276);
            this._editComboMass.Margin = new System.Windows.Forms.Padding(0);
            this._editComboMass.Name = "_editComboMass";
            this._editComboMass.ReadOnly = false;
            this._editComboMass.ReadOnlyColor = System.Drawing.Color.Gainsboro;
            this._editComboMass.Size = new System.Drawing.Size(124, 22);
            this._editComboMass.TabIndex = 37;
            this._editComboMass.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboMass.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboMass.TextBox.DoubleMaxValue = 1.7976931348623157E+308;
            this._editComboMass.TextBox.DoubleMinValue = -1.7976931348623157E+308;
            this._editComboMass.TextBox.ErrorProvider = null;
            this._editComboMass.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboMass.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboMass.TextBox.IntMaxValue = 2147483647D;
            this._editComboMass.TextBox.IntMinValue = -2147483648F;
            this._editComboMass.TextBox.IsZeroAllowed = true;
            this._editComboMass.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboMass.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboMass.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboMass.TextBox.Name = "_textBoxValue";
            this._editComboMass.TextBox.OperationMode = NumericTextBoxLibrary.OperationMode.Double;
            this._editComboMass.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboMass.TextBox.Size = new System.Drawing.Size(80, 20);
            this._editComboMass.TextBox.TabIndex = 0;
            this._editComboMass.TextBox.ValidationMode = NumericTextBoxLibrary.ValidationMode.Range;
            this._editComboMass.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboMass.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboMass.WidthPercentageTextBox = 65F;
            this._editComboMass.TextBoxMouseDownEvent += new Sellaro.MotionAnalyzer.EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editComboMass_TextBoxMouseDownEvent);
            this._editComboMass.OnInvalidValue += new NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this._editComboMass_OnInvalidValue);
            this._editComboMass.OnValueChanged += new NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this._editComboMass_OnValueChanged);
            // 
            // _textBoxQuantity
            // 
            this._textBoxQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxQuantity.DoubleMaxValue = 1.7976931348623157E+308;
            this._textBoxQuantity.DoubleMinValue = -1.7976931348623157E+308;
            this._textBoxQuantity.ErrorProvider = null;
            this._textBoxQuantity.FocusHighlightColor = System.Drawing.Color.White;
            this._textBoxQuantity.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._textBoxQuantity.IntMaxValue = 2147483647D;
            this._textBoxQuantity.IntMinValue = -2147483648F;
            this._textBoxQuantity.IsZeroAllowed = true;
            this._textBoxQuantity.Location = new System.Drawing.Point(105, 254);
            this._textBoxQuantity.Margin = new System.Windows.Forms.Padding(0);
            this._textBoxQuantity.Name = "_textBoxQuantity";
            this._textBoxQuantity.OperationMode = NumericTextBoxLibrary.OperationMode.Integer;
            this._textBoxQuantity.Size = new System.Drawing.Size(124, 20);
            this._textBoxQuantity.TabIndex = 10;
            this._textBoxQuantity.ValidationMode = NumericTextBoxLibrary.ValidationMode.Range;
            this._textBoxQuantity.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this._textBoxQuantity.OnValueChanged += new NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this.TextBoxQuantity_OnValueChanged);
            this._textBoxQuantity.OnInvalidValue += new NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this.TextBoxQuantity_OnInvalidValue);
            // 
            // _editComboCGY
            // 
            this._editComboCGY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboCGY.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboCGY.BackColor = System.Drawing.Color.Transparent;
            this._editComboCGY.Location = new System.Drawing.Point(105, 69);
            this._editComboCGY.Margin = new System.Windows.Forms.Padding(0);
            this._editComboCGY.Name = "_editComboCGY";
            this._editComboCGY.ReadOnly = false;
            this._editComboCGY.ReadOnlyColor = System.Drawing.SystemColors.ControlLight;
            this._editComboCGY.Size = new System.Drawing.Size(124, 22);
            this._editComboCGY.TabIndex = 2;
            this._editComboCGY.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboCGY.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboCGY.TextBox.DoubleMaxValue = 1.7976931348623157E+308;
            this._editComboCGY.TextBox.DoubleMinValue = -1.7976931348623157E+308;
            this._editComboCGY.TextBox.ErrorProvider = null;
            this._editComboCGY.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboCGY.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboCGY.TextBox.IntMaxValue = 2147483647D;
            this._editComboCGY.TextBox.IntMinValue = -2147483648F;
            this._editComboCGY.TextBox.IsZeroAllowed = true;
            this._editComboCGY.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboCGY.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboCGY.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboCGY.TextBox.Name = "_textBoxValue";
            this._editComboCGY.TextBox.OperationMode = NumericTextBoxLibrary.OperationMode.Double;
            this._editComboCGY.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboCGY.TextBox.Size = new System.Drawing.Size(80, 20);
            this._editComboCGY.TextBox.TabIndex = 0;
            this._editComboCGY.TextBox.ValidationMode = NumericTextBoxLibrary.ValidationMode.Range;
            this._editComboCGY.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboCGY.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboCGY.WidthPercentageTextBox = 65F;
            this._editComboCGY.TextBoxMouseDownEvent += new Sellaro.MotionAnalyzer.EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editComboCG_EditCombo_TextBoxMouseDownEvent);
            this._editComboCGY.OnInvalidValue += new NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this.EditComboCGY_OnInvalidValue);
            this._editComboCGY.OnValueChanged += new NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this.EditCombo_OnValueChanged);
            // 
            // _labelName
            // 
            this._labelName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelName.AutoSize = true;
            this._labelName.Location = new System.Drawing.Point(13, 5);
            this._labelName.Name = "_labelName";
            this._labelName.Size = new System.Drawing.Size(89, 13);
            this._labelName.TabIndex = 0;
            this._labelName.Text = "Name :";
            this._labelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelCGX
            // 
            this._labelCGX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelCGX.AutoSize = true;
            this._labelCGX.Location = new System.Drawing.Point(13, 51);
            this._labelCGX.Name = "_labelCGX";
            this._labelCGX.Size = new System.Drawing.Size(89, 13);
            this._labelCGX.TabIndex = 1;
            this._labelCGX.Text = "X :";
            this._labelCGX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelCGY
            // 
            this._labelCGY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelCGY.AutoSize = true;
            this._labelCGY.Location = new System.Drawing.Point(13, 74);
            this._labelCGY.Name = "_labelCGY";
            this._labelCGY.Size = new System.Drawing.Size(89, 13);
            this._labelCGY.TabIndex = 2;
            this._labelCGY.Text = "Y :";
            this._labelCGY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _textBoxName
            // 
            this._textBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxName.DoubleMaxValue = 1.7976931348623157E+308;
            this._textBoxName.DoubleMinValue = -1.7976931348623157E+308;
            this._textBoxName.ErrorProvider = null;
            this._textBoxName.FocusHighlightColor = System.Drawing.Color.White;
            this._textBoxName.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._textBoxName.IntMaxValue = 2147483647D;
            this._textBoxName.IntMinValue = -2147483648F;
            this._textBoxName.IsZeroAllowed = true;
            this._textBoxName.Location = new System.Drawing.Point(105, 1);
            this._textBoxName.Margin = new System.Windows.Forms.Padding(0);
            this._textBoxName.Name = "_textBoxName";
            this._textBoxName.OperationMode = NumericTextBoxLibrary.OperationMode.String;
            this._textBoxName.Size = new System.Drawing.Size(124, 20);
            this._textBoxName.TabIndex = 0;
            this._textBoxName.ValidationMode = NumericTextBoxLibrary.ValidationMode.Range;
            this._textBoxName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this._textBoxName.OnValueChanged += new NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this.TextBoxName_OnValueChanged);
            this._textBoxName.OnInvalidValue += new NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this.TextBoxName_OnInvalidValue);
            // 
            // _editComboCGX
            // 
            this._editComboCGX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboCGX.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboCGX.BackColor = System.Drawing.Color.Transparent;
            this._editComboCGX.Location = new System.Drawing.Point(105, 46);
            this._editComboCGX.Margin = new System.Windows.Forms.Padding(0);
            this._editComboCGX.Name = "_editComboCGX";
            this._editComboCGX.ReadOnly = false;
            this._editComboCGX.ReadOnlyColor = System.Drawing.SystemColors.ControlLight;
            this._editComboCGX.Size = new System.Drawing.Size(124, 22);
            this._editComboCGX.TabIndex = 1;
            this._editComboCGX.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboCGX.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboCGX.TextBox.DoubleMaxValue = 1.7976931348623157E+308;
            this._editComboCGX.TextBox.DoubleMinValue = -1.7976931348623157E+308;
            this._editComboCGX.TextBox.ErrorProvider = null;
            this._editComboCGX.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboCGX.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboCGX.TextBox.IntMaxValue = 2147483647D;
            this._editComboCGX.TextBox.IntMinValue = -2147483648F;
            this._editComboCGX.TextBox.IsZeroAllowed = true;
            this._editComboCGX.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboCGX.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboCGX.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboCGX.TextBox.Name = "_textBoxValue";
            this._editComboCGX.TextBox.OperationMode = NumericTextBoxLibrary.OperationMode.Double;
            this._editComboCGX.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboCGX.TextBox.Size = new System.Drawing.Size(80, 20);
            this._editComboCGX.TextBox.TabIndex = 0;
            this._editComboCGX.TextBox.ValidationMode = NumericTextBoxLibrary.ValidationMode.Range;
            this._editComboCGX.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboCGX.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboCGX.WidthPercentageTextBox = 65F;
            this._editComboCGX.TextBoxMouseDownEvent += new Sellaro.MotionAnalyzer.EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editComboCG_EditCombo_TextBoxMouseDownEvent);
            this._editComboCGX.OnInvalidValue += new NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this.EditComboCGX_OnInvalidValue);
            this._editComboCGX.OnValueChanged += new NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this.EditCombo_OnValueChanged);
            // 
            // _labelX1
            // 
            this._labelX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelX1.AutoSize = true;
            this._labelX1.Location = new System.Drawing.Point(13, 97);
            this._labelX1.Name = "_labelX1";
            this._labelX1.Size = new System.Drawing.Size(89, 13);
            this._labelX1.TabIndex = 4;
            this._labelX1.Text = "X1 :";
            this._labelX1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _editComboX1
            // 
            this._editComboX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboX1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboX1.BackColor = System.Drawing.Color.Transparent;
            this._editComboX1.Location = new System.Drawing.Point(105, 92);
            this._editComboX1.Margin = new System.Windows.Forms.Padding(0);
            this._editComboX1.Name = "_editComboX1";
            this._editComboX1.ReadOnly = false;
            this._editComboX1.ReadOnlyColor = System.Drawing.SystemColors.ControlLight;
            this._editComboX1.Size = new System.Drawing.Size(124, 22);
            this._editComboX1.TabIndex = 3;
            this._editComboX1.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboX1.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboX1.TextBox.DoubleMaxValue = 1.7976931348623157E+308;
            this._editComboX1.TextBox.DoubleMinValue = -1.7976931348623157E+308;
            this._editComboX1.TextBox.ErrorProvider = null;
            this._editComboX1.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboX1.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboX1.TextBox.IntMaxValue = 2147483647D;
            this._editComboX1.TextBox.IntMinValue = -2147483648F;
            this._editComboX1.TextBox.IsZeroAllowed = true;
            this._editComboX1.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboX1.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboX1.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboX1.TextBox.Name = "_textBoxValue";
            this._editComboX1.TextBox.OperationMode = NumericTextBoxLibrary.OperationMode.Double;
            this._editComboX1.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboX1.TextBox.Size = new System.Drawing.Size(80, 20);
            this._editComboX1.TextBox.TabIndex = 0;
            this._editComboX1.TextBox.ValidationMode = NumericTextBoxLibrary.ValidationMode.Range;
            this._editComboX1.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboX1.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboX1.WidthPercentageTextBox = 65F;
            this._editComboX1.TextBoxMouseDownEvent += new Sellaro.MotionAnalyzer.EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editComboBottomLeft_TextBoxMouseDownEvent);
            this._editComboX1.OnInvalidValue += new NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this.EditComboX1_OnInvalidValue);
            this._editComboX1.OnValueChanged += new NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this.EditCombo_OnValueChanged);
            // 
            // _labelY1
            // 
            this._labelY1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelY1.AutoSize = true;
            this._labelY1.Location = new System.Drawing.Point(13, 120);
            this._labelY1.Name = "_labelY1";
            this._labelY1.Size = new System.Drawing.Size(89, 13);
            this._labelY1.TabIndex = 5;
            this._labelY1.Text = "Y1 :";
            this._labelY1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelX2
            // 
            this._labelX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelX2.AutoSize = true;
            this._labelX2.Location = new System.Drawing.Point(13, 143);
            this._labelX2.Name = "_labelX2";
            this._labelX2.Size = new System.Drawing.Size(89, 13);
            this._labelX2.TabIndex = 7;
            this._labelX2.Text = "X2 :";
            this._labelX2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelY2
            // 
            this._labelY2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelY2.AutoSize = true;
            this._labelY2.Location = new System.Drawing.Point(13, 166);
            this._labelY2.Name = "_labelY2";
            this._labelY2.Size = new System.Drawing.Size(89, 13);
            this._labelY2.TabIndex = 8;
            this._labelY2.Text = "Y2 :";
            this._labelY2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelWidth
            // 
            this._labelWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelWidth.AutoSize = true;
            this._labelWidth.Location = new System.Drawing.Point(13, 189);
            this._labelWidth.Name = "_labelWidth";
            this._labelWidth.Size = new System.Drawing.Size(89, 13);
            this._labelWidth.TabIndex = 10;
            this._labelWidth.Text = "Width :";
            this._labelWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelHeight
            // 
            this._labelHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelHeight.AutoSize = true;
            this._labelHeight.Location = new System.Drawing.Point(13, 212);
            this._labelHeight.Name = "_labelHeight";
            this._labelHeight.Size = new System.Drawing.Size(89, 13);
            this._labelHeight.TabIndex = 11;
            this._labelHeight.Text = "Height :";
            this._labelHeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelLength
            // 
            this._labelLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelLength.AutoSize = true;
            this._labelLength.Location = new System.Drawing.Point(13, 235);
            this._labelLength.Name = "_labelLength";
            this._labelLength.Size = new System.Drawing.Size(89, 13);
            this._labelLength.TabIndex = 12;
            this._labelLength.Text = "Length :";
            this._labelLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _editComboY1
            // 
            this._editComboY1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboY1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboY1.BackColor = System.Drawing.Color.Transparent;
            this._editComboY1.Location = new System.Drawing.Point(105, 115);
            this._editComboY1.Margin = new System.Windows.Forms.Padding(0);
            this._editComboY1.Name = "_editComboY1";
            this._editComboY1.ReadOnly = false;
            this._editComboY1.ReadOnlyColor = System.Drawing.SystemColors.ControlLight;
            this._editComboY1.Size = new System.Drawing.Size(124, 22);
            this._editComboY1.TabIndex = 4;
            this._editComboY1.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboY1.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboY1.TextBox.DoubleMaxValue = 1.7976931348623157E+308;
            this._editComboY1.TextBox.DoubleMinValue = -1.7976931348623157E+308;
            this._editComboY1.TextBox.ErrorProvider = null;
            this._editComboY1.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboY1.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboY1.TextBox.IntMaxValue = 2147483647D;
            this._editComboY1.TextBox.IntMinValue = -2147483648F;
            this._editComboY1.TextBox.IsZeroAllowed = true;
            this._editComboY1.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboY1.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboY1.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboY1.TextBox.Name = "_textBoxValue";
            this._editComboY1.TextBox.OperationMode = NumericTextBoxLibrary.OperationMode.Double;
            this._editComboY1.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboY1.TextBox.Size = new System.Drawing.Size(80, 20);
            this._editComboY1.TextBox.TabIndex = 0;
            this._editComboY1.TextBox.ValidationMode = NumericTextBoxLibrary.ValidationMode.Range;
            this._editComboY1.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboY1.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboY1.WidthPercentageTextBox = 65F;
            this._editComboY1.TextBoxMouseDownEvent += new Sellaro.MotionAnalyzer.EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editComboBottomLeft_TextBoxMouseDownEvent);
            this._editComboY1.OnInvalidValue += new NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this.EditComboY1_OnInvalidValue);
            this._editComboY1.OnValueChanged += new NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this.EditCombo_OnValueChanged);
            // 
            // _editComboX2
            // 
            this._editComboX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboX2.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboX2.BackColor = System.Drawing.Color.Transparent;
            this._editComboX2.Location = new System.Drawing.Point(105, 138);
            this._editComboX2.Margin = new System.Windows.Forms.Padding(0);
            this._editComboX2.Name = "_editComboX2";
            this._editComboX2.ReadOnly = false;
            this._editComboX2.ReadOnlyColor = System.Drawing.SystemColors.ControlLight;
            this._editComboX2.Size = new System.Drawing.Size(124, 22);
            this._editComboX2.TabIndex = 5;
            this._editComboX2.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboX2.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboX2.TextBox.DoubleMaxValue = 1.7976931348623157E+308;
            this._editComboX2.TextBox.DoubleMinValue = -1.7976931348623157E+308;
            this._editComboX2.TextBox.ErrorProvider = null;
            this._editComboX2.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboX2.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboX2.TextBox.IntMaxValue = 2147483647D;
            this._editComboX2.TextBox.IntMinValue = -2147483648F;
            this._editComboX2.TextBox.IsZeroAllowed = true;
            this._editComboX2.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboX2.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboX2.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboX2.TextBox.Name = "_textBoxValue";
            this._editComboX2.TextBox.OperationMode = NumericTextBoxLibrary.OperationMode.Double;
            this._editComboX2.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboX2.TextBox.Size = new System.Drawing.Size(80, 20);
            this._editComboX2.TextBox.TabIndex = 0;
            this._editComboX2.TextBox.ValidationMode = NumericTextBoxLibrary.ValidationMode.Range;
            this._editComboX2.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboX2.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboX2.WidthPercentageTextBox = 65F;
            this._editComboX2.TextBoxMouseDownEvent += new Sellaro.MotionAnalyzer.EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editComboTopRight_TextBoxMouseDownEvent);
            this._editComboX2.OnInvalidValue += new NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this.EditComboX2_OnInvalidValue);
            this._editComboX2.OnValueChanged += new NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this.EditCombo_OnValueChanged);
            // 
            // _editComboY2
            // 
            this._editComboY2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboY2.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboY2.BackColor = System.Drawing.Color.Transparent;
            this._editComboY2.Location = new System.Drawing.Point(105, 161);
            this._editComboY2.Margin = new System.Windows.Forms.Padding(0);
            this._editComboY2.Name = "_editComboY2";
            this._editComboY2.ReadOnly = false;
            this._editComboY2.ReadOnlyColor = System.Drawing.SystemColors.ControlLight;
            this._editComboY2.Size = new System.Drawing.Size(124, 22);
            this._editComboY2.TabIndex = 6;
            this._editComboY2.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboY2.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboY2.TextBox.DoubleMaxValue = 1.7976931348623157E+308;
            this._editComboY2.TextBox.DoubleMinValue = -1.7976931348623157E+308;
            this._editComboY2.TextBox.ErrorProvider = null;
            this._editComboY2.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboY2.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboY2.TextBox.IntMaxValue = 2147483647D;
            this._editComboY2.TextBox.IntMinValue = -2147483648F;
            this._editComboY2.TextBox.IsZeroAllowed = true;
            this._editComboY2.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboY2.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboY2.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboY2.TextBox.Name = "_textBoxValue";
            this._editComboY2.TextBox.OperationMode = NumericTextBoxLibrary.OperationMode.Double;
            this._editComboY2.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboY2.TextBox.Size = new System.Drawing.Size(80, 20);
            this._editComboY2.TextBox.TabIndex = 0;
            this._editComboY2.TextBox.ValidationMode = NumericTextBoxLibrary.ValidationMode.Range;
            this._editComboY2.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboY2.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboY2.WidthPercentageTextBox = 65F;
            this._editComboY2.TextBoxMouseDownEvent += new Sellaro.MotionAnalyzer.EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editComboTopRight_TextBoxMouseDownEvent);
            this._editComboY2.OnInvalidValue += new NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this.EditComboY2_OnInvalidValue);
            this._editComboY2.OnValueChanged += new NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this.EditCombo_OnValueChanged);
            // 
            // _editComboWidth
            // 
            this._editComboWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboWidth.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboWidth.BackColor = System.Drawing.Color.Transparent;
            this._editComboWidth.Location = new System.Drawing.Point(105, 184);
            this._editComboWidth.Margin = new System.Windows.Forms.Padding(0);
            this._editComboWidth.Name = "_editComboWidth";
            this._editComboWidth.ReadOnly = false;
            this._editComboWidth.ReadOnlyColor = System.Drawing.SystemColors.ControlLight;
            this._editComboWidth.Size = new System.Drawing.Size(124, 22);
            this._editComboWidth.TabIndex = 7;
            this._editComboWidth.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboWidth.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboWidth.TextBox.DoubleMaxValue = 1.7976931348623157E+308;
            this._editComboWidth.TextBox.DoubleMinValue = -1.7976931348623157E+308;
            this._editComboWidth.TextBox.ErrorProvider = null;
            this._editComboWidth.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboWidth.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboWidth.TextBox.IntMaxValue = 2147483647D;
            this._editComboWidth.TextBox.IntMinValue = -2147483648F;
            this._editComboWidth.TextBox.IsZeroAllowed = true;
            this._editComboWidth.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboWidth.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboWidth.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboWidth.TextBox.Name = "_textBoxValue";
            this._editComboWidth.TextBox.OperationMode = NumericTextBoxLibrary.OperationMode.Double;
            this._editComboWidth.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboWidth.TextBox.Size = new System.Drawing.Size(80, 20);
            this._editComboWidth.TextBox.TabIndex = 0;
            this._editComboWidth.TextBox.ValidationMode = NumericTextBoxLibrary.ValidationMode.Range;
            this._editComboWidth.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboWidth.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboWidth.WidthPercentageTextBox = 65F;
            this._editComboWidth.TextBoxMouseDownEvent += new Sellaro.MotionAnalyzer.EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editComboWidth_TextBoxMouseDownEvent);
            this._editComboWidth.OnInvalidValue += new NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this.EditComboWidth_OnInvalidValue);
            this._editComboWidth.OnValueChanged += new NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this.EditCombo_OnValueChanged);
            // 
            // _editComboHeight
            // 
            this._editComboHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboHeight.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboHeight.BackColor = System.Drawing.Color.Transparent;
            this._editComboHeight.Location = new System.Drawing.Point(105, 207);
            this._editComboHeight.Margin = new System.Windows.Forms.Padding(0);
            this._editComboHeight.Name = "_editComboHeight";
            this._editComboHeight.ReadOnly = false;
            this._editComboHeight.ReadOnlyColor = System.Drawing.SystemColors.ControlLight;
            this._editComboHeight.Size = new System.Drawing.Size(124, 22);
            this._editComboHeight.TabIndex = 8;
            this._editComboHeight.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboHeight.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboHeight.TextBox.DoubleMaxValue = 1.7976931348623157E+308;
            this._editComboHeight.TextBox.DoubleMinValue = -1.7976931348623157E+308;
            this._editComboHeight.TextBox.ErrorProvider = null;
            this._editComboHeight.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboHeight.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboHeight.TextBox.IntMaxValue = 2147483647D;
            this._editComboHeight.TextBox.IntMinValue = -2147483648F;
            this._editComboHeight.TextBox.IsZeroAllowed = true;
            this._editComboHeight.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboHeight.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboHeight.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboHeight.TextBox.Name = "_textBoxValue";
            this._editComboHeight.TextBox.OperationMode = NumericTextBoxLibrary.OperationMode.Double;
            this._editComboHeight.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboHeight.TextBox.Size = new System.Drawing.Size(80, 20);
            this._editComboHeight.TextBox.TabIndex = 0;
            this._editComboHeight.TextBox.ValidationMode = NumericTextBoxLibrary.ValidationMode.Range;
            this._editComboHeight.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboHeight.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboHeight.WidthPercentageTextBox = 65F;
            this._editComboHeight.TextBoxMouseDownEvent += new Sellaro.MotionAnalyzer.EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editComboHeight_TextBoxMouseDownEvent);
            this._editComboHeight.OnInvalidValue += new NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this.EditComboHeight_OnInvalidValue);
            this._editComboHeight.OnValueChanged += new NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this.EditCombo_OnValueChanged);
            // 
            // _editComboLength
            // 
            this._editComboLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboLength.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboLength.BackColor = System.Drawing.Color.Transparent;
            this._editComboLength.Location = new System.Drawing.Point(105, 230);
            this._editComboLength.Margin = new System.Windows.Forms.Padding(0);
            this._editComboLength.Name = "_editComboLength";
            this._editComboLength.ReadOnly = false;
            this._editComboLength.ReadOnlyColor = System.Drawing.Color.Gainsboro;
            this._editComboLength.Size = new System.Drawing.Size(124, 22);
            this._editComboLength.TabIndex = 9;
            this._editComboLength.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboLength.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboLength.TextBox.DoubleMaxValue = 1.7976931348623157E+308;
            this._editComboLength.TextBox.DoubleMinValue = -1.7976931348623157E+308;
            this._editComboLength.TextBox.ErrorProvider = null;
            this._editComboLength.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboLength.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboLength.TextBox.IntMaxValue = 2147483647D;
            this._editComboLength.TextBox.IntMinValue = -2147483648F;
            this._editComboLength.TextBox.IsZeroAllowed = true;
            this._editComboLength.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboLength.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboLength.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboLength.TextBox.Name = "_textBoxValue";
            this._editComboLength.TextBox.OperationMode = NumericTextBoxLibrary.OperationMode.Double;
            this._editComboLength.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboLength.TextBox.Size = new System.Drawing.Size(80, 20);
            this._editComboLength.TextBox.TabIndex = 0;
            this._editComboLength.TextBox.ValidationMode = NumericTextBoxLibrary.ValidationMode.Range;
            this._editComboLength.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboLength.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboLength.WidthPercentageTextBox = 65F;
            this._editComboLength.TextBoxMouseDownEvent += new Sellaro.MotionAnalyzer.EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editCombo_TextBoxMouseDownEvent);
            this._editComboLength.OnInvalidValue += new NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this.EditComboLength_OnInvalidValue);
            this._editComboLength.OnValueChanged += new NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this.EditCombo_OnValueChanged);
            // 
            // _labelDensity
            // 
            this._labelDensity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelDensity.AutoSize = true;
            this._labelDensity.Location = new System.Drawing.Point(13, 334);
            this._labelDensity.Name = "_labelDensity";
            this._labelDensity.Size = new System.Drawing.Size(89, 13);
            this._labelDensity.TabIndex = 15;
            this._labelDensity.Text = "Density :";
            this._labelDensity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _editComboDensity
            // 
            this._editComboDensity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboDensity.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboDensity.BackColor = System.Drawing.Color.Transparent;
            this._editComboDensity.Location = new System.Drawing.Point(105, 329);
            this._editComboDensity.Margin = new System.Windows.Forms.Padding(0);
            this._editComboDensity.Name = "_editComboDensity";
            this._editComboDensity.ReadOnly = false;
            this._editComboDensity.ReadOnlyColor = System.Drawing.Color.Gainsboro;
            this._editComboDensity.Size = new System.Drawing.Size(124, 22);
            this._editComboDensity.TabIndex = 12;
            this._editComboDensity.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboDensity.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboDensity.TextBox.DoubleMaxValue = 1.7976931348623157E+308;
            this._editComboDensity.TextBox.DoubleMinValue = -1.7976931348623157E+308;
            this._editComboDensity.TextBox.ErrorProvider = null;
            this._editComboDensity.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboDensity.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboDensity.TextBox.IntMaxValue = 2147483647D;
            this._editComboDensity.TextBox.IntMinValue = -2147483648F;
            this._editComboDensity.TextBox.IsZeroAllowed = true;
            this._editComboDensity.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboDensity.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboDensity.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboDensity.TextBox.Name = "_textBoxValue";
            this._editComboDensity.TextBox.OperationMode = NumericTextBoxLibrary.OperationMode.Double;
            this._editComboDensity.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboDensity.TextBox.Size = new System.Drawing.Size(80, 20);
            this._editComboDensity.TextBox.TabIndex = 0;
            this._editComboDensity.TextBox.ValidationMode = NumericTextBoxLibrary.ValidationMode.Range;
            this._editComboDensity.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboDensity.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboDensity.WidthPercentageTextBox = 65F;
            this._editComboDensity.TextBoxMouseDownEvent += new Sellaro.MotionAnalyzer.EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editCombo_TextBoxMouseDownEvent);
            this._editComboDensity.OnInvalidValue += new NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this.EditComboDensity_OnInvalidValue);
            this._editComboDensity.OnValueChanged += new NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this.EditCombo_OnValueChanged);
            // 
            // _labelMaterial
            // 
            this._labelMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelMaterial.AutoSize = true;
            this._labelMaterial.Location = new System.Drawing.Point(13, 304);
            this._labelMaterial.Name = "_labelMaterial";
            this._labelMaterial.Size = new System.Drawing.Size(89, 13);
            this._labelMaterial.TabIndex = 14;
            this._labelMaterial.Text = "Material :";
            this._labelMaterial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelQuantity
            // 
            this._labelQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelQuantity.AutoSize = true;
            this._labelQuantity.Location = new System.Drawing.Point(13, 258);
            this._labelQuantity.Name = "_labelQuantity";
            this._labelQuantity.Size = new System.Drawing.Size(89, 13);
            this._labelQuantity.TabIndex = 32;
            this._labelQuantity.Text = "Quantity :";
            this._labelQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _comboBoxMaterial
            // 
            this._comboBoxMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._comboBoxMaterial.DisplayMember = "Text";
            this._comboBoxMaterial.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this._comboBoxMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxMaterial.FormattingEnabled = true;
            this._comboBoxMaterial.ItemHeight = 14;
            this._comboBoxMaterial.Location = new System.Drawing.Point(105, 300);
            this._comboBoxMaterial.Margin = new System.Windows.Forms.Padding(0);
            this._comboBoxMaterial.Name = "_comboBoxMaterial";
            this._comboBoxMaterial.Size = new System.Drawing.Size(124, 20);
            this._comboBoxMaterial.TabIndex = 33;
            this._comboBoxMaterial.SelectedIndexChanged += new System.EventHandler(this._comboBoxMaterial_SelectedIndexChanged);
            this._comboBoxMaterial.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            // 
            // _labelCalMode
            // 
            this._labelCalMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelCalMode.AutoSize = true;
            this._labelCalMode.Location = new System.Drawing.Point(13, 28);
            this._labelCalMode.Name = "_labelCalMode";
            this._labelCalMode.Size = new System.Drawing.Size(89, 13);
            this._labelCalMode.TabIndex = 34;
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
            this._tableLayoutCalMode.Location = new System.Drawing.Point(105, 23);
            this._tableLayoutCalMode.Margin = new System.Windows.Forms.Padding(0);
            this._tableLayoutCalMode.Name = "_tableLayoutCalMode";
            this._tableLayoutCalMode.RowCount = 1;
            this._tableLayoutCalMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutCalMode.Size = new System.Drawing.Size(124, 23);
            this._tableLayoutCalMode.TabIndex = 35;
            // 
            // _radioDensity
            // 
            this._radioDensity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._radioDensity.AutoSize = true;
            this._radioDensity.Location = new System.Drawing.Point(58, 3);
            this._radioDensity.Name = "_radioDensity";
            this._radioDensity.Size = new System.Drawing.Size(63, 17);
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
            this._radioMass.Size = new System.Drawing.Size(49, 17);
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
            this._labelMass.Location = new System.Drawing.Point(13, 281);
            this._labelMass.Name = "_labelMass";
            this._labelMass.Size = new System.Drawing.Size(89, 13);
            this._labelMass.TabIndex = 36;
            this._labelMass.Text = "Mass :";
            this._labelMass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CuboidView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this._tableLayoutCuboid);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CuboidView";
            this.Size = new System.Drawing.Size(239, 359);
            this._tableLayoutCuboid.ResumeLayout(false);
            this._tableLayoutCuboid.PerformLayout();
            this._tableLayoutCalMode.ResumeLayout(false);
            this._tableLayoutCalMode.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #endregion

        private System.Windows.Forms.TableLayoutPanel _tableLayoutCuboid;

        private System.Windows.Forms.Label _labelName;
        private System.Windows.Forms.Label _labelCGX;
        private System.Windows.Forms.Label _labelCGY;
        private System.Windows.Forms.Label _labelX1;
        private System.Windows.Forms.Label _labelY1;
        private System.Windows.Forms.Label _labelX2;
        private System.Windows.Forms.Label _labelY2;
        private System.Windows.Forms.Label _labelWidth;
        private System.Windows.Forms.Label _labelHeight;
        private System.Windows.Forms.Label _labelLength;
        private System.Windows.Forms.Label _labelMaterial;
        private System.Windows.Forms.Label _labelDensity;

        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboLength;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboHeight;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboWidth;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboY2;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboX2;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboY1;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboX1;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboCGY;
        private NumericTextBoxLibrary.NumericTextBoxControl _textBoxName;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboCGX;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboDensity;
        private NumericTextBoxLibrary.NumericTextBoxControl _textBoxQuantity;
        private System.Windows.Forms.Label _labelQuantity;
        private DevComponents.DotNetBar.Controls.ComboBoxEx _comboBoxMaterial;
        private System.Windows.Forms.Label _labelCalMode;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutCalMode;
        private System.Windows.Forms.RadioButton _radioDensity;
        private System.Windows.Forms.RadioButton _radioMass;
        private System.Windows.Forms.Label _labelMass;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboMass;
    }
}
