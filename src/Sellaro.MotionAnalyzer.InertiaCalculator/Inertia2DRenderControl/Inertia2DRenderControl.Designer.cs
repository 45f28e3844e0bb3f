namespace Sellaro.MotionAnalyzer.InertiaCalculator.Inertia2DRenderControl
{
    public partial class Inertia2DRenderControl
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._toolStripMenuItemSendBack = new System.Windows.Forms.ToolStripMenuItem();
            this._toolStripMenuItemBringFront = new System.Windows.Forms.ToolStripMenuItem();
            this._contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // _contextMenuStrip
            // 
            this._contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._toolStripMenuItemSendBack,
            this._toolStripMenuItemBringFront});
            this._contextMenuStrip.Name = "_contextMenuStrip";
            this._contextMenuStrip.Size = new System.Drawing.Size(141, 48);
            // 
            // _toolStripMenuItemSendBack
            // 
            this._toolStripMenuItemSendBack.Name = "_toolStripMenuItemSendBack";
            this._toolStripMenuItemSendBack.Size = new System.Drawing.Size(140, 22);
            this._toolStripMenuItemSendBack.Text = "Send to Back";
            this._toolStripMenuItemSendBack.Click += new System.EventHandler(this.ToolStripMenuItemSendBack_Click);
            // 
            // _toolStripMenuItemBringFront
            // 
            this._toolStripMenuItemBringFront.Name = "_toolStripMenuItemBringFront";
            this._toolStripMenuItemBringFront.Size = new System.Drawing.Size(140, 22);
            this._toolStripMenuItemBringFront.Text = "Bring to Front";
            this._toolStripMenuItemBringFront.Click += new System.EventHandler(this.ToolStripMenuItemBringFront_Click);
            // 
            // Inertia2DRenderControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.DoubleBuffered = true;
            this.Name = "Inertia2DRenderControl";
            this.Size = new System.Drawing.Size(555, 357);
            this.Load += new System.EventHandler(this.Inertia2DRenderControl_Load);
            this.MouseLeave += new System.EventHandler(this.Inertia2DRenderControl_MouseLeave);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Inertia2DRenderControl_Paint);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Inertia2DRenderControl_MouseMove);
            this.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Inertia2DRenderControl_Scroll);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Inertia2DRenderControl_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Inertia2DRenderControl_MouseUp);
            this._contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip _contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem _toolStripMenuItemSendBack;
        private System.Windows.Forms.ToolStripMenuItem _toolStripMenuItemBringFront;



    }
}
