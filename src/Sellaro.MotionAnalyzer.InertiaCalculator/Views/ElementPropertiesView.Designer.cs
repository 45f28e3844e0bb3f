namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    partial class ElementPropertiesView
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
            this.components = new System.ComponentModel.Container();
            this._tableLayoutHeader = new System.Windows.Forms.TableLayoutPanel();
            this._navigationButton = new Sellaro.MotionAnalyzer.InertiaCalculator.Views.NavigationButton();
            this._labelElementType = new System.Windows.Forms.Label();
            this._comboBoxElementType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this._labelEntryMode = new System.Windows.Forms.Label();
            this._comboBoxEntryMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this._checkBoxHole = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this._checkBoxTrace = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this._panelEditor = new System.Windows.Forms.Panel();
            this._toolTip = new System.Windows.Forms.ToolTip(this.components);
            this._tableLayoutHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tableLayoutHeader
            // 
            this._tableLayoutHeader.ColumnCount = 2;
            this._tableLayoutHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this._tableLayoutHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this._tableLayoutHeader.Controls.Add(this._navigationButton, 0, 0);
            this._tableLayoutHeader.Controls.Add(this._labelElementType, 0, 1);
            this._tableLayoutHeader.Controls.Add(this._comboBoxElementType, 1, 1);
            this._tableLayoutHeader.Controls.Add(this._labelEntryMode, 0, 2);
            this._tableLayoutHeader.Controls.Add(this._comboBoxEntryMode, 1, 2);
            this._tableLayoutHeader.Controls.Add(this._checkBoxHole, 0, 3);
            this._tableLayoutHeader.Controls.Add(this._checkBoxTrace, 1, 3);
            this._tableLayoutHeader.SetColumnSpan(this._navigationButton, 2);
            this._tableLayoutHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this._tableLayoutHeader.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutHeader.Margin = new System.Windows.Forms.Padding(0);
            this._tableLayoutHeader.Name = "_tableLayoutHeader";
            this._tableLayoutHeader.RowCount = 4;
            this._tableLayoutHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this._tableLayoutHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this._tableLayoutHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this._tableLayoutHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this._tableLayoutHeader.Size = new System.Drawing.Size(256, 115);
            this._tableLayoutHeader.TabIndex = 0;
            // 
            // _navigationButton
            // 
            this._navigationButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._navigationButton.AutoSize = false;
            this._navigationButton.Location = new System.Drawing.Point(28, 3);
            this._navigationButton.Margin = new System.Windows.Forms.Padding(3);
            this._navigationButton.Name = "_navigationButton";
            this._navigationButton.Size = new System.Drawing.Size(200, 25);
            this._navigationButton.TabIndex = 0;
            this._navigationButton.ElementChangeEvent += new Sellaro.MotionAnalyzer.InertiaCalculator.Views.ElementChangeEventDelegate(this._navigationButton_ElementChangeEvent);
            // 
            // _labelElementType
            // 
            this._labelElementType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelElementType.AutoSize = true;
            this._labelElementType.Location = new System.Drawing.Point(3, 38);
            this._labelElementType.Name = "_labelElementType";
            this._labelElementType.Size = new System.Drawing.Size(96, 13);
            this._labelElementType.TabIndex = 1;
            this._labelElementType.Text = "Element Type :";
            this._labelElementType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _comboBoxElementType
            // 
            this._comboBoxElementType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._comboBoxElementType.DisplayMember = "Text";
            this._comboBoxElementType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this._comboBoxElementType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxElementType.FormattingEnabled = true;
            this._comboBoxElementType.ItemHeight = 16;
            this._comboBoxElementType.Location = new System.Drawing.Point(105, 34);
            this._comboBoxElementType.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this._comboBoxElementType.Name = "_comboBoxElementType";
            this._comboBoxElementType.Size = new System.Drawing.Size(148, 22);
            this._comboBoxElementType.TabIndex = 2;
            this._comboBoxElementType.SelectedIndexChanged += new System.EventHandler(this._comboBoxElementType_SelectedIndexChanged);
            // 
            // _labelEntryMode
            // 
            this._labelEntryMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelEntryMode.AutoSize = true;
            this._labelEntryMode.Location = new System.Drawing.Point(3, 66);
            this._labelEntryMode.Name = "_labelEntryMode";
            this._labelEntryMode.Size = new System.Drawing.Size(96, 13);
            this._labelEntryMode.TabIndex = 3;
            this._labelEntryMode.Text = "Entry Mode :";
            this._labelEntryMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _comboBoxEntryMode
            // 
            this._comboBoxEntryMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._comboBoxEntryMode.DisplayMember = "Text";
            this._comboBoxEntryMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this._comboBoxEntryMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxEntryMode.FormattingEnabled = true;
            this._comboBoxEntryMode.ItemHeight = 16;
            this._comboBoxEntryMode.Location = new System.Drawing.Point(105, 62);
            this._comboBoxEntryMode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this._comboBoxEntryMode.Name = "_comboBoxEntryMode";
            this._comboBoxEntryMode.Size = new System.Drawing.Size(148, 22);
            this._comboBoxEntryMode.TabIndex = 4;
            this._comboBoxEntryMode.SelectedIndexChanged += new System.EventHandler(this._comboBoxEntryMode_SelectedIndexChanged);
            // 
            // _checkBoxHole
            // 
            this._checkBoxHole.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._checkBoxHole.Location = new System.Drawing.Point(3, 90);
            this._checkBoxHole.Name = "_checkBoxHole";
            this._checkBoxHole.Size = new System.Drawing.Size(96, 22);
            this._checkBoxHole.TabIndex = 5;
            this._checkBoxHole.Text = "Hole";
            this._checkBoxHole.CheckedChanged += new System.EventHandler(this._checkBoxHole_CheckedChanged);
            // 
            // _checkBoxTrace
            // 
            this._checkBoxTrace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._checkBoxTrace.Location = new System.Drawing.Point(105, 90);
            this._checkBoxTrace.Name = "_checkBoxTrace";
            this._checkBoxTrace.Size = new System.Drawing.Size(148, 22);
            this._checkBoxTrace.TabIndex = 6;
            this._checkBoxTrace.Text = "Trace";
            this._checkBoxTrace.CheckedChanged += new System.EventHandler(this._checkBoxTrace_CheckedChanged);
            // 
            // _panelEditor
            // 
            this._panelEditor.AutoScroll = true;
            this._panelEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelEditor.Location = new System.Drawing.Point(0, 115);
            this._panelEditor.Margin = new System.Windows.Forms.Padding(0);
            this._panelEditor.Name = "_panelEditor";
            this._panelEditor.Size = new System.Drawing.Size(256, 285);
            this._panelEditor.TabIndex = 7;
            // 
            // ElementPropertiesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this._panelEditor);
            this.Controls.Add(this._tableLayoutHeader);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ElementPropertiesView";
            this.Size = new System.Drawing.Size(256, 400);
            this._tableLayoutHeader.ResumeLayout(false);
            this._tableLayoutHeader.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel _tableLayoutHeader;
        private Sellaro.MotionAnalyzer.InertiaCalculator.Views.NavigationButton _navigationButton;
        private System.Windows.Forms.Label _labelElementType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx _comboBoxElementType;
        private System.Windows.Forms.Label _labelEntryMode;
        private DevComponents.DotNetBar.Controls.ComboBoxEx _comboBoxEntryMode;
        private DevComponents.DotNetBar.Controls.CheckBoxX _checkBoxHole;
        private DevComponents.DotNetBar.Controls.CheckBoxX _checkBoxTrace;
        private System.Windows.Forms.Panel _panelEditor;
        private System.Windows.Forms.ToolTip _toolTip;
    }
}
