namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    partial class SolidWorksView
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
            this._tableLayoutSolidWorksView = new System.Windows.Forms.TableLayoutPanel();
            this._groupBoxImport = new System.Windows.Forms.GroupBox();
            this._tableLayoutImport = new System.Windows.Forms.TableLayoutPanel();
            this._labelImportText = new System.Windows.Forms.Label();
            this._buttonSolidWorksImport = new DevComponents.DotNetBar.ButtonX();
            this._tableLayoutDensity = new System.Windows.Forms.TableLayoutPanel();
            this._labelDensity = new System.Windows.Forms.Label();
            this._editComboDensity = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._tableLayoutVolume = new System.Windows.Forms.TableLayoutPanel();
            this._labelVolume = new System.Windows.Forms.Label();
            this._editComboVolume = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._tableLayoutSurfaceArea = new System.Windows.Forms.TableLayoutPanel();
            this._labelSurfaceArea = new System.Windows.Forms.Label();
            this._editComboSurfaceArea = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._tableLayoutSolidWorksView.SuspendLayout();
            this._tableLayoutImport.SuspendLayout();
            this._tableLayoutDensity.SuspendLayout();
            this._tableLayoutVolume.SuspendLayout();
            this._tableLayoutSurfaceArea.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tableLayoutSolidWorksView
            // 
            this._tableLayoutSolidWorksView.BackColor = System.Drawing.Color.WhiteSmoke;
            this._tableLayoutSolidWorksView.ColumnCount = 1;
            this._tableLayoutSolidWorksView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutSolidWorksView.Controls.Add(this._groupBoxImport, 0, 1);
            this._tableLayoutSolidWorksView.Controls.Add(this._tableLayoutImport, 0, 0);
            this._tableLayoutSolidWorksView.Controls.Add(this._tableLayoutDensity, 0, 2);
            this._tableLayoutSolidWorksView.Controls.Add(this._tableLayoutVolume, 0, 3);
            this._tableLayoutSolidWorksView.Controls.Add(this._tableLayoutSurfaceArea, 0, 4);
            this._tableLayoutSolidWorksView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutSolidWorksView.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutSolidWorksView.Margin = new System.Windows.Forms.Padding(0);
            this._tableLayoutSolidWorksView.Name = "_tableLayoutSolidWorksView";
            this._tableLayoutSolidWorksView.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this._tableLayoutSolidWorksView.RowCount = 6;
            this._tableLayoutSolidWorksView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.40388F));
            this._tableLayoutSolidWorksView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.98063F));
            this._tableLayoutSolidWorksView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.40388F));
            this._tableLayoutSolidWorksView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.40388F));
            this._tableLayoutSolidWorksView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.40388F));
            this._tableLayoutSolidWorksView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.40388F));
            this._tableLayoutSolidWorksView.Size = new System.Drawing.Size(306, 158);
            this._tableLayoutSolidWorksView.TabIndex = 0;
            // 
            // _groupBoxImport
            // 
            this._groupBoxImport.BackColor = System.Drawing.Color.Gray;
            this._groupBoxImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this._groupBoxImport.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this._groupBoxImport.Location = new System.Drawing.Point(13, 33);
            this._groupBoxImport.Name = "_groupBoxImport";
            this._groupBoxImport.Size = new System.Drawing.Size(280, 1);
            this._groupBoxImport.TabIndex = 0;
            this._groupBoxImport.TabStop = false;
            // 
            // _tableLayoutImport
            // 
            this._tableLayoutImport.ColumnCount = 2;
            this._tableLayoutImport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this._tableLayoutImport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this._tableLayoutImport.Controls.Add(this._labelImportText, 0, 0);
            this._tableLayoutImport.Controls.Add(this._buttonSolidWorksImport, 1, 0);
            this._tableLayoutImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutImport.Location = new System.Drawing.Point(10, 0);
            this._tableLayoutImport.Margin = new System.Windows.Forms.Padding(0);
            this._tableLayoutImport.Name = "_tableLayoutImport";
            this._tableLayoutImport.RowCount = 1;
            this._tableLayoutImport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutImport.Size = new System.Drawing.Size(286, 30);
            this._tableLayoutImport.TabIndex = 1;
            // 
            // _labelImportText
            // 
            this._labelImportText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelImportText.AutoSize = true;
            this._labelImportText.Location = new System.Drawing.Point(0, 2);
            this._labelImportText.Margin = new System.Windows.Forms.Padding(0);
            this._labelImportText.Name = "_labelImportText";
            this._labelImportText.Size = new System.Drawing.Size(200, 26);
            this._labelImportText.TabIndex = 0;
            this._labelImportText.Text = "Use Import to select and load a SolidWorks Model";
            // 
            // _buttonSolidWorksImport
            // 
            this._buttonSolidWorksImport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonSolidWorksImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonSolidWorksImport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._buttonSolidWorksImport.Location = new System.Drawing.Point(200, 5);
            this._buttonSolidWorksImport.Margin = new System.Windows.Forms.Padding(0);
            this._buttonSolidWorksImport.Name = "_buttonSolidWorksImport";
            this._buttonSolidWorksImport.Size = new System.Drawing.Size(86, 20);
            this._buttonSolidWorksImport.TabIndex = 1;
            this._buttonSolidWorksImport.Text = "Import";
            this._buttonSolidWorksImport.Click += new System.EventHandler(this.OnClickSolidWorksImportButton);
            // 
            // _tableLayoutDensity
            // 
            this._tableLayoutDensity.ColumnCount = 2;
            this._tableLayoutDensity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this._tableLayoutDensity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutDensity.Controls.Add(this._labelDensity, 0, 0);
            this._tableLayoutDensity.Controls.Add(this._editComboDensity, 1, 0);
            this._tableLayoutDensity.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutDensity.Location = new System.Drawing.Point(13, 37);
            this._tableLayoutDensity.Name = "_tableLayoutDensity";
            this._tableLayoutDensity.RowCount = 1;
            this._tableLayoutDensity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutDensity.Size = new System.Drawing.Size(280, 24);
            this._tableLayoutDensity.TabIndex = 2;
            // 
            // _labelDensity
            // 
            this._labelDensity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelDensity.AutoSize = true;
            this._labelDensity.Location = new System.Drawing.Point(3, 5);
            this._labelDensity.Name = "_labelDensity";
            this._labelDensity.Size = new System.Drawing.Size(94, 13);
            this._labelDensity.TabIndex = 0;
            this._labelDensity.Text = "Density :";
            this._labelDensity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _editComboDensity
            // 
            this._editComboDensity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboDensity.BackColor = System.Drawing.Color.Transparent;
            this._editComboDensity.Location = new System.Drawing.Point(100, 1);
            this._editComboDensity.Margin = new System.Windows.Forms.Padding(0);
            this._editComboDensity.Name = "_editComboDensity";
            this._editComboDensity.ReadOnly = true;
            this._editComboDensity.Size = new System.Drawing.Size(180, 21);
            this._editComboDensity.TabIndex = 1;
            this._editComboDensity.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboDensity.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboDensity.TextBox.DoubleMaxValue = double.MaxValue;
            this._editComboDensity.TextBox.DoubleMinValue = double.MinValue;
            this._editComboDensity.TextBox.ErrorProvider = null;
            this._editComboDensity.TextBox.IntMaxValue = 2147483647D;
            this._editComboDensity.TextBox.IntMinValue = -2147483648D;
            this._editComboDensity.TextBox.IsZeroAllowed = true;
            this._editComboDensity.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboDensity.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboDensity.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboDensity.TextBox.Name = "_textBoxValue";
            this._editComboDensity.TextBox.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.Double;
            ((System.Windows.Forms.TextBoxBase)this._editComboDensity.TextBox).ReadOnly = true;
            this._editComboDensity.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboDensity.TextBox.Size = new System.Drawing.Size(91, 20);
            this._editComboDensity.TextBox.TabIndex = 0;
            this._editComboDensity.TextBox.ValidationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode.None;
            this._editComboDensity.TextBox.Visible = false;
            this._editComboDensity.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboDensity.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboDensity.Tranparency = true;
            this._editComboDensity.WidthPercentageTextBox = 65F;
            // 
            // _tableLayoutVolume
            // 
            this._tableLayoutVolume.ColumnCount = 2;
            this._tableLayoutVolume.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this._tableLayoutVolume.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutVolume.Controls.Add(this._labelVolume, 0, 0);
            this._tableLayoutVolume.Controls.Add(this._editComboVolume, 1, 0);
            this._tableLayoutVolume.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutVolume.Location = new System.Drawing.Point(13, 67);
            this._tableLayoutVolume.Name = "_tableLayoutVolume";
            this._tableLayoutVolume.RowCount = 1;
            this._tableLayoutVolume.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutVolume.Size = new System.Drawing.Size(280, 24);
            this._tableLayoutVolume.TabIndex = 3;
            // 
            // _labelVolume
            // 
            this._labelVolume.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelVolume.AutoSize = true;
            this._labelVolume.Location = new System.Drawing.Point(3, 5);
            this._labelVolume.Name = "_labelVolume";
            this._labelVolume.Size = new System.Drawing.Size(94, 13);
            this._labelVolume.TabIndex = 0;
            this._labelVolume.Text = "Volume :";
            this._labelVolume.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _editComboVolume
            // 
            this._editComboVolume.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboVolume.BackColor = System.Drawing.Color.Transparent;
            this._editComboVolume.Location = new System.Drawing.Point(100, 1);
            this._editComboVolume.Margin = new System.Windows.Forms.Padding(0);
            this._editComboVolume.Name = "_editComboVolume";
            this._editComboVolume.ReadOnly = true;
            this._editComboVolume.Size = new System.Drawing.Size(180, 21);
            this._editComboVolume.TabIndex = 1;
            this._editComboVolume.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboVolume.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboVolume.TextBox.DoubleMaxValue = double.MaxValue;
            this._editComboVolume.TextBox.DoubleMinValue = double.MinValue;
            this._editComboVolume.TextBox.ErrorProvider = null;
            this._editComboVolume.TextBox.IntMaxValue = 2147483647D;
            this._editComboVolume.TextBox.IntMinValue = -2147483648D;
            this._editComboVolume.TextBox.IsZeroAllowed = true;
            this._editComboVolume.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboVolume.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboVolume.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboVolume.TextBox.Name = "_textBoxValue";
            this._editComboVolume.TextBox.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.Double;
            ((System.Windows.Forms.TextBoxBase)this._editComboVolume.TextBox).ReadOnly = true;
            this._editComboVolume.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboVolume.TextBox.Size = new System.Drawing.Size(91, 20);
            this._editComboVolume.TextBox.TabIndex = 0;
            this._editComboVolume.TextBox.ValidationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode.None;
            this._editComboVolume.TextBox.Visible = false;
            this._editComboVolume.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboVolume.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboVolume.Tranparency = true;
            this._editComboVolume.WidthPercentageTextBox = 65F;
            // 
            // _tableLayoutSurfaceArea
            // 
            this._tableLayoutSurfaceArea.ColumnCount = 2;
            this._tableLayoutSurfaceArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this._tableLayoutSurfaceArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutSurfaceArea.Controls.Add(this._labelSurfaceArea, 0, 0);
            this._tableLayoutSurfaceArea.Controls.Add(this._editComboSurfaceArea, 1, 0);
            this._tableLayoutSurfaceArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutSurfaceArea.Location = new System.Drawing.Point(13, 97);
            this._tableLayoutSurfaceArea.Name = "_tableLayoutSurfaceArea";
            this._tableLayoutSurfaceArea.RowCount = 1;
            this._tableLayoutSurfaceArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutSurfaceArea.Size = new System.Drawing.Size(280, 24);
            this._tableLayoutSurfaceArea.TabIndex = 4;
            // 
            // _labelSurfaceArea
            // 
            this._labelSurfaceArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelSurfaceArea.AutoSize = true;
            this._labelSurfaceArea.Location = new System.Drawing.Point(3, 5);
            this._labelSurfaceArea.Name = "_labelSurfaceArea";
            this._labelSurfaceArea.Size = new System.Drawing.Size(94, 13);
            this._labelSurfaceArea.TabIndex = 0;
            this._labelSurfaceArea.Text = "Surface Area :";
            this._labelSurfaceArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _editComboSurfaceArea
            // 
            this._editComboSurfaceArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboSurfaceArea.BackColor = System.Drawing.Color.Transparent;
            this._editComboSurfaceArea.Location = new System.Drawing.Point(100, 1);
            this._editComboSurfaceArea.Margin = new System.Windows.Forms.Padding(0);
            this._editComboSurfaceArea.Name = "_editComboSurfaceArea";
            this._editComboSurfaceArea.ReadOnly = true;
            this._editComboSurfaceArea.Size = new System.Drawing.Size(180, 21);
            this._editComboSurfaceArea.TabIndex = 1;
            this._editComboSurfaceArea.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this._editComboSurfaceArea.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboSurfaceArea.TextBox.DoubleMaxValue = double.MaxValue;
            this._editComboSurfaceArea.TextBox.DoubleMinValue = double.MinValue;
            this._editComboSurfaceArea.TextBox.ErrorProvider = null;
            this._editComboSurfaceArea.TextBox.IntMaxValue = 2147483647D;
            this._editComboSurfaceArea.TextBox.IntMinValue = -2147483648D;
            this._editComboSurfaceArea.TextBox.IsZeroAllowed = true;
            this._editComboSurfaceArea.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboSurfaceArea.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboSurfaceArea.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboSurfaceArea.TextBox.Name = "_textBoxValue";
            this._editComboSurfaceArea.TextBox.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.Double;
            ((System.Windows.Forms.TextBoxBase)this._editComboSurfaceArea.TextBox).ReadOnly = true;
            this._editComboSurfaceArea.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboSurfaceArea.TextBox.Size = new System.Drawing.Size(91, 20);
            this._editComboSurfaceArea.TextBox.TabIndex = 0;
            this._editComboSurfaceArea.TextBox.ValidationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode.None;
            this._editComboSurfaceArea.TextBox.Visible = false;
            this._editComboSurfaceArea.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this._editComboSurfaceArea.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboSurfaceArea.Tranparency = true;
            this._editComboSurfaceArea.WidthPercentageTextBox = 65F;
            // 
            // SolidWorksView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._tableLayoutSolidWorksView);
            this.Name = "SolidWorksView";
            this.Size = new System.Drawing.Size(306, 158);
            this._tableLayoutSolidWorksView.ResumeLayout(false);
            this._tableLayoutImport.ResumeLayout(false);
            this._tableLayoutImport.PerformLayout();
            this._tableLayoutDensity.ResumeLayout(false);
            this._tableLayoutDensity.PerformLayout();
            this._tableLayoutVolume.ResumeLayout(false);
            this._tableLayoutVolume.PerformLayout();
            this._tableLayoutSurfaceArea.ResumeLayout(false);
            this._tableLayoutSurfaceArea.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel _tableLayoutSolidWorksView;
        private System.Windows.Forms.GroupBox _groupBoxImport;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutImport;
        private System.Windows.Forms.Label _labelImportText;
        private DevComponents.DotNetBar.ButtonX _buttonSolidWorksImport;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutDensity;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutVolume;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutSurfaceArea;
        private System.Windows.Forms.Label _labelDensity;
        private System.Windows.Forms.Label _labelVolume;
        private System.Windows.Forms.Label _labelSurfaceArea;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboDensity;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboVolume;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboSurfaceArea;
    }
}
