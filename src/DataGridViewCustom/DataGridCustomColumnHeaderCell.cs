/*
 * Puts a unit-selecting EditComboControl into a DataGridView column header and keeps it placed
 * just to the right of the header's content. Paint adds the control to the grid's Controls on the
 * first paint and moves it on later paints. Grid scroll, resize and column layout events clear the
 * cached _comboBounds and rebuild it, and hide the control while the header has no display
 * rectangle. A unit selection or a SetUnitParameter call becomes the ratio of the chosen unit's
 * conversion factor to the SI default unit's factor, which is passed out through the two events
 * for the owning column to handle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Sellaro.MotionAnalyzer.EditComboControl;
using Sellaro.MotionAnalyzer.Parameters;

namespace DataGridViewCustom
{
    public class DataGridCustomColumnHeaderCell : DataGridViewColumnHeaderCell
    {
        /// <summary>
        /// Created in the constructor, so it is never null afterward; the grid hosts it only once
        /// Paint adds it to DataGridView.Controls.
        /// </summary>
        private EditComboControl _comboControl;

        /// <summary>
        /// Raised on each combo selection change, with the factor from the control's event data and
        /// the newly chosen unit's SI-relative ratio.
        /// </summary>
        public event UnitChangeHandler OnUnitChange;

        /// <summary>
        /// Raised by SetUnitParameter with the SI-relative ratio of the unit it sets, so a listener
        /// learns the starting ratio.
        /// </summary>
        public event SetConversionFactor OnSetConverstionFactor;


        /// <summary>
        /// Cached placement of the combo in grid coordinates; Rectangle.Empty means not yet
        /// computed or invalidated, and ComboBounds recomputes it when it is read.
        /// </summary>
        private Rectangle _comboBounds = Rectangle.Empty;

        public DataGridCustomColumnHeaderCell()
        {
            InitializeComboControl();
        }


        #region COMBO CONTROLS

        private void InitializeComboControl()
        {
            _comboControl = new EditComboControl();
            // Starts with value 1 for the inertia entity, in that entity's unit reported by
            // GetDefaultUnitID(UnitConst.SI_SYSTEM); SetUnitParameter replaces this.
            _comboControl.InitializeParameter(1, UnitConst.INERTIA, UnitData.GetEntity(UnitConst.INERTIA).GetDefaultUnitID(UnitConst.SI_SYSTEM));
            _comboControl.WidthPercentageTextBox = 0;
            _comboControl.Width = 65;
            // Every selection change is forwarded as OnUnitChange through this handler.
            _comboControl.OnEditCombo_ComboBoxSelectionChange += OnComboBoxSelectionChange;
        }


        /// <summary>
        /// Replaces the control's value and unit, then reports that unit's ratio to the SI default
        /// unit.
        /// </summary>
        public void SetUnitParameter(double val, int entityId, int unitId)
        {

            _comboControl.InitializeParameter(val, entityId, unitId);
            Double convFactor = GetSItoCurrentConvFactor(entityId, unitId);
            if (OnSetConverstionFactor != null)
            {
                OnSetConverstionFactor(convFactor);

            }

        }

     

        private void OnComboBoxSelectionChange(object sender, EventInformation param)
        {
            // The ratio is read from the control's parameter after the selection, so it reflects
            // the newly chosen unit.
            double singleConvFactor = GetSItoCurrentConvFactor(_comboControl.GetParameter().EntityID, _comboControl.GetParameter().UnitID);
            if (OnUnitChange != null)
            {
                OnUnitChange(param.ConversionFactor, singleConvFactor);
            }
        }

        /// <summary>
        /// Divides the unit's conversion factor by the factor of the entity's SI default unit. For
        /// example, an SI factor of 2 and a current factor of 6 give 3, and the SI unit itself
        /// gives 1.
        /// </summary>
        private double GetSItoCurrentConvFactor(int entityId, int unitId)
        {
            UnitConverter converter = new UnitConverter();
            double siConvFactor = converter.GetConversionFactor(entityId, UnitData.GetEntity(entityId).GetDefaultUnitID(UnitConst.SI_SYSTEM));
            double currentConvFactor = converter.GetConversionFactor(entityId, unitId);
            double singleConvFactor = currentConvFactor / siConvFactor;
            return singleConvFactor;
        }




        #endregion

        #region LIST CONTROLS

        protected override void Paint(System.Drawing.Graphics graphics,
                            System.Drawing.Rectangle clipBounds,
                            System.Drawing.Rectangle cellBounds,
                            int rowIndex,
                            DataGridViewElementStates cellState,
                            object value,
                            object formattedValue,
                            string errorText,
                            DataGridViewCellStyle cellStyle,
                            DataGridViewAdvancedBorderStyle advancedBorderStyle,
                            DataGridViewPaintParts paintParts)
        {
            // Paint the base content
            base.Paint(graphics, clipBounds, cellBounds, rowIndex,
                       cellState, value, formattedValue, errorText,
                       cellStyle, advancedBorderStyle, paintParts);

            // Calculate the ComboBox cell's bounds.
            if (ComboBounds == Rectangle.Empty)
                SetComboBounds();

            // The first paint after the cell is attached to a grid adds the control. Later paints
            // only move it, and only when the cached bounds differ from its current bounds.
            if (!this.DataGridView.Controls.Contains(_comboControl))
                // Add the ComboBox to the grid at its bounds.
                ShowDropDownList();
            else
            {
                // For every subsequent paint, change the bounds of
                // the same control.
                if (_comboControl.Bounds != ComboBounds)
                {
                    _comboControl.Bounds = ComboBounds;
                }
            }
        }

        private string GetComboUnit()
        {
            Parameter param = _comboControl.GetParameter();
            string unitName = UnitData.GetEntity(param.EntityID).GetUnit(param.UnitID).UnitName;
            return unitName;
         
        }

        private Rectangle ComboBounds
        {
            get
            {

                // This stays Empty when SetComboBounds returns false, so callers get
                // Rectangle.Empty in that case.
                if (_comboBounds == Rectangle.Empty)
                    SetComboBounds();

                return _comboBounds;
            }
        }


        /// <summary>
        /// Returns false and leaves _comboBounds unchanged when the header is not displayed or the
        /// cell has no column. Callers use the result to hide the combo.
        /// </summary>
        private bool SetComboBounds()
        {
            // Retrieve the content bounds of this cell. 
        Rectangle contentBounds = this.ContentBounds;
        // Retrieve the display bounds of this header cell. 
        Rectangle displayRect = this.DataGridView.GetCellDisplayRectangle(this.ColumnIndex, -1, false);

        // Test for situations when this method should return false.
        if (displayRect == Rectangle.Empty ||
            this.ColumnIndex == -1)
        {
            return false;
        }

        // Get the individual values that will be used to
        // calculate the X and Y values for the ComboBox's bounds. 
        int X = displayRect.X + contentBounds.X + contentBounds.Width;
        // For example, a displayRect.X of 100 with a content X of 5 and a width of 40 gives X =
        // 145, just right of the content. Y sits 4 pixels above the content's top.
        int Y = displayRect.Y + contentBounds.Y - 4;
        // The size comes from the control's current Width and Height.
        _comboBounds = new System.Drawing.Rectangle(X, Y, ComboWidth, ComboHeight);

            return true;
        }

        /// <summary>
        /// Setting these resizes the control directly, but the cached bounds keep the old size
        /// until they are next rebuilt.
        /// </summary>
        public int ComboWidth
        {
            get
            {
                return _comboControl.Width;
            }
            set
            {
                _comboControl.Width = value;
            }
        }

        public int ComboHeight
        {
            get
            {
                return _comboControl.Height;
            }
            set
            {
                _comboControl.Height = value;
            }
        }

        #endregion

     

        #region EVENT HANDLERS

        #region DATAGRIDVIEW INTERACTION

        /// <summary>
        /// Returns early when the cell is detached, because both the event hooks and the bounds
        /// need a grid.
        /// </summary>
        protected override void OnDataGridViewChanged()
        {
            if (this.DataGridView == null)
                return;

            // Hooks the layout events so the combo follows the header, and computes the bounds now
            // so the first Paint can use them.
            HandleDataGridViewEvents();

            // Update the combo box's bounds.
            SetComboBounds();

            base.OnDataGridViewChanged();
        }


        #endregion

        #region HANDLE REDRAWING

        private void HandleDataGridViewEvents()
        {
            this.DataGridView.Scroll += new ScrollEventHandler(DataGridView_Scroll);
            this.DataGridView.ColumnDisplayIndexChanged += new DataGridViewColumnEventHandler(DataGridView_ColumnDisplayIndexChanged);
            this.DataGridView.ColumnWidthChanged += new DataGridViewColumnEventHandler(DataGridView_ColumnWidthChanged);
            this.DataGridView.ColumnHeadersHeightChanged += new EventHandler(DataGridView_ColumnHeadersHeightChanged);
            this.DataGridView.SizeChanged += new EventHandler(DataGridView_SizeChanged);

        }

        private void DataGridView_Scroll(object sender, ScrollEventArgs e)
        {
            // Vertical scrolling leaves the column headers in place, so only horizontal scrolling
            // moves the combo.
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                ResetDropDown();
            }
        }

        private void DataGridView_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            ResetDropDown();
        }

        private void DataGridView_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            ResetDropDown();
        }

        private void DataGridView_ColumnHeadersHeightChanged(object sender, System.EventArgs e)
        {
            ResetDropDown();
        }

        private void DataGridView_SizeChanged(object sender, System.EventArgs e)
        {
            ResetDropDown();
        }

        private void ResetDropDown()
        {
            // Reset the drop-down button bounds.
            InvalidateDropDownButtonBounds();
        } 

        /// <summary>
        /// Clears the bounds and rebuilds them at once, hiding the combo while the header is off screen.
        /// </summary>
        private void InvalidateDropDownButtonBounds()
        {
            // Reset the drop-down button bounds.
            if (!(_comboBounds.IsEmpty))
                _comboBounds = Rectangle.Empty;
            // Only a combo that Paint has already added is repositioned; before that, Paint places
            // it itself. When SetComboBounds returns false the combo is hidden, for example when
            // the column is scrolled out of view.
            if (this.DataGridView != null && this.DataGridView.Controls.Contains(_comboControl))
            {
                _comboControl.Visible = SetComboBounds();
                if (_comboControl.Visible)
                    _comboControl.Bounds = _comboBounds;
            }
        } 

        /// <summary>
        /// Bounds and visibility are set before the control is added to Controls, and then the
        /// header cell is repainted.
        /// </summary>
        private void ShowDropDownList()
        {
            _comboControl.Bounds = ComboBounds;
            _comboControl.Visible = true;
            this.DataGridView.Controls.Add(_comboControl);
            this.DataGridView.InvalidateCell(this);

    
        
        }

        

        #endregion

        #endregion
    }
}
