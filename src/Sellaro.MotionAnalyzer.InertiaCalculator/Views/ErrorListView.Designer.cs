namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    partial class ErrorListView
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this._dataGridErrorList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this._columnNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._columnType = new System.Windows.Forms.DataGridViewImageColumn();
            this._columnDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._columnElementIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._columnGenerator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._columnRes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this._dataGridErrorList)).BeginInit();
            this.SuspendLayout();
            // 
            // _dataGridErrorList
            // 
            this._dataGridErrorList.AllowUserToAddRows = false;
            this._dataGridErrorList.AllowUserToDeleteRows = false;
            this._dataGridErrorList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this._dataGridErrorList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._dataGridErrorList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._dataGridErrorList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._dataGridErrorList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._columnNo,
            this._columnType,
            this._columnDesc,
            this._columnElementIndex,
            this._columnGenerator,
            this._columnRes});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._dataGridErrorList.DefaultCellStyle = dataGridViewCellStyle2;
            this._dataGridErrorList.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dataGridErrorList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this._dataGridErrorList.HighlightSelectedColumnHeaders = false;
            this._dataGridErrorList.Location = new System.Drawing.Point(0, 0);
            this._dataGridErrorList.MultiSelect = false;
            this._dataGridErrorList.Name = "_dataGridErrorList";
            this._dataGridErrorList.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._dataGridErrorList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this._dataGridErrorList.RowHeadersVisible = false;
            this._dataGridErrorList.SelectAllSignVisible = false;
            this._dataGridErrorList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._dataGridErrorList.ShowCellErrors = false;
            this._dataGridErrorList.ShowRowErrors = false;
            this._dataGridErrorList.Size = new System.Drawing.Size(861, 334);
            this._dataGridErrorList.TabIndex = 0;
            // 
            // _columnNo
            // 
            this._columnNo.FillWeight = 3F;
            this._columnNo.HeaderText = "#";
            this._columnNo.Name = "_columnNo";
            this._columnNo.ReadOnly = true;
            this._columnNo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this._columnNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // _columnType
            // 
            this._columnType.FillWeight = 7F;
            this._columnType.HeaderText = "Type";
            this._columnType.Name = "_columnType";
            this._columnType.ReadOnly = true;
            this._columnType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // _columnDesc
            // 
            this._columnDesc.HeaderText = "Description";
            this._columnDesc.Name = "_columnDesc";
            this._columnDesc.ReadOnly = true;
            this._columnDesc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._columnDesc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // _columnElementIndex
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this._columnElementIndex.DefaultCellStyle = dataGridViewCellStyle4;
            this._columnElementIndex.FillWeight = 10F;
            this._columnElementIndex.HeaderText = "Element Index";
            this._columnElementIndex.Name = "_columnElementIndex";
            this._columnElementIndex.ReadOnly = true;
            this._columnElementIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // _columnGenerator
            // 
            this._columnGenerator.FillWeight = 30F;
            this._columnGenerator.HeaderText = "Generator";
            this._columnGenerator.Name = "_columnGenerator";
            this._columnGenerator.ReadOnly = true;
            this._columnGenerator.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // _columnRes
            // 
            this._columnRes.FillWeight = 50F;
            this._columnRes.HeaderText = "Resolution";
            this._columnRes.Name = "_columnRes";
            this._columnRes.ReadOnly = true;
            this._columnRes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ErrorListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(500, 0);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this._dataGridErrorList);
            this.Name = "ErrorListView";
            this.Size = new System.Drawing.Size(861, 334);
            ((System.ComponentModel.ISupportInitialize)(this._dataGridErrorList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX _dataGridErrorList;
        private System.Windows.Forms.DataGridViewTextBoxColumn _columnNo;
        private System.Windows.Forms.DataGridViewImageColumn _columnType;
        private System.Windows.Forms.DataGridViewTextBoxColumn _columnDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn _columnElementIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn _columnGenerator;
        private System.Windows.Forms.DataGridViewTextBoxColumn _columnRes;
    }
}
