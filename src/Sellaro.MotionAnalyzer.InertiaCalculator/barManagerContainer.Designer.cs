namespace Sellaro.MotionAnalyzer.InertiaCalculator
{
    partial class barManagerContainer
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
            this.SuspendLayout();
            // 
            // barManagerContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.Name = "ProfileWindow_Container";
            this.Size = new System.Drawing.Size(374, 251);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
