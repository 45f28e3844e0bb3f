namespace Sellaro.MotionAnalyzer.EditComboControl
{
    partial class EditComboControl
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                EditCombo_ReloadComboBox -= OnEditCombo_ComboBoxReloading;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this._currentUnitLabel = new System.Windows.Forms.Label();
            this._tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this._panel = new System.Windows.Forms.Panel();
            this._comboBoxUnit = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this._textBoxValue = new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl();
            this._textLabel = new System.Windows.Forms.Label();
            this._tableLayoutPanel.SuspendLayout();
            this._panel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _currentUnitLabel
            // 
            this._currentUnitLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._currentUnitLabel.BackColor = System.Drawing.Color.Transparent;
            this._currentUnitLabel.Location = new System.Drawing.Point(1, 0);
            this._currentUnitLabel.Name = "_currentUnitLabel";
            this._currentUnitLabel.Size = new System.Drawing.Size(49, 21);
            this._currentUnitLabel.TabIndex = 3;
            this._currentUnitLabel.Text = "unit";
            this._currentUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._currentUnitLabel.MouseEnter += new System.EventHandler(this.OnMouseEnterUnitLabel);
            //
            // _tableLayoutPanel
            //
            this._tableLayoutPanel.ColumnCount = 2;
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this._tableLayoutPanel.Controls.Add(this._panel, 1, 0);
            this._tableLayoutPanel.Controls.Add(this.panel1, 0, 0);
            this._tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.RowCount = 1;
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel.Size = new System.Drawing.Size(141, 22);
            this._tableLayoutPanel.TabIndex = 4;
            this._panel.Controls.Add(this._comboBoxUnit);
            this._panel.Controls.Add(this._currentUnitLabel);
            this._panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panel.Location = new System.Drawing.Point(91, 0);
            this._panel.Margin = new System.Windows.Forms.Padding(0);
            this._panel.Name = "_panel";
            this._panel.Size = new System.Drawing.Size(50, 22);
            this._panel.TabIndex = 3;
            this._comboBoxUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._comboBoxUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxUnit.FormattingEnabled = true;
            this._comboBoxUnit.Location = new System.Drawing.Point(3, 0);
            this._comboBoxUnit.Margin = new System.Windows.Forms.Padding(0);
            this._comboBoxUnit.Name = "_comboBoxUnit";
            this._comboBoxUnit.Size = new System.Drawing.Size(47, 21);
            this._comboBoxUnit.TabIndex = 1;
            this._comboBoxUnit.SelectionChangeCommitted += new System.EventHandler(this.SelectionChangeCommittedComboBoxUnit);
            this._comboBoxUnit.MouseLeave += new System.EventHandler(this.OnMouseLeaveComboUnits);
            this.panel1.Controls.Add(this._textBoxValue);
            this.panel1.Controls.Add(this._textLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(91, 22);
            this.panel1.TabIndex = 4;
            //
            //_textBoxValue
            //
            this._textBoxValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this._textBoxValue.DoubleMaxValue = 1.7976931348623157E+308D;
            this._textBoxValue.DoubleMinValue = -1.7976931348623157E+308D;
            this._textBoxValue.ErrorProvider = null;
            this._textBoxValue.FocusHighlightColor = System.Drawing.Color.White;
            this._textBoxValue.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._textBoxValue.IntMaxValue = 2147483647D;
            this._textBoxValue.IntMinValue = -2147483648D;
            this._textBoxValue.IsZeroAllowed = true;
            this._textBoxValue.Location = new System.Drawing.Point(0, 0);
            this._textBoxValue.Margin = new System.Windows.Forms.Padding(0);
            this._textBoxValue.MinimumSize = new System.Drawing.Size(4, 20);
            this._textBoxValue.Name = "_textBoxValue";
            this._textBoxValue.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.RealNumber;
            this._textBoxValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._textBoxValue.Size = new System.Drawing.Size(91, 20);
            this._textBoxValue.TabIndex = 0;
            this._textBoxValue.ValidationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode.Disabled;
            this._textBoxValue.Enter += new System.EventHandler(this.textBoxValue_Enter);
            this._textBoxValue.Leave += new System.EventHandler(this._textBoxValue_Leave);
            this._textBoxValue.MouseDown += new System.Windows.Forms.MouseEventHandler(this._textBoxValue_MouseDown);
            this._textBoxValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPressUnitTextBox);
            this._textBoxValue.OnValueChanged += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnValueChangedHandler(this.TextBox_OnValueChanged);
            this._textBoxValue.OnInvalidValue += new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl.OnInvalidValueHandler(this.TextBox_OnInvalidValue);
            // 
            // _textLabel
            // 
            this._textLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._textLabel.BackColor = System.Drawing.Color.Transparent;
            this._textLabel.ForeColor = System.Drawing.Color.Black;
            this._textLabel.Location = new System.Drawing.Point(0, 4);
            this._textLabel.Margin = new System.Windows.Forms.Padding(0);
            this._textLabel.MinimumSize = new System.Drawing.Size(4, 13);
            this._textLabel.Name = "_textLabel";
            this._textLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._textLabel.Size = new System.Drawing.Size(91, 13);
            this._textLabel.TabIndex = 1;
            this._textLabel.Text = "0";
            this._textLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._textLabel.Visible = false;
            // 
            // EditComboControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._tableLayoutPanel);
            this.Name = "EditComboControl";
            this.Size = new System.Drawing.Size(141, 22);
            this.Load += new System.EventHandler(this.EditComboControl_Load);
            this.Validated += new System.EventHandler(this.EditComboControl_Validated);
            this._tableLayoutPanel.ResumeLayout(false);
            this._panel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components;
        private NumericTextBoxLibrary.NumericTextBoxControl _textBoxValue;
        private System.Windows.Forms.Label _currentUnitLabel;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel;
        private System.Windows.Forms.Panel _panel;
        private System.Windows.Forms.ComboBox _comboBoxUnit;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label _textLabel;


    }
}
