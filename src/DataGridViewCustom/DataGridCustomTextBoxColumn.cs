/*
 * A text column whose header cell carries a unit selector and whose numeric cell values are
 * rescaled when the unit changes. The column listens to the header's two events.
 * OnSetConverstionFactor only stores the SI-relative ratio in _SIConvFactor. OnUnitChange stores
 * the new ratio and multiplies every cell by the event's factor. Rows added later are multiplied
 * by the stored ratio, so their values are taken as SI values and shown in the current unit.
 */
using System.Windows.Forms;
using System;
using System.ComponentModel;

namespace DataGridViewCustom
{
    public delegate void UnitChangeHandler(double convFactor,double SItoCurrentConvFactor);

    public  delegate void SetConversionFactor(double convFactor);


    public class DataGridCustomTextBoxColumn : DataGridViewTextBoxColumn
    {

        /// <summary>
        /// The ratio of the current unit to the SI unit; the starting value of 1 leaves added
        /// values as given.
        /// </summary>
        private double _SIConvFactor = 1;

        public DataGridCustomTextBoxColumn() : base()
        {
            base.DefaultHeaderCellType = typeof(DataGridCustomColumnHeaderCell);
            // Mono creates the header cell in the base constructor, before the type is set.
            HeaderCell = new DataGridCustomColumnHeaderCell();
            SortMode = DataGridViewColumnSortMode.NotSortable;

            ((DataGridCustomColumnHeaderCell)this.HeaderCell).OnUnitChange += DataGridCustomTextBoxColumn_OnUnitChange;
            ((DataGridCustomColumnHeaderCell)this.HeaderCell).OnSetConverstionFactor += DataGridCustomTextBoxColumn_OnSetConverstionFactor;

        }

        void DataGridCustomTextBoxColumn_OnSetConverstionFactor(double convFactor)
        {
            _SIConvFactor = convFactor;
        }

         

        #region ROWS ADDED


        protected override void OnDataGridViewChanged()
        {
            base.OnDataGridViewChanged();
            if (this.DataGridView != null)
                this.DataGridView.RowsAdded += new DataGridViewRowsAddedEventHandler(DataGridView_RowsAdded);
        }

        private void DataGridView_RowsAdded(object sender,
            DataGridViewRowsAddedEventArgs e)
        {
            // For example, with _SIConvFactor at 1000, an added value of "2.5" becomes "2500".
            // Null cells are skipped, and double.Parse reads the text using the current culture.
            for (int i = e.RowIndex; i < e.RowIndex + e.RowCount; i++)
            {
                DataGridViewCell cell = ((DataGridView)sender).Rows[i].Cells[this.Index];
                if (cell.Value == null)
                    continue;
                double val = double.Parse(cell.Value.ToString());
                val = val * _SIConvFactor;
                cell.Value = val.ToString();
            }

        }

        #endregion


    
        private void DataGridCustomTextBoxColumn_OnUnitChange(double convFactor,double SItoCurrentConvFactor)
        {
            // An unchanged ratio means the unit is the same, so the cells are not scaled a second
            // time.
            if (_SIConvFactor == SItoCurrentConvFactor)
                return;
           

            _SIConvFactor = SItoCurrentConvFactor;
            UpdateCells(convFactor);
        }

        private void UpdateCells(double convFactor)
        {
            if (this.DataGridView == null)
                return;

		    foreach (DataGridViewRow row in this.DataGridView.Rows)
            {
                // A cell whose value is null or not a number throws inside this block, and the
                // empty catch leaves that cell unchanged.
                try
                {
		            double val =  double.Parse(row.Cells[this.Index].Value.ToString());
                    val = val * convFactor;
                    row.Cells[this.Index].Value = val.ToString();
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Get the type
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public Type DefaultHeaderCellType
        {
            // Hides the base property for callers that use this type and always reports the custom
            // header cell type.
            get
            {
                return typeof(DataGridCustomColumnHeaderCell);
                
            }


        }
    }
}
