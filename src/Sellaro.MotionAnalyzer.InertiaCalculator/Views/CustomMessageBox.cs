/*
 * Shows a Yes/No dialog on a DotNetBar Office2007Form with an icon, a wrapped message and a
 * checkbox. InitializeComponent stacks three rows at 58/25/17 percent: the icon and message, the
 * two buttons, then the checkbox. The buttons carry DialogResult Yes and No. Callers set the
 * caption, message and checkbox text through write-only properties, show the form, then read
 * CheckBoxStatus.
 */
namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;

    /// <summary>
    /// CustomMessageBox class.
    /// </summary>
    public class CustomMessageBox : Office2007Form {
        /// <summary>
        /// Message container
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Table layout
        /// </summary>
        private TableLayoutPanel _tableLayoutPanelMain;

        /// <summary>
        /// Contains Yes and No buttons
        /// </summary>
        private TableLayoutPanel _tableLayoutPanelButtons;

        /// <summary>
        /// Yes button
        /// </summary>
        private ButtonX _buttonYes;

        /// <summary>
        /// No button
        /// </summary>
        private ButtonX _buttonNo;

        /// <summary>
        /// Contains Icon and message
        /// </summary>
        private TableLayoutPanel _tableLayoutPanelIconMsg;

        /// <summary>
        /// Checkbox
        /// </summary>
        private CheckBoxX _checkBoxShowMsg;

        /// <summary>
        /// Message Image
        /// </summary>
        private Panel _panelImage;

        /// <summary>
        /// Message label
        /// </summary>
        private LabelX _labelMessage;

        /// <summary>
        /// Dispose the components
        /// </summary>
        /// <param name="disposing">Validator</param>
        protected override void Dispose(bool disposing) {
            // InitializeComponent never assigns components, so it stays null and this branch does
            // nothing.
            if (disposing && (this.components != null))
                this.components.Dispose();

            // Runs whether or not disposing is true, so the base form still releases its handle
            // and child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Components initializer
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomMessageBox));
            this._tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this._tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            this._buttonNo = new DevComponents.DotNetBar.ButtonX();
            this._buttonYes = new DevComponents.DotNetBar.ButtonX();
            this._tableLayoutPanelIconMsg = new System.Windows.Forms.TableLayoutPanel();
            this._panelImage = new System.Windows.Forms.Panel();
            this._checkBoxShowMsg = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this._labelMessage = new DevComponents.DotNetBar.LabelX();
            this._tableLayoutPanelMain.SuspendLayout();
            this._tableLayoutPanelButtons.SuspendLayout();
            this._tableLayoutPanelIconMsg.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tableLayoutPanelMain
            // 
            this._tableLayoutPanelMain.ColumnCount = 1;
            this._tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanelMain.Controls.Add(this._tableLayoutPanelButtons, 0, 1);
            this._tableLayoutPanelMain.Controls.Add(this._tableLayoutPanelIconMsg, 0, 0);
            this._tableLayoutPanelMain.Controls.Add(this._checkBoxShowMsg, 0, 2);
            this._tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanelMain.Name = "_tableLayoutPanelMain";
            this._tableLayoutPanelMain.RowCount = 3;
            this._tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 58F));
            this._tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this._tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this._tableLayoutPanelMain.Size = new System.Drawing.Size(283, 114);
            this._tableLayoutPanelMain.TabIndex = 0;
            // 
            // _tableLayoutPanelButtons
            // 
            this._tableLayoutPanelButtons.ColumnCount = 2;
            this._tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanelButtons.Controls.Add(this._buttonNo, 1, 0);
            this._tableLayoutPanelButtons.Controls.Add(this._buttonYes, 0, 0);
            this._tableLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelButtons.Location = new System.Drawing.Point(3, 69);
            this._tableLayoutPanelButtons.Name = "_tableLayoutPanelButtons";
            this._tableLayoutPanelButtons.RowCount = 1;
            this._tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanelButtons.Size = new System.Drawing.Size(277, 22);
            this._tableLayoutPanelButtons.TabIndex = 1;
            // 
            // _buttonNo
            // 
            this._buttonNo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonNo.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._buttonNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this._buttonNo.Location = new System.Drawing.Point(165, 2);
            this._buttonNo.Margin = new System.Windows.Forms.Padding(20, 2, 50, 0);
            this._buttonNo.Name = "_buttonNo";
            this._buttonNo.Size = new System.Drawing.Size(76, 20);
            this._buttonNo.TabIndex = 1;
            this._buttonNo.Text = "No";
            // 
            // _buttonYes
            // 
            this._buttonYes.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonYes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonYes.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._buttonYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this._buttonYes.Location = new System.Drawing.Point(50, 2);
            this._buttonYes.Margin = new System.Windows.Forms.Padding(50, 2, 20, 0);
            this._buttonYes.Name = "_buttonYes";
            this._buttonYes.Size = new System.Drawing.Size(75, 20);
            this._buttonYes.TabIndex = 0;
            this._buttonYes.Text = "Yes";
            // 
            // _tableLayoutPanelIconMsg
            // 
            this._tableLayoutPanelIconMsg.ColumnCount = 2;
            this._tableLayoutPanelIconMsg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this._tableLayoutPanelIconMsg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this._tableLayoutPanelIconMsg.Controls.Add(this._panelImage, 0, 0);
            this._tableLayoutPanelIconMsg.Controls.Add(this._labelMessage, 1, 0);
            this._tableLayoutPanelIconMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelIconMsg.Location = new System.Drawing.Point(3, 3);
            this._tableLayoutPanelIconMsg.Name = "_tableLayoutPanelIconMsg";
            this._tableLayoutPanelIconMsg.RowCount = 1;
            this._tableLayoutPanelIconMsg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanelIconMsg.Size = new System.Drawing.Size(277, 60);
            this._tableLayoutPanelIconMsg.TabIndex = 2;
            // 
            // _panelImage
            // 
            this._panelImage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_panelImage.BackgroundImage")));
            this._panelImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._panelImage.Location = new System.Drawing.Point(3, 3);
            this._panelImage.Name = "_panelImage";
            this._panelImage.Size = new System.Drawing.Size(63, 54);
            this._panelImage.TabIndex = 2;
            // 
            // _checkBoxShowMsg
            // 
            this._checkBoxShowMsg.FocusCuesEnabled = false;
            this._checkBoxShowMsg.Location = new System.Drawing.Point(3, 97);
            this._checkBoxShowMsg.Name = "_checkBoxShowMsg";
            this._checkBoxShowMsg.Size = new System.Drawing.Size(257, 14);
            this._checkBoxShowMsg.TabIndex = 3;
            this._checkBoxShowMsg.TextColor = System.Drawing.Color.White;
            // 
            // _labelMessage
            // 
            this._labelMessage.AutoSize = true;
            this._labelMessage.ForeColor = System.Drawing.Color.White;
            this._labelMessage.Location = new System.Drawing.Point(72, 10);
            this._labelMessage.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this._labelMessage.Name = "_labelMessage";
            this._labelMessage.Size = new System.Drawing.Size(39, 15);
            this._labelMessage.TabIndex = 3;
            this._labelMessage.Text = "labelX1";
            this._labelMessage.WordWrap = true;
            // 
            // CustomMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(283, 114);
            this.Controls.Add(this._tableLayoutPanelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomMessageBox";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this._tableLayoutPanelMain.ResumeLayout(false);
            this._tableLayoutPanelButtons.ResumeLayout(false);
            this._tableLayoutPanelIconMsg.ResumeLayout(false);
            this._tableLayoutPanelIconMsg.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Sets MessageTitle text
        /// </summary>
        public string MessageTitleText {
            // Goes into the form's caption bar.
            set { this.Text = value; }            
        }

        /// <summary>
        /// Sets the Descipiton
        /// </summary>
        public string DesciptionText {
            // The label has AutoSize and WordWrap set, and it sits in the 75 percent column beside
            // the icon.
            set { this._labelMessage.Text = value; }
        }

        /// <summary>
        /// Sets the Checkbox Description
        /// </summary>
        public string CheckBoxText {
            // The designer gives the checkbox no text, so without this it shows as a bare box.
            set { this._checkBoxShowMsg.Text = value; }
        }

        /// <summary>
        /// Gets the checkbox status
        /// </summary>
        public bool CheckBoxStatus {
            // Meant to be read after the dialog closes; false unless the user ticked it.
            get { return this._checkBoxShowMsg.Checked; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomMessageBox"/> class.
        /// </summary>
        public CustomMessageBox() {
            // Must run first, because every property setter dereferences controls created here.
            this.InitializeComponent();
        }
    }
}
