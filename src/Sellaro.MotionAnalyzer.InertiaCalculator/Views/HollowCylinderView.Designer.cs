using System.Windows.Forms;
using System.Drawing;
using Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions;
using Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData;
using Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    partial class HollowCylinderView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this._tableLayoutCylinder = new System.Windows.Forms.TableLayoutPanel();
            this._editComboMass = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._textBoxQuantity = new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl();
            this._labelName = new System.Windows.Forms.Label();
            this._textBoxName = new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl();
            this._labelCGX = new System.Windows.Forms.Label();
            this._editComboCGX = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._labelCGY = new System.Windows.Forms.Label();
            this._editComboCGY = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._labelInnerDia = new System.Windows.Forms.Label();
            this._labelOuterDia = new System.Windows.Forms.Label();
            this._labelLength = new System.Windows.Forms.Label();
            this._editComboInnerDia = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._editComboOuterDia = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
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
            this._tableLayoutCylinder.SuspendLayout();
            this._tableLayoutCalMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tableLayoutCylinder
            // 
            this._tableLayoutCylinder.ColumnCount = 2;
            this._tableLayoutCylinder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this._tableLayoutCylinder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutCylinder.Controls.Add(this._editComboMass, 1, 8);
            this._tableLayoutCylinder.Controls.Add(this._textBoxQuantity, 1, 7);
            this._tableLayoutCylinder.Controls.Add(this._labelName, 0, 0);
            this._tableLayoutCylinder.Controls.Add(this._textBoxName, 1, 0);
            this._tableLayoutCylinder.Controls.Add(this._labelCGX, 0, 2);
            this._tableLayoutCylinder.Controls.Add(this._editComboCGX, 1, 2);
            this._tableLayoutCylinder.Controls.Add(this._labelCGY, 0, 3);
            this._tableLayoutCylinder.Controls.Add(this._editComboCGY, 1, 3);
            this._tableLayoutCylinder.Controls.Add(this._labelInnerDia, 0, 5);
            this._tableLayoutCylinder.Controls.Add(this._labelOuterDia, 0, 4);
            this._tableLayoutCylinder.Controls.Add(this._labelLength, 0, 6);
            this._tableLayoutCylinder.Controls.Add(this._editComboInnerDia, 1, 5);
            this._tableLayoutCylinder.Controls.Add(this._editComboOuterDia, 1, 4);
            this._tableLayoutCylinder.Controls.Add(this._editComboLength, 1, 6);
            this._tableLayoutCylinder.Controls.Add(this._labelDensity, 0, 10);
            this._tableLayoutCylinder.Controls.Add(this._editComboDensity, 1, 10);
            this._tableLayoutCylinder.Controls.Add(this._labelMaterial, 0, 9);
            this._tableLayoutCylinder.Controls.Add(this._labelQuantity, 0, 7);
            this._tableLayoutCylinder.Controls.Add(this._comboBoxMaterial, 1, 9);
            this._tableLayoutCylinder.Controls.Add(this._labelCalMode, 0, 1);
            this._tableLayoutCylinder.Controls.Add(this._tableLayoutCalMode, 1, 1);
            this._tableLayoutCylinder.Controls.Add(this._labelMass, 0, 8);
            this._tableLayoutCylinder.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutCylinder.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutCylinder.Name = "_tableLayoutCylinder";
            this._tableLayoutCylinder.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this._tableLayoutCylinder.RowCount = 11;
            this._tableLayoutCylinder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090732F));
            this._tableLayoutCylinder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090167F));
            this._tableLayoutCylinder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090732F));
            this._tableLayoutCylinder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090732F));
            this._tableLayoutCylinder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090732F));
            this._tableLayoutCylinder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090732F));
            this._tableLayoutCylinder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090732F));
            this._tableLayoutCylinder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090739F));
            this._tableLayoutCylinder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090167F));
            this._tableLayoutCylinder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.093464F));
            this._tableLayoutCylinder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.091075F));
            this._tableLayoutCylinder.Size = new System.Drawing.Size(273, 282);
            this._tableLayoutCylinder.TabIndex = 0;
            // 
            // _editComboMass
            // 
            this._editComboMass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboMass.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboMass.BackColor = System.Drawing.Color.Transparent;
            this._editComboMass.Location = new System.Drawing.Point(105, 201);
            this._editComboMass.Margin = new System.Windows.Forms.Padding(0);
            this._editComboMass.Name = "_editComboMass";
            this._editComboMass.ReadOnly = false;
            this._editComboMass.ReadOnlyColor = System.Drawing.Color.Gainsboro;
            this._editComboMass.Size = new System.Drawing.Size(158, 22);
            this._editComboMass.TabIndex = 27;
            // 
            // _editComboMass.TextBox
            // 
            this._editComboMass.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboMass.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboMass.TextBox.DoubleMaxValue = 1.7976931348623157E+308D;
            this._editComboMass.TextBox.DoubleMinValue = -1.7976931348623157E+308D;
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
            this._editComboMass.TextBox.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.DOUBLEONLY;
            this._editComboMass.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboMass.TextBox.Size = new System.Drawing.Size(102, 20);
            this._editComboMass.TextBox.TabIndex = 0;
            this._editComboMass.TextBox.ValidationMode = default(Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode);
            this._editComboMass.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboMass.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboMass.WidthPercentageTextBox = 65F;
            this._editComboMass.TextBoxMouseDownEvent += new Sellaro.MotionAnalyzer.EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editComboMass_TextBoxMouseDownEvent);
            this._editComboMass.OnInvalidValue += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this._editComboMass_OnInvalidValue);
            this._editComboMass.OnValueChanged += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this._editComboMass_OnValueChanged);
            // 
            // _textBoxQuantity
            // 
            this._textBoxQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxQuantity.DoubleMaxValue = 1.7976931348623157E+308D;
            this._textBoxQuantity.DoubleMinValue = -1.7976931348623157E+308D;
            this._textBoxQuantity.ErrorProvider = null;
            this._textBoxQuantity.FocusHighlightColor = System.Drawing.Color.White;
            this._textBoxQuantity.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._textBoxQuantity.IntMaxValue = 2147483647D;
            this._textBoxQuantity.IntMinValue = -2147483648D;
            this._textBoxQuantity.IsZeroAllowed = true;
            this._textBoxQuantity.Location = new System.Drawing.Point(105, 177);
            this._textBoxQuantity.Margin = new System.Windows.Forms.Padding(0);
            this._textBoxQuantity.Name = "_textBoxQuantity";
            this._textBoxQuantity.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.INTEGERONLY;
            this._textBoxQuantity.Size = new System.Drawing.Size(158, 20);
            this._textBoxQuantity.TabIndex = 6;
            this._textBoxQuantity.ValidationMode = default(Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode);
            this._textBoxQuantity.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this._textBoxQuantity.OnValueChanged += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this.TextBoxQuantity_OnValueChanged);
            this._textBoxQuantity.OnInvalidValue += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this.TextBoxQuantity_OnInvalidValue);
            // 
            // _labelName
            // 
            this._labelName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelName.AutoSize = true;
            this._labelName.Location = new System.Drawing.Point(13, 6);
            this._labelName.Name = "_labelName";
            this._labelName.Size = new System.Drawing.Size(89, 13);
            this._labelName.TabIndex = 2;
            this._labelName.Text = "Name :";
            this._labelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _textBoxName
            // 
            this._textBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxName.DoubleMaxValue = 1.7976931348623157E+308D;
            this._textBoxName.DoubleMinValue = -1.7976931348623157E+308D;
            this._textBoxName.ErrorProvider = null;
            this._textBoxName.FocusHighlightColor = System.Drawing.Color.White;
            this._textBoxName.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._textBoxName.IntMaxValue = 2147483647D;
            this._textBoxName.IntMinValue = -2147483648D;
            this._textBoxName.IsZeroAllowed = true;
            this._textBoxName.Location = new System.Drawing.Point(105, 2);
            this._textBoxName.Margin = new System.Windows.Forms.Padding(0);
            this._textBoxName.Name = "_textBoxName";
            this._textBoxName.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.ALPHABETSONLY;
            this._textBoxName.Size = new System.Drawing.Size(158, 20);
            this._textBoxName.TabIndex = 0;
            this._textBoxName.ValidationMode = default(Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode);
            this._textBoxName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this._textBoxName.OnValueChanged += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this.TextBoxName_OnValueChanged);
            this._textBoxName.OnInvalidValue += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this.TextBoxName_OnInvalidValue);
            // 
            // _labelCGX
            // 
            this._labelCGX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelCGX.AutoSize = true;
            this._labelCGX.Location = new System.Drawing.Point(13, 56);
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
            this._editComboCGX.Location = new System.Drawing.Point(105, 51);
            this._editComboCGX.Margin = new System.Windows.Forms.Padding(0);
            this._editComboCGX.Name = "_editComboCGX";
            this._editComboCGX.ReadOnly = false;
            this._editComboCGX.ReadOnlyColor = System.Drawing.SystemColors.ControlLight;
            this._editComboCGX.Size = new System.Drawing.Size(158, 22);
            this._editComboCGX.TabIndex = 1;
            // 
            // _editComboCGX.TextBox
            // 
            this._editComboCGX.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboCGX.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboCGX.TextBox.DoubleMaxValue = 1.7976931348623157E+308D;
            this._editComboCGX.TextBox.DoubleMinValue = -1.7976931348623157E+308D;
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
            this._editComboCGX.TextBox.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.DOUBLEONLY;
            this._editComboCGX.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboCGX.TextBox.Size = new System.Drawing.Size(102, 20);
            this._editComboCGX.TextBox.TabIndex = 0;
            this._editComboCGX.TextBox.ValidationMode = default(Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode);
            this._editComboCGX.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboCGX.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboCGX.WidthPercentageTextBox = 65F;
            this._editComboCGX.TextBoxMouseDownEvent += new Sellaro.MotionAnalyzer.EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editComboCG_EditCombo_TextBoxMouseDownEvent);
            this._editComboCGX.OnInvalidValue += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this.EditComboCGX_OnInvalidValue);
            this._editComboCGX.OnValueChanged += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this.EditCombo_OnValueChanged);
            // 
            // _labelCGY
            // 
            this._labelCGY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelCGY.AutoSize = true;
            this._labelCGY.Location = new System.Drawing.Point(13, 81);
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
            this._editComboCGY.Location = new System.Drawing.Point(105, 76);
            this._editComboCGY.Margin = new System.Windows.Forms.Padding(0);
            this._editComboCGY.Name = "_editComboCGY";
            this._editComboCGY.ReadOnly = false;
            this._editComboCGY.ReadOnlyColor = System.Drawing.SystemColors.ControlLight;
            this._editComboCGY.Size = new System.Drawing.Size(158, 22);
            this._editComboCGY.TabIndex = 2;
            // 
            // _editComboCGY.TextBox
            // 
            this._editComboCGY.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboCGY.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboCGY.TextBox.DoubleMaxValue = 1.7976931348623157E+308D;
            this._editComboCGY.TextBox.DoubleMinValue = -1.7976931348623157E+308D;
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
            this._editComboCGY.TextBox.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.DOUBLEONLY;
            this._editComboCGY.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboCGY.TextBox.Size = new System.Drawing.Size(102, 20);
            this._editComboCGY.TextBox.TabIndex = 0;
            this._editComboCGY.TextBox.ValidationMode = default(Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode);
            this._editComboCGY.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboCGY.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboCGY.WidthPercentageTextBox = 65F;
            this._editComboCGY.TextBoxMouseDownEvent += new Sellaro.MotionAnalyzer.EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editComboCG_EditCombo_TextBoxMouseDownEvent);
            this._editComboCGY.OnInvalidValue += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this.EditComboCGY_OnInvalidValue);
            this._editComboCGY.OnValueChanged += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this.EditCombo_OnValueChanged);
            // 
            // _labelInnerDia
            // 
            this._labelInnerDia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelInnerDia.AutoSize = true;
            this._labelInnerDia.Location = new System.Drawing.Point(13, 131);
            this._labelInnerDia.Name = "_labelInnerDia";
            this._labelInnerDia.Size = new System.Drawing.Size(89, 13);
            this._labelInnerDia.TabIndex = 18;
            this._labelInnerDia.Text = "Inner Diameter :";
            this._labelInnerDia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelOuterDia
            // 
            this._labelOuterDia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelOuterDia.AutoSize = true;
            this._labelOuterDia.Location = new System.Drawing.Point(13, 106);
            this._labelOuterDia.Name = "_labelOuterDia";
            this._labelOuterDia.Size = new System.Drawing.Size(89, 13);
            this._labelOuterDia.TabIndex = 19;
            this._labelOuterDia.Text = "Outer Diameter :";
            this._labelOuterDia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelLength
            // 
            this._labelLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelLength.AutoSize = true;
            this._labelLength.Location = new System.Drawing.Point(13, 156);
            this._labelLength.Name = "_labelLength";
            this._labelLength.Size = new System.Drawing.Size(89, 13);
            this._labelLength.TabIndex = 4;
            this._labelLength.Text = "Length :";
            this._labelLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _editComboInnerDia
            // 
            this._editComboInnerDia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboInnerDia.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboInnerDia.BackColor = System.Drawing.Color.Transparent;
            this._editComboInnerDia.Location = new System.Drawing.Point(105, 126);
            this._editComboInnerDia.Margin = new System.Windows.Forms.Padding(0);
            this._editComboInnerDia.Name = "_editComboInnerDia";
            this._editComboInnerDia.ReadOnly = false;
            this._editComboInnerDia.ReadOnlyColor = System.Drawing.SystemColors.ControlLight;
            this._editComboInnerDia.Size = new System.Drawing.Size(158, 22);
            this._editComboInnerDia.TabIndex = 4;
            // 
            // _editComboInnerDia.TextBox
            // 
            this._editComboInnerDia.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboInnerDia.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboInnerDia.TextBox.DoubleMaxValue = 1.7976931348623157E+308D;
            this._editComboInnerDia.TextBox.DoubleMinValue = -1.7976931348623157E+308D;
            this._editComboInnerDia.TextBox.ErrorProvider = null;
            this._editComboInnerDia.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboInnerDia.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboInnerDia.TextBox.IntMaxValue = 2147483647D;
            this._editComboInnerDia.TextBox.IntMinValue = -2147483648D;
            this._editComboInnerDia.TextBox.IsZeroAllowed = true;
            this._editComboInnerDia.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboInnerDia.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboInnerDia.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboInnerDia.TextBox.Name = "_textBoxValue";
            this._editComboInnerDia.TextBox.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.DOUBLEONLY;
            this._editComboInnerDia.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboInnerDia.TextBox.Size = new System.Drawing.Size(102, 20);
            this._editComboInnerDia.TextBox.TabIndex = 0;
            this._editComboInnerDia.TextBox.ValidationMode = default(Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode);
            this._editComboInnerDia.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboInnerDia.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboInnerDia.WidthPercentageTextBox = 65F;
            this._editComboInnerDia.TextBoxMouseDownEvent += new Sellaro.MotionAnalyzer.EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editComboInnerDia_EditCombo_TextBoxMouseDownEvent);
            this._editComboInnerDia.OnInvalidValue += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this.EditComboInnerDia_OnInvalidValue);
            this._editComboInnerDia.OnValueChanged += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this.EditComboDiameter_OnValueChanged);
            // 
            // _editComboOuterDia
            // 
            this._editComboOuterDia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboOuterDia.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboOuterDia.BackColor = System.Drawing.Color.Transparent;
            this._editComboOuterDia.Location = new System.Drawing.Point(105, 101);
            this._editComboOuterDia.Margin = new System.Windows.Forms.Padding(0);
            this._editComboOuterDia.Name = "_editComboOuterDia";
            this._editComboOuterDia.ReadOnly = false;
            this._editComboOuterDia.ReadOnlyColor = System.Drawing.SystemColors.ControlLight;
            this._editComboOuterDia.Size = new System.Drawing.Size(158, 22);
            this._editComboOuterDia.TabIndex = 3;
            // 
            // _editComboOuterDia.TextBox
            // 
            this._editComboOuterDia.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboOuterDia.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboOuterDia.TextBox.DoubleMaxValue = 1.7976931348623157E+308D;
            this._editComboOuterDia.TextBox.DoubleMinValue = -1.7976931348623157E+308D;
            this._editComboOuterDia.TextBox.ErrorProvider = null;
            this._editComboOuterDia.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboOuterDia.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboOuterDia.TextBox.IntMaxValue = 2147483647D;
            this._editComboOuterDia.TextBox.IntMinValue = -2147483648D;
            this._editComboOuterDia.TextBox.IsZeroAllowed = true;
            this._editComboOuterDia.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboOuterDia.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboOuterDia.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboOuterDia.TextBox.Name = "_textBoxValue";
            this._editComboOuterDia.TextBox.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.DOUBLEONLY;
            this._editComboOuterDia.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboOuterDia.TextBox.Size = new System.Drawing.Size(102, 20);
            this._editComboOuterDia.TextBox.TabIndex = 0;
            this._editComboOuterDia.TextBox.ValidationMode = default(Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode);
            this._editComboOuterDia.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboOuterDia.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboOuterDia.WidthPercentageTextBox = 65F;
            this._editComboOuterDia.TextBoxMouseDownEvent += new Sellaro.MotionAnalyzer.EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editComboOuterDia_EditCombo_TextBoxMouseDownEvent);
            this._editComboOuterDia.OnInvalidValue += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this.EditComboOuterDia_OnInvalidValue);
            this._editComboOuterDia.OnValueChanged += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this.EditComboDiameter_OnValueChanged);
            // 
            // _editComboLength
            // 
            this._editComboLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboLength.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboLength.BackColor = System.Drawing.Color.Transparent;
            this._editComboLength.Location = new System.Drawing.Point(105, 151);
            this._editComboLength.Margin = new System.Windows.Forms.Padding(0);
            this._editComboLength.Name = "_editComboLength";
            this._editComboLength.ReadOnly = false;
            this._editComboLength.ReadOnlyColor = System.Drawing.Color.Gainsboro;
            this._editComboLength.Size = new System.Drawing.Size(158, 22);
            this._editComboLength.TabIndex = 5;
            // 
            // _editComboLength.TextBox
            // 
            this._editComboLength.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboLength.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboLength.TextBox.DoubleMaxValue = 1.7976931348623157E+308D;
            this._editComboLength.TextBox.DoubleMinValue = -1.7976931348623157E+308D;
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
            this._editComboLength.TextBox.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.DOUBLEONLY;
            this._editComboLength.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboLength.TextBox.Size = new System.Drawing.Size(102, 20);
            this._editComboLength.TextBox.TabIndex = 0;
            this._editComboLength.TextBox.ValidationMode = default(Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode);
            this._editComboLength.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboLength.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboLength.WidthPercentageTextBox = 65F;
            this._editComboLength.TextBoxMouseDownEvent += new Sellaro.MotionAnalyzer.EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editCombo_TextBoxMouseDownEvent);
            this._editComboLength.OnInvalidValue += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this.EditComboLength_OnInvalidValue);
            this._editComboLength.OnValueChanged += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this.EditCombo_OnValueChanged);
            // 
            // _labelDensity
            // 
            this._labelDensity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelDensity.AutoSize = true;
            this._labelDensity.Location = new System.Drawing.Point(13, 259);
            this._labelDensity.Name = "_labelDensity";
            this._labelDensity.Size = new System.Drawing.Size(89, 13);
            this._labelDensity.TabIndex = 6;
            this._labelDensity.Text = "Density :";
            this._labelDensity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _editComboDensity
            // 
            this._editComboDensity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboDensity.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboDensity.BackColor = System.Drawing.Color.Transparent;
            this._editComboDensity.Location = new System.Drawing.Point(105, 255);
            this._editComboDensity.Margin = new System.Windows.Forms.Padding(0);
            this._editComboDensity.Name = "_editComboDensity";
            this._editComboDensity.ReadOnly = false;
            this._editComboDensity.ReadOnlyColor = System.Drawing.Color.Gainsboro;
            this._editComboDensity.Size = new System.Drawing.Size(158, 22);
            this._editComboDensity.TabIndex = 8;
            // 
            // _editComboDensity.TextBox
            // 
            this._editComboDensity.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboDensity.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboDensity.TextBox.DoubleMaxValue = 1.7976931348623157E+308D;
            this._editComboDensity.TextBox.DoubleMinValue = -1.7976931348623157E+308D;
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
            this._editComboDensity.TextBox.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.DOUBLEONLY;
            this._editComboDensity.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboDensity.TextBox.Size = new System.Drawing.Size(102, 20);
            this._editComboDensity.TextBox.TabIndex = 0;
            this._editComboDensity.TextBox.ValidationMode = default(Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode);
            this._editComboDensity.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboDensity.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboDensity.WidthPercentageTextBox = 65F;
            this._editComboDensity.TextBoxMouseDownEvent += new Sellaro.MotionAnalyzer.EditComboControl.EditCombo_TextBoxMouseDownEventHandler(this._editCombo_TextBoxMouseDownEvent);
            this._editComboDensity.OnInvalidValue += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this.EditComboDensity_OnInvalidValue);
            this._editComboDensity.OnValueChanged += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this.EditCombo_OnValueChanged);
            // 
            // _labelMaterial
            // 
            this._labelMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelMaterial.AutoSize = true;
            this._labelMaterial.Location = new System.Drawing.Point(13, 231);
            this._labelMaterial.Name = "_labelMaterial";
            this._labelMaterial.Size = new System.Drawing.Size(89, 13);
            this._labelMaterial.TabIndex = 5;
            this._labelMaterial.Text = "Material :";
            this._labelMaterial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelQuantity
            // 
            this._labelQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelQuantity.AutoSize = true;
            this._labelQuantity.Location = new System.Drawing.Point(13, 181);
            this._labelQuantity.Name = "_labelQuantity";
            this._labelQuantity.Size = new System.Drawing.Size(89, 13);
            this._labelQuantity.TabIndex = 22;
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
            this._comboBoxMaterial.Location = new System.Drawing.Point(105, 227);
            this._comboBoxMaterial.Margin = new System.Windows.Forms.Padding(0);
            this._comboBoxMaterial.Name = "_comboBoxMaterial";
            this._comboBoxMaterial.Size = new System.Drawing.Size(158, 20);
            this._comboBoxMaterial.TabIndex = 23;
            this._comboBoxMaterial.SelectedIndexChanged += new System.EventHandler(this._comboBoxMaterial_SelectedIndexChanged);
            this._comboBoxMaterial.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            // 
            // _labelCalMode
            // 
            this._labelCalMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelCalMode.AutoSize = true;
            this._labelCalMode.Location = new System.Drawing.Point(13, 31);
            this._labelCalMode.Name = "_labelCalMode";
            this._labelCalMode.Size = new System.Drawing.Size(89, 13);
            this._labelCalMode.TabIndex = 24;
            this._labelCalMode.Text = "Calculate Using :";
            // 
            // _tableLayoutCalMode
            // 
            this._tableLayoutCalMode.ColumnCount = 2;
            this._tableLayoutCalMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this._tableLayoutCalMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this._tableLayoutCalMode.Controls.Add(this._radioDensity, 1, 0);
            this._tableLayoutCalMode.Controls.Add(this._radioMass, 0, 0);
            this._tableLayoutCalMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutCalMode.Location = new System.Drawing.Point(105, 25);
            this._tableLayoutCalMode.Margin = new System.Windows.Forms.Padding(0);
            this._tableLayoutCalMode.Name = "_tableLayoutCalMode";
            this._tableLayoutCalMode.RowCount = 1;
            this._tableLayoutCalMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutCalMode.Size = new System.Drawing.Size(158, 25);
            this._tableLayoutCalMode.TabIndex = 25;
            // 
            // _radioDensity
            // 
            this._radioDensity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._radioDensity.AutoSize = true;
            this._radioDensity.Location = new System.Drawing.Point(74, 4);
            this._radioDensity.Name = "_radioDensity";
            this._radioDensity.Size = new System.Drawing.Size(81, 17);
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
            this._radioMass.Location = new System.Drawing.Point(3, 4);
            this._radioMass.Name = "_radioMass";
            this._radioMass.Size = new System.Drawing.Size(65, 17);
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
            this._labelMass.Location = new System.Drawing.Point(13, 206);
            this._labelMass.Name = "_labelMass";
            this._labelMass.Size = new System.Drawing.Size(89, 13);
            this._labelMass.TabIndex = 26;
            this._labelMass.Text = "Mass :";
            this._labelMass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // HollowCylinderView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this._tableLayoutCylinder);
            this.DoubleBuffered = true;
            this.Name = "HollowCylinderView";
            this.Size = new System.Drawing.Size(273, 282);
            this._tableLayoutCylinder.ResumeLayout(false);
            this._tableLayoutCylinder.PerformLayout();
            this._tableLayoutCalMode.ResumeLayout(false);
            this._tableLayoutCalMode.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel _tableLayoutCylinder;
        private Label _labelName;
        private Label _labelLength;
        private Label _labelMaterial;
        private Label _labelDensity;
        private NumericTextBoxLibrary.NumericTextBoxControl _textBoxName;
        private EditComboControl.EditComboControl _editComboLength;
        private EditComboControl.EditComboControl _editComboDensity;
        private Label _labelCGX;
        private Label _labelCGY;
        private EditComboControl.EditComboControl _editComboCGX;
        private EditComboControl.EditComboControl _editComboCGY;
        private Label _labelInnerDia;
        private EditComboControl.EditComboControl _editComboOuterDia;
        private EditComboControl.EditComboControl _editComboInnerDia;
        private Label _labelOuterDia;
        private Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl _textBoxQuantity;
        private Label _labelQuantity;
        private DevComponents.DotNetBar.Controls.ComboBoxEx _comboBoxMaterial;
        private MotionAnalyzer.EditComboControl.EditComboControl _editComboMass;
        private Label _labelCalMode;
        private TableLayoutPanel _tableLayoutCalMode;
        private RadioButton _radioDensity;
        private RadioButton _radioMass;
        private Label _labelMass;
    }
}
