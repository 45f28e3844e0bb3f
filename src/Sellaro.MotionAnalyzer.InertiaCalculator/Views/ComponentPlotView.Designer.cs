using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Sellaro.MotionAnalyzer.NumericTextBoxLibrary;
using DevComponents.DotNetBar;
using Sellaro.MotionAnalyzer.InertiaCalculator.Inertia2DRenderControl;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    /// <summary>
    /// Display Component Plot
    /// </summary>
	partial class ComponentPlotView
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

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
            this.editComboControl1 = new EditComboControl.EditComboControl();
            this.inertia2DRenderControl1 = new Inertia2DRenderControl.Inertia2DRenderControl();
            this._expandableSplitter = new ExpandableSplitter();
            this.drawingSetupView1 = new Sellaro.MotionAnalyzer.InertiaCalculator.Views.DrawingSetupView();

            
            this.SuspendLayout();
            //
            // editComboControl1
            //
            this.editComboControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.editComboControl1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;

            this.editComboControl1.BackColor = System.Drawing.Color.Transparent;
            this.editComboControl1.Location = new System.Drawing.Point(43, 9);
            this.editComboControl1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.editComboControl1.Name = "editComboControl1";
            this.editComboControl1.ReadOnly = false;
            this.editComboControl1.ReadOnlyColor = System.Drawing.Color.WhiteSmoke;
            this.editComboControl1.Size = new System.Drawing.Size(69, 21);
            this.editComboControl1.TabIndex = 12;
            this.editComboControl1.TextBox.BackColor = System.Drawing.SystemColors.Window;
            this.editComboControl1.TextBox.DoubleMaxValue = 1.7976931348623157E+308;
            this.editComboControl1.TextBox.DoubleMinValue = -1.7976931348623157E+308;
            this.editComboControl1.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editComboControl1.TextBox.ErrorProvider = null;
            this.editComboControl1.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this.editComboControl1.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this.editComboControl1.TextBox.IntMaxValue = 2147483647;
            this.editComboControl1.TextBox.IntMinValue = -2147483648;
            this.editComboControl1.TextBox.IsZeroAllowed = true;
            this.editComboControl1.TextBox.Location = new System.Drawing.Point(0, 0);
            this.editComboControl1.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this.editComboControl1.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this.editComboControl1.TextBox.Name = "_textBoxValue";
            this.editComboControl1.TextBox.OperationMode = OperationMode.NumericText;
            this.editComboControl1.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.editComboControl1.TextBox.Size = new System.Drawing.Size(44, 20);
            this.editComboControl1.TextBox.TabIndex = 0;
            this.editComboControl1.TextBox.ValidationMode = ValidationMode.RestrictPartially;
            this.editComboControl1.TextBox.Visible = false;

            this.editComboControl1.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this.editComboControl1.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.editComboControl1.Tranparency = true;
            this.editComboControl1.WidthPercentageTextBox = 60F;
            //
            // inertia2DRenderControl1
            //
            this.inertia2DRenderControl1.AutoScroll = true;
            this.inertia2DRenderControl1.BackColor = System.Drawing.Color.White;
            this.inertia2DRenderControl1.COG = new System.Drawing.PointF(((float)(0)), ((float)(0)));
            this.inertia2DRenderControl1.COGAngle = 0;
            this.inertia2DRenderControl1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.inertia2DRenderControl1.EditMode = true;
            this.inertia2DRenderControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inertia2DRenderControl1.IsAnimationRunning = false;
            this.inertia2DRenderControl1.IsCOGVisible = false;
            this.inertia2DRenderControl1.IsShowToolTip = true;
            this.inertia2DRenderControl1.Location = new System.Drawing.Point(0, 0);
            this.inertia2DRenderControl1.Name = "inertia2DRenderControl1";
            this.inertia2DRenderControl1.Origin = new System.Drawing.PointF(((float)(0)), ((float)(0)));
            this.inertia2DRenderControl1.RotationAngle = 0;
            this.inertia2DRenderControl1.Scale = 100;
            this.inertia2DRenderControl1.ScaleType = Sellaro.MotionAnalyzer.InertiaCalculator.Inertia2DRenderControl.SCALE_TYPE.AUTO;
            this.inertia2DRenderControl1.ShowAll = true;
            this.inertia2DRenderControl1.Size = new System.Drawing.Size(620, 205);
            this.inertia2DRenderControl1.TabIndex = 3;
            //
            // _expandableSplitter
            //
            this._expandableSplitter.AnimationTime = 5;
            this._expandableSplitter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this._expandableSplitter.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this._expandableSplitter.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this._expandableSplitter.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this._expandableSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._expandableSplitter.ExpandableControl = this.drawingSetupView1;
            this._expandableSplitter.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this._expandableSplitter.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this._expandableSplitter.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this._expandableSplitter.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this._expandableSplitter.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this._expandableSplitter.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this._expandableSplitter.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this._expandableSplitter.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this._expandableSplitter.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this._expandableSplitter.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this._expandableSplitter.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this._expandableSplitter.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this._expandableSplitter.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this._expandableSplitter.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this._expandableSplitter.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this._expandableSplitter.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this._expandableSplitter.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this._expandableSplitter.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this._expandableSplitter.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this._expandableSplitter.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this._expandableSplitter.Location = new System.Drawing.Point(0, 205);
            this._expandableSplitter.Name = "_expandableSplitter";
            this._expandableSplitter.Size = new System.Drawing.Size(620, 8);
            this._expandableSplitter.Style = DevComponents.DotNetBar.eSplitterStyle.TaskList;
            this._expandableSplitter.TabIndex = 2;
            this._expandableSplitter.TabStop = false;
            this._expandableSplitter.ExpandedChanged +=new ExpandChangeEventHandler(_expandableSplitter_ExpandedChanged);
            //
            // drawingSetupView1
            //
            this.drawingSetupView1.Angle = 0F;
            this.drawingSetupView1.AutoScroll = true;
            this.drawingSetupView1.AutoScrollMinSize = new System.Drawing.Size(620, 65);
            this.drawingSetupView1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.drawingSetupView1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.drawingSetupView1.Image = null;
            this.drawingSetupView1.IsRotateEnabled = false;
            this.drawingSetupView1.Location = new System.Drawing.Point(0, 213);
            this.drawingSetupView1.MaximumSize = new System.Drawing.Size(0, 65);
            this.drawingSetupView1.MinimumSize = new System.Drawing.Size(300, 65);
            this.drawingSetupView1.Name = "drawingSetupView1";
            this.drawingSetupView1.Scale = 100D;
            this.drawingSetupView1.Size = new System.Drawing.Size(620, 65);
            this.drawingSetupView1.TabIndex = 0;
            this.drawingSetupView1.Tag = "620, 65";
            this.drawingSetupView1.Xzero = 0D;
            this.drawingSetupView1.XZeroPixel = 0F;
            this.drawingSetupView1.Yzero = 0D;
            this.drawingSetupView1.YZeroPixel = 0F;
            //
            // ComponentPlotView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(620, 50);

            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.inertia2DRenderControl1);
            this.Controls.Add(this._expandableSplitter);
            this.Controls.Add(this.drawingSetupView1);
            this.DoubleBuffered = true;
			this.Name = "ComponentPlotView";
			this.Size = new System.Drawing.Size(513, 278);
			this.Load += new System.EventHandler(this.ComponentPlotView_Load);
			this.ResumeLayout(false);

		}
		#endregion

        private EditComboControl.EditComboControl editComboControl1;
        private DrawingSetupView drawingSetupView1;
        private ExpandableSplitter _expandableSplitter;

        private Inertia2DRenderControl.Inertia2DRenderControl inertia2DRenderControl1;
	}
}
