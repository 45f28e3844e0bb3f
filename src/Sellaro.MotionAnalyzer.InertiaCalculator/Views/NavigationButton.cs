/*
 * A compact navigator for choosing an element number. Left and right buttons step a counter that
 * is kept as the text of a label, and a centre panel shows the total as "of  N". Hovering swaps
 * the label for a numeric text box bound to the label's text, so the number can be typed in.
 * Changes made through the buttons, the Enter key or validation are announced through
 * ElementChangeEvent.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    public partial class NavigationButton : UserControl
    {
        /// <summary>
        /// Backing delegate for ElementChangeEvent. Handlers are called with no arguments, and only
        /// from the arrow, Enter and validation handlers, not from the SelectedElement setter.
        /// </summary>
        private ElementChangeEventDelegate sEleemntChange;

        /// <summary>
        /// The label text is the stored value; text that does not parse as an int reads back as 0.
        /// </summary>
        public int SelectedElement
        {
            get{
                try{
                    return int.Parse(this.lblSelectedSegNo.Text) ;
                }catch{
                    return 0 ;
                }
            }
            set
            {
                this.lblSelectedSegNo.Text = value.ToString();

                // The lower limit is 1, so the left button is disabled at 1 or below, which
                // matches the bound used by LeftArrow_Click.
                if (value <= 1)
                {
                    this.btnLeft.Enabled = false;
                }
                else
                {
                    this.btnLeft.Enabled = true;
                }

                // IntMaxValue holds the total set through TotalElementCount, so with a total of 5
                // the right button is disabled at 5.
                if (value == this.txtBoxSelectedSegNo.IntMaxValue)
                {
                    this.btnRight.Enabled = false;
                }
                else
                {
                    this.btnRight.Enabled = true;
                }

            }
        }


        public int TotalElementCount
        {
            get
            {
                // The panel text is "of  N". Removing "of" leaves "  N", which int.Parse accepts
                // despite the leading spaces; for example, "of  12" gives 12.
                string textData = this.panelCentre.Text.Replace("of", "");
                return int.Parse(textData); ;
            }
            set
            {
                // The text box limit is kept equal to the total so that SelectedElement can tell
                // when the last element is reached.
                txtBoxSelectedSegNo.IntMaxValue = value;
                this.panelCentre.Text = "of  " + value.ToString();
               
            }
        }

        public event ElementChangeEventDelegate ElementChangeEvent
        {
            add
            {
                sEleemntChange += value;
            }
            remove
            {
                sEleemntChange -= value;
            }

        }

        public NavigationButton()
        {
            InitializeComponent();
            // Binding the text box to the label's Text keeps both showing the same number, and
            // typed values reach the label through this binding.
            this.txtBoxSelectedSegNo.DataBindings.Add("Text", this.lblSelectedSegNo, "Text");
        }

        private void MainPanel_MouseEnter(object sender, EventArgs e)
        {
            this.txtBoxSelectedSegNo.Visible = true;
            this.lblSelectedSegNo.Visible = false;
        }

        private void MainPanel_MouseLeave(object sender, EventArgs e)
        {
            this.txtBoxSelectedSegNo.Visible = false;
            this.lblSelectedSegNo.Visible = true;
        }

        /// <summary>
        /// Moving into a child control raises MouseLeave on MainPanel, so the centre panel shows
        /// the text box again here.
        /// </summary>
        private void PanelCentre_MouseEnter(object sender, EventArgs e)
        {
            this.txtBoxSelectedSegNo.Visible = true;
            this.lblSelectedSegNo.Visible = false;
        }

        private void LeftArrow_Click(object sender, EventArgs e)
        {
            string textData = this.panelCentre.Text.Replace("of", "");

            int totalElement = int.Parse(textData);
            int selectedElement;

            try
            {
                selectedElement = int.Parse(this.lblSelectedSegNo.Text);
            }
            catch
            {
                // An unparsable label is reset to 0 and announced without stepping.
                selectedElement = 0;
                this.lblSelectedSegNo.Text = selectedElement.ToString();
                sEleemntChange();
                return;
            }


            // Steps down only when above 1; for example, 3 becomes 2, while 1 stays 1 and no event
            // is raised.
            if (selectedElement > 1)
            {
                selectedElement--;
                this.lblSelectedSegNo.Text = selectedElement.ToString();
                sEleemntChange();
            }
        }

        private void RightArrow_Click(object sender, EventArgs e)
        {
            string textData = this.panelCentre.Text.Replace("of", "");

            int totalElement = int.Parse(textData);
            int selectedElement;

            try
            {
                selectedElement =  int.Parse(this.lblSelectedSegNo.Text);
            }            
            catch
            {
                selectedElement = 0;
                this.lblSelectedSegNo.Text = selectedElement.ToString();
                sEleemntChange();
                return;
            }

            // Steps up only when below the total; with a total of 5, 4 becomes 5, and 5 stays 5
            // with no event.
            if (selectedElement < totalElement)
            {
                selectedElement++;
                this.lblSelectedSegNo.Text = selectedElement.ToString();
                sEleemntChange();
            }
        }

        private void txtBox_Leave(object sender, EventArgs e)
        {
        }

        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter commits the typed number: the label is shown again and listeners are notified.
            if (e.KeyChar == '\r')
            {
                this.txtBoxSelectedSegNo.Visible = false;
                this.lblSelectedSegNo.Visible = true;
                sEleemntChange();
            }
        }

        private void txtBox_TextChanged(object sender, EventArgs e)
        {
            // A typed number above the total is replaced by the label's current value. Empty text
            // is left alone so the box can be cleared while typing.
            if (this.txtBoxSelectedSegNo.Text != "" && int.Parse(this.txtBoxSelectedSegNo.Text) > this.TotalElementCount)
            {
                this.txtBoxSelectedSegNo.Text = this.lblSelectedSegNo.Text.ToString();
            }
        }

        /// <summary>
        /// Runs after the text box passes validation, hiding it and notifying listeners in the same
        /// way as Enter.
        /// </summary>
        private void txtBoxSelectedElementNo_Validated(object sender, EventArgs e)
        {
            this.txtBoxSelectedSegNo.Visible = false;
            this.lblSelectedSegNo.Visible = true;
            sEleemntChange();
        }
    }
}
