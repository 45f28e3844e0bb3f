namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    partial class NavigationButton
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigationButton));
            this.panelCentre = new DevComponents.DotNetBar.PanelEx();
            this.lblSelectedSegNo = new System.Windows.Forms.Label();
            this.txtBoxSelectedSegNo = new Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl();
            this.MainPanel = new System.Windows.Forms.TableLayoutPanel();
            this.btnLeft = new DevComponents.DotNetBar.ButtonX();
            this.btnRight = new DevComponents.DotNetBar.ButtonX();
            this.panelCentre.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCentre
            // 
            this.panelCentre.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelCentre.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelCentre.Controls.Add(this.lblSelectedSegNo);
            this.panelCentre.Controls.Add(this.txtBoxSelectedSegNo);
            this.panelCentre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCentre.Location = new System.Drawing.Point(39, 3);
            this.panelCentre.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.panelCentre.Name = "panelCentre";
            this.panelCentre.Size = new System.Drawing.Size(121, 19);
            this.panelCentre.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelCentre.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelCentre.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelCentre.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelCentre.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelCentre.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelCentre.Style.GradientAngle = 90;
            this.panelCentre.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelCentre.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarPressedBackground;
            this.panelCentre.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarPressedBackground2;
            this.panelCentre.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarPressedBorder;
            this.panelCentre.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarPressedText;
            this.panelCentre.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelCentre.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelCentre.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelCentre.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelCentre.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelCentre.TabIndex = 10;
            this.panelCentre.Text = " of  9000";
            this.panelCentre.MouseEnter += new System.EventHandler(this.PanelCentre_MouseEnter);
            // 
            // lblSelectedSegNo
            // 
            this.lblSelectedSegNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSelectedSegNo.Location = new System.Drawing.Point(1, 0);
            this.lblSelectedSegNo.Name = "lblSelectedSegNo";
            this.lblSelectedSegNo.Size = new System.Drawing.Size(68, 18);
            this.lblSelectedSegNo.TabIndex = 1;
            this.lblSelectedSegNo.Text = "0";
            this.lblSelectedSegNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtBoxSelectedSegNo
            // 
            this.txtBoxSelectedSegNo.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.txtBoxSelectedSegNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtBoxSelectedSegNo.DoubleMaxValue = double.MaxValue;
            this.txtBoxSelectedSegNo.DoubleMinValue = double.MinValue;
            this.txtBoxSelectedSegNo.ErrorProvider = null;
            this.txtBoxSelectedSegNo.IntMaxValue = 2147483647D;
            this.txtBoxSelectedSegNo.IntMinValue = 0D;
            this.txtBoxSelectedSegNo.IsZeroAllowed = true;
            this.txtBoxSelectedSegNo.Location = new System.Drawing.Point(0, 0);
            this.txtBoxSelectedSegNo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtBoxSelectedSegNo.Name = "txtBoxSelectedSegNo";
            this.txtBoxSelectedSegNo.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.Integer;
            this.txtBoxSelectedSegNo.Size = new System.Drawing.Size(50, 20);
            this.txtBoxSelectedSegNo.TabIndex = 0;
            this.txtBoxSelectedSegNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBoxSelectedSegNo.ValidationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode.None;
            this.txtBoxSelectedSegNo.Visible = false;
            this.txtBoxSelectedSegNo.Validated += new System.EventHandler(this.txtBoxSelectedElementNo_Validated);
            this.txtBoxSelectedSegNo.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtBoxSelectedSegNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtBoxSelectedSegNo.TextChanged += new System.EventHandler(this.txtBox_TextChanged);
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.Transparent;
            this.MainPanel.ColumnCount = 3;
            this.MainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.MainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 61.06195F));
            this.MainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.46903F));
            this.MainPanel.Controls.Add(this.panelCentre, 1, 0);
            this.MainPanel.Controls.Add(this.btnLeft, 0, 0);
            this.MainPanel.Controls.Add(this.btnRight, 2, 0);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.RowCount = 1;
            this.MainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MainPanel.Size = new System.Drawing.Size(200, 25);
            this.MainPanel.TabIndex = 11;
            this.MainPanel.MouseLeave += new System.EventHandler(this.MainPanel_MouseLeave);
            this.MainPanel.MouseEnter += new System.EventHandler(this.MainPanel_MouseEnter);
            // 
            // btnLeft
            // 
            this.btnLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLeft.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnLeft.Image")));
            this.btnLeft.Location = new System.Drawing.Point(3, 3);
            this.btnLeft.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.PopupSide = DevComponents.DotNetBar.ePopupSide.Left;
            this.btnLeft.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 0, 5, 0);
            this.btnLeft.Size = new System.Drawing.Size(36, 19);
            this.btnLeft.SplitButton = true;
            this.btnLeft.TabIndex = 5;
            this.btnLeft.Click += new System.EventHandler(this.LeftArrow_Click);
            // 
            // btnRight
            // 
            this.btnRight.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRight.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRight.Image = ((System.Drawing.Image)(resources.GetObject("btnRight.Image")));
            this.btnRight.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnRight.Location = new System.Drawing.Point(160, 3);
            this.btnRight.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnRight.Name = "btnRight";
            this.btnRight.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(0, 5, 0, 5);
            this.btnRight.Size = new System.Drawing.Size(37, 19);
            this.btnRight.TabIndex = 4;
            this.btnRight.Click += new System.EventHandler(this.RightArrow_Click);
            // 
            // NavigationButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.MainPanel);
            this.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.Name = "NavigationButton";
            this.Size = new System.Drawing.Size(200, 25);
            this.panelCentre.ResumeLayout(false);
            this.panelCentre.PerformLayout();
            this.MainPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelCentre;
        private Sellaro.MotionAnalyzer.NumericTextBoxLibrary.NumericTextBoxControl txtBoxSelectedSegNo;
        private System.Windows.Forms.TableLayoutPanel MainPanel;
        private DevComponents.DotNetBar.ButtonX btnLeft;
        private DevComponents.DotNetBar.ButtonX btnRight;
        private System.Windows.Forms.Label lblSelectedSegNo;
    }
}
