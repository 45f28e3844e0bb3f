/*
 * Shows the elements held by the inertia data manager in a read-only grid, one row per element
 * with its number, name, type label, quantity, mass and primary inertia. Update with an inertia
 * event rebuilds every row from the data manager and reselects the given row, while _isUpdate
 * stops the grid's SelectionChanged handler from reporting the selections this rebuild causes.
 * When the user picks a row, the handler writes the index and element into the shared
 * SelectionParameter.param and raises InertiaEvent with CHANGE_SELECTED_ELEMENT; Ctrl+C, Ctrl+X
 * and Ctrl+V raise copy, cut and paste events the same way. Initialize and both Update overloads
 * cache the selection, data manager and copy flag that these handlers read, so one of them must
 * run before the user acts on the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions;
using Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData;
using Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events;
using Sellaro.MotionAnalyzer.Parameters;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    public class ElementListView : UserControl, IView, IException
    {
        // Event handlers
        public event InertiaEventDelegate InertiaEvent;
        public event ViewEventDelegate ViewEvent;

        /// <summary>
        /// True only while Update rebuilds the grid; clearing rows, adding rows and setting
        /// CurrentCell all raise SelectionChanged, and the handler returns early while this is set.
        /// </summary>
        private bool _isUpdate = false;

        /// <summary>
        /// Backs the IException members; GetExceptionList hands out this same list instance, not a
        /// copy.
        /// </summary>
        protected List<InertiaException> _exceptionList = new List<InertiaException>();
        private Element _selElement;
        private IDataManager _inertiaDataManager;

        private int _nSelElementNo;
        /// <summary>
        /// Paste (Ctrl+V) raises an event only while this cached flag is true.
        /// </summary>
        private bool _bElementCopy;

        /// <summary>
        /// The setter ignores the value, so the title is always the fixed text.
        /// </summary>
        public string Title { get { return "Element List :"; } set { }}

        public Image TabImage
        {
            get { return null; }
        }

        public ElementListView()
        {
            // Must run before the header casts below, because the columns are created here.
            InitializeComponent();

            // !!! UNIT !!!
            ((DataGridViewCustom.DataGridCustomColumnHeaderCell)_columnMass.HeaderCell).SetUnitParameter(1, UnitConst.MASS, UnitData.GetEntity(UnitConst.MASS).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            ((DataGridViewCustom.DataGridCustomColumnHeaderCell)_columnElementInertia.HeaderCell).SetUnitParameter(1, UnitConst.INERTIA, UnitData.GetEntity(UnitConst.INERTIA).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            // !!! ~UNIT !!!

            // Set Text for UI control corresponding to string table
            SetUIText();
        }

        /// <summary>
        /// Only caches the parameter's fields; the grid is not filled until Update with an inertia
        /// event.
        /// </summary>
        public void Initialize(EventParameter eventParameter)
        {
            _selElement = eventParameter._objSelectedElement;
            _nSelElementNo = eventParameter._selectedElementNo;
            _inertiaDataManager = eventParameter._dataManager;
            _bElementCopy = eventParameter._bElementCopy;
        }

        #region IView interface

        public void Update(Events.InertiaEvents eventID, EventParameter eventParameter)
        {
            // Returns before caching anything, so the grid and cached fields keep their previous
            // values.
            if (eventID == Views.Events.InertiaEvents.DELETE_ALL_ELEMENT) return;

            _isUpdate = true;  // Update가 완료될 때 까지 SelectionChange 이벤트 처리가 일어나지 않도록 함.

            _selElement = eventParameter._objSelectedElement;
            _nSelElementNo = eventParameter._selectedElementNo;
            _inertiaDataManager = eventParameter._dataManager;
            _bElementCopy = eventParameter._bElementCopy;

            int nSelIndex = eventParameter._selectedElementNo;
            // With 3 elements and selected number 3 the grid is left unrebuilt and the flag is
            // reset; a negative number still rebuilds, and SelectedRowIndex then ignores it.
            if (nSelIndex >= eventParameter._dataManager.GetElementCount())
            {
                _isUpdate = false;
                return;
            }

            UpdateRows(eventParameter, nSelIndex);
            _isUpdate = false;
        }

        private void UpdateRows(EventParameter eventParameter, int selRowIndex)
        {
            if (_dataGridViewX.Rows.Count != 0)
                _dataGridViewX.Rows.Clear();

            // Both bounds are inclusive, as the single-element call in the selection handler
            // shows, so count 3 asks for elements 0 to 2.
            List<Element> elements = eventParameter._dataManager.GetElements(0, eventParameter._dataManager.GetElementCount() - 1);
            for (int i = 0; i < elements.Count; i++)
            {
                // The row is handed over holding its values: from Rows.Add(object[]) Mono raises
                // RowsAdded before the values are in the cells.
                DataGridViewRow row = (DataGridViewRow)_dataGridViewX.RowTemplate.Clone();
                // GetRow's value order must match the column order: No, Name, Type, Quantity,
                // Mass, Element Inertia.
                row.CreateCells(_dataGridViewX, GetRow(i, elements[i]));
                _dataGridViewX.Rows.Add(row);
            }

            // Runs after all rows exist so the index can be range-checked against the full row
            // count.
            SelectedRowIndex = selRowIndex;
        }

        /// <summary>
        /// Only refreshes the cached fields; every listed view event leaves the grid unchanged.
        /// </summary>
        public void Update(Events.ViewEvents eventID, EventParameter eventParameter)
        {
            _selElement = eventParameter._objSelectedElement;
            _nSelElementNo = eventParameter._selectedElementNo;
            _inertiaDataManager = eventParameter._dataManager;
            _bElementCopy = eventParameter._bElementCopy;

            switch (eventID)
            {
                case Views.Events.ViewEvents.VIEW_CLOSED:
                    break;
                case Views.Events.ViewEvents.VIEW_REFRESH:
                    break;
                case Views.Events.ViewEvents.SHOW_VIEW:
                    break;
                case Views.Events.ViewEvents.HIDE_VIEW:
                    break;
                case Views.Events.ViewEvents.EXIT:
                    break;
            }
        }
        #endregion

        private object[] GetRow(int index, Element element)
        {
            // The No column is 1-based (element 0 shows as 1); quantity is truncated to int, and
            // mass and inertia are passed as SI values while the header cells carry the unit
            // parameter set in the constructor.
            object[] rowValues = 
                { 
                  (index + 1),
                  element.GetParam("ELEMENT_NAME").StringValue,
                  GetElementTypeString(element.GetParam("ELEMENT_TYPE").StringValue),
                  (int)element.GetParam("QUANTITY").SIValue,
                  element.GetParam("MASS").SIValue,
                                    element.GetParam("ELEMENT_PRIMARY_INERTIA").SIValue,
                };
            return rowValues;
        }

        private string GetElementTypeString(string elementType)
        {
            // Any type string not listed below yields an empty label.
            string value = "";
            switch (elementType)
            {
                case "HOLLOW_CYLINDER_ELEMENT":
                    value = "Hollow Cylinder"; break;
                case "SOLID_CYLINDER_ELEMENT":
                    value = "Solid Cylinder"; break;
                case "CUBOID_ELEMENT":
                    value = "Cuboid"; break;
                case "PRISM_ELEMENT":
                    value = "Prism"; break;
                case "SOLIDWORKS_ELEMENT":
                    value = "SolidWorks"; break;
            }
            return value;
        }

        #region Interface IException Implementation
        public string GetViewType()
        {
            return "ELEMENTLISTVIEW";
        }

        public void AddToExceptionList(InertiaException e)
        {
            if (e != null)
                _exceptionList.Add(e);
        }

        public void ClearExceptionList()
        {
            if (_exceptionList.Count > 0)
                _exceptionList.Clear();
        }

        public void RemoveException(int nIndex)
        {
            // An index at or beyond the count is ignored.
            if (_exceptionList.Count > nIndex)
                _exceptionList.RemoveAt(nIndex);
        }

        public List<InertiaException> GetExceptionList()
        {
            // Callers get null, not an empty list, when nothing has been recorded.
            if (_exceptionList.Count > 0)
                return _exceptionList;
            return null;
        }
        #endregion
  
        private int SelectedRowIndex
        {
            // MultiSelect is off, so at most one row is selected and index 0 is the selection.
            get { return _dataGridViewX.SelectedRows[0].Index; }
            set
            {
                if (value < 0) return;
                if (value >= _dataGridViewX.Rows.Count) return;
                // With FullRowSelect, making the first cell current selects the whole row and
                // raises SelectionChanged.
                _dataGridViewX.CurrentCell = _dataGridViewX.Rows[value].Cells[0];
            }
        }

        private void DataGridViewX_SelectionChanged(object sender, EventArgs e)
        {
            // Mono also raises this while the grid is disposed, with no row selected.
            if (_isUpdate || _dataGridViewX.SelectedRows.Count == 0) return;

            // Row index equals element number because UpdateRows adds rows in data manager order.
            _nSelElementNo = _dataGridViewX.SelectedRows[0].Index;

            // SelectionParameter.param is one shared object; the key handler sends this same
            // object with copy, cut and paste events.
            SelectionParameter.param._selElementNumber = _nSelElementNo;

            SelectionParameter.param._selectedElement = _inertiaDataManager.GetElements(_nSelElementNo, _nSelElementNo)[0];

            if (InertiaEvent != null)
                InertiaEvent(this, Views.Events.InertiaEvents.CHANGE_SELECTED_ELEMENT, SelectionParameter.param);
        }
        
        private void _dataGridViewX_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if ((e.KeyCode == Keys.C) ||
                    (e.KeyCode == Keys.X) ||
                    (e.KeyCode == Keys.V))
                {
                    Events.InertiaEvents eventID;
                    switch (e.KeyCode)
                    {
                        case Keys.C:
                            // Copy is refused when only one element exists or the cached selected
                            // element is not valid.
                            if (_inertiaDataManager.GetElementCount() == 1 || _selElement.IsValid == false)
                                return;
                            eventID = Views.Events.InertiaEvents.COPY_ELEMENT;
                            break;
                        case Keys.X:
                            if (_inertiaDataManager.GetElementCount() == 1 || _selElement.IsValid == false)
                                return;
                            eventID = Views.Events.InertiaEvents.CUT_ELEMENT; 
                            break;
                        case Keys.V:
                            // _bElementCopy comes from the last Initialize or Update, so paste
                            // depends on what those calls reported.
                            if (_bElementCopy == false)
                                return;
                            eventID = Views.Events.InertiaEvents.PASTE_ELEMENT;
                            break;
                        default:
                            return;
                    }

                    if (InertiaEvent != null)
                        InertiaEvent(this, eventID, SelectionParameter.param);

                    // Reached only after an event was chosen; the early returns leave the key
                    // unhandled.
                    e.Handled = true;
                }
            }
        }

        private void SetUIText()
        {
            // Overwrites the designer's header texts, so the string table decides what the headers
            // show.
            LabelStringManager loader = new LabelStringManager();

            // initializes column header Text.
            _columnNo.HeaderText = loader.GetString("gridColNo");
            _columnName.HeaderText = loader.GetString("gridColName");
            _columnType.HeaderText = loader.GetString("gridColType");
            _columnQuantity.HeaderText = loader.GetString("gridColQuantity");
            _columnMass.HeaderText = loader.GetString("gridColMass");
            _columnElementInertia.HeaderText = loader.GetString("gridElementInertia");
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the grid is disposed through
            // base.Dispose as a child control.
            if (disposing && (components != null)) components.Dispose();

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> Required method for Designer support - do not modify
        /// the contents of this method with the code editor. </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this._dataGridViewX = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridCustomTextBoxColumn1 = new DataGridViewCustom.DataGridCustomTextBoxColumn();
            this._columnNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._columnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._columnType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._columnQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._columnMass = new DataGridViewCustom.DataGridCustomTextBoxColumn();
            this._columnElementInertia = new DataGridViewCustom.DataGridCustomTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this._dataGridViewX)).BeginInit();
            this.SuspendLayout();
            // 
            // _dataGridViewX
            // 
            this._dataGridViewX.AllowUserToAddRows = false;
            this._dataGridViewX.AllowUserToDeleteRows = false;
            this._dataGridViewX.AllowUserToResizeColumns = false;
            this._dataGridViewX.AllowUserToResizeRows = false;
            this._dataGridViewX.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this._dataGridViewX.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._dataGridViewX.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._dataGridViewX.ColumnHeadersHeight = 25;
            this._dataGridViewX.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this._dataGridViewX.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._columnNo,
            this._columnName,
            this._columnType,
            this._columnQuantity,
            this._columnMass,
            this._columnElementInertia});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._dataGridViewX.DefaultCellStyle = dataGridViewCellStyle2;
            this._dataGridViewX.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dataGridViewX.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this._dataGridViewX.HighlightSelectedColumnHeaders = false;
            this._dataGridViewX.Location = new System.Drawing.Point(0, 0);
            this._dataGridViewX.MultiSelect = false;
            this._dataGridViewX.Name = "_dataGridViewX";
            this._dataGridViewX.PaintEnhancedSelection = false;
            this._dataGridViewX.ReadOnly = true;
            this._dataGridViewX.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._dataGridViewX.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this._dataGridViewX.RowHeadersVisible = false;
            this._dataGridViewX.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this._dataGridViewX.SelectAllSignVisible = false;
            this._dataGridViewX.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._dataGridViewX.ShowCellErrors = false;
            this._dataGridViewX.Size = new System.Drawing.Size(760, 96);
            this._dataGridViewX.TabIndex = 0;
            this._dataGridViewX.TabStop = false;
            this._dataGridViewX.KeyDown += new System.Windows.Forms.KeyEventHandler(this._dataGridViewX_KeyDown);
            this._dataGridViewX.SelectionChanged += new System.EventHandler(this.DataGridViewX_SelectionChanged);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.Frozen = true;
            this.dataGridViewTextBoxColumn1.HeaderText = "No";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 40;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 69.44394F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Type";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 70;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.FillWeight = 76.43313F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Name";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 76;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.FillWeight = 78.23402F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Quantity";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 79;
            // 
            // dataGridCustomTextBoxColumn1
            // 
            this.dataGridCustomTextBoxColumn1.FillWeight = 175.8889F;
            this.dataGridCustomTextBoxColumn1.HeaderText = "Element Inertia";
            this.dataGridCustomTextBoxColumn1.Name = "dataGridCustomTextBoxColumn1";
            this.dataGridCustomTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridCustomTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridCustomTextBoxColumn1.Width = 176;
            // 
            // _columnNo
            // 
            this._columnNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this._columnNo.Frozen = true;
            this._columnNo.HeaderText = "No";
            this._columnNo.Name = "_columnNo";
            this._columnNo.ReadOnly = true;
            this._columnNo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this._columnNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this._columnNo.Width = 40;
            // 
            // _columnName
            // 
            this._columnName.HeaderText = "Name";
            this._columnName.Name = "_columnName";
            this._columnName.ReadOnly = true;
            this._columnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // _columnType
            // 
            this._columnType.FillWeight = 80F;
            this._columnType.HeaderText = "Type";
            this._columnType.Name = "_columnType";
            this._columnType.ReadOnly = true;
            this._columnType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // _columnQuantity
            // 
            this._columnQuantity.FillWeight = 80F;
            this._columnQuantity.HeaderText = "Quantity";
            this._columnQuantity.Name = "_columnQuantity";
            this._columnQuantity.ReadOnly = true;
            this._columnQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // _columnMass
            // 
            this._columnMass.HeaderText = "Mass";
            this._columnMass.Name = "_columnMass";
            this._columnMass.ReadOnly = true;
            this._columnMass.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this._columnMass.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // _columnElementInertia
            // 
            this._columnElementInertia.HeaderText = "Element Inertia";
            this._columnElementInertia.Name = "_columnElementInertia";
            this._columnElementInertia.ReadOnly = true;
            this._columnElementInertia.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this._columnElementInertia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ElementListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(760, 0);
            this.Controls.Add(this._dataGridViewX);
            this.Name = "ElementListView";
            this.Size = new System.Drawing.Size(552, 96);
            ((System.ComponentModel.ISupportInitialize)(this._dataGridViewX)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The single child control, docked to fill the view; its KeyDown and SelectionChanged are
        /// wired to this class's handlers in InitializeComponent.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX _dataGridViewX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewCustom.DataGridCustomTextBoxColumn dataGridCustomTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn _columnNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn _columnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn _columnType;
        private System.Windows.Forms.DataGridViewTextBoxColumn _columnQuantity;
        /// <summary>
        /// Cast to the custom header cell type in the constructor to receive the mass unit;
        /// changing this column type would break that cast.
        /// </summary>
        private DataGridViewCustom.DataGridCustomTextBoxColumn _columnMass;
        private DataGridViewCustom.DataGridCustomTextBoxColumn _columnElementInertia;
    }
}
