/*
 * Shows the density, volume and surface area of the selected SolidWorks element in three
 * read-only, unit-aware fields, and lets the user import those values from a SolidWorks model. The
 * constructor zeroes each field in the user's default unit, enables Import only when SolidWorks is
 * reported as installed, and then loads localized texts. Initialize and both Update overloads
 * store the selected element, which the Import click needs before it can run. An accepted import
 * writes to both the fields and the element's parameters, then raises UPDATE_ELEMENT and
 * CHANGE_IMAGE to subscribers.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using Sellaro.MotionAnalyzer.InertiaCalculator.Views;
using Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData;
using Sellaro.MotionAnalyzer.Parameters;
using Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions;
using System.Runtime.CompilerServices;
using Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    public partial class SolidWorksView : UserControl, IView, IException
    {
        #region Data Members
        /// <summary>
        /// Returned by MinHeight; it matches the 158-pixel height set for the view in
        /// InitializeComponent.
        /// </summary>
        private int _minHeight = 158;
        /// <summary>
        /// Replaced on every Initialize or Update by a cast, which throws InvalidCastException if
        /// the selected object is another type. The Import click and UpdateControls read it without
        /// a null check, so one of those calls must come first.
        /// </summary>
        SolidWorksElement _selElement;
        protected List<InertiaException> _exceptionList = new List<InertiaException>();
        #endregion

        #region Constructor
        public SolidWorksView()
        {
            InitializeComponent();
            // Each field starts at 0.0, expressed in the unit that UnitData returns as the user
            // default for its quantity.
            _editComboDensity.InitializeParameter(0.0, UnitConst.DENSITY, UnitData.GetEntity(UnitConst.DENSITY).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboSurfaceArea.InitializeParameter(0.0, UnitConst.AREA, UnitData.GetEntity(UnitConst.AREA).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboVolume.InitializeParameter(0.0, UnitConst.VOLUME, UnitData.GetEntity(UnitConst.VOLUME).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            // Must follow InitializeComponent because it changes the Import button created there.
            CheckSolidWorksInstallation();
            // Replaces the designer's fixed label and button texts with strings looked up by key.
            SetUIText();
        }

        private void SetUIText()
        {
            LabelStringManager labelManager = new LabelStringManager();
            _labelImportText.Text = labelManager.GetString("lblSWInfo");
            _labelDensity.Text = labelManager.GetString("lblDensity");
            _labelVolume.Text = labelManager.GetString("lblVolume");
            _labelSurfaceArea.Text = labelManager.GetString("lblSurfaceArea");

            ButtonStringManager btnManager = new ButtonStringManager();
            _buttonSolidWorksImport.Text = btnManager.GetString("btnSWImport");
        }
        #endregion

        private void CheckSolidWorksInstallation()
        {
            SolidWorksProcessManager solidWorksInstaller = new SolidWorksProcessManager();
            // When SolidWorks is missing, the button is disabled and gets a tooltip instead of
            // staying clickable.
            if (solidWorksInstaller.isSolidWorksInstalled())
            {
                this._buttonSolidWorksImport.Enabled = true;

            }
            else
            {
                this._buttonSolidWorksImport.Enabled = false;

                TooltipStringManager tooltipManager = new TooltipStringManager();
                this._buttonSolidWorksImport.Tooltip = tooltipManager.GetString("btnSWImportToolTip");
            }
        }
        #region Events

        private InertiaEventDelegate _inertiaEvent;
        public event InertiaEventDelegate InertiaEvent
        {
            // Synchronized accessors lock on the instance, so concurrent subscribe and unsubscribe
            // calls cannot lose a handler.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _inertiaEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _inertiaEvent -= value; }
        }

        private ViewEventDelegate _viewEvent;
        public event ViewEventDelegate ViewEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _viewEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _viewEvent -= value; }
        }

        #endregion

        #region Properties
        public string Title
        {
            // Always empty; the setter discards its value.
            get { return ""; }
            set { }
        }
        public Image TabImage
        {
            get { return null; }
        }
        #endregion

        #region IView Members
        public void Initialize(EventParameter eventParameter)
        {
            _selElement = (SolidWorksElement)eventParameter._objSelectedElement;
        }
        /// <summary>
        /// Only this overload refreshes the fields; the ViewEvents overload just stores the
        /// element.
        /// </summary>
        public void Update(Events.InertiaEvents eventID, EventParameter eventParameter)
        {
            _selElement = (SolidWorksElement)eventParameter._objSelectedElement;
            UpdateControls();
        }
        public void Update(Events.ViewEvents eventID, EventParameter eventParameter)
        {
            _selElement = (SolidWorksElement)eventParameter._objSelectedElement;
        }
        public string GetViewType()
        {
            return "";
        }
        #endregion
        #region IException Members
        public void AddToExceptionList(InertiaException infoException)
        {
            // A null exception is ignored rather than added.
            if (infoException != null)
            {
                _exceptionList.Add(infoException);
            }

        }

        public void ClearExceptionList()
        {
            if (_exceptionList.Count > 0)
            {
                _exceptionList.Clear();
            }

        }

        public void RemoveException(int nIndex)
        {
            // An index at or past Count is ignored; a negative index reaches RemoveAt and throws
            // ArgumentOutOfRangeException.
            if (_exceptionList.Count > nIndex)
            {
                _exceptionList.RemoveAt(nIndex);
            }

        }

        public List<InertiaException> GetExceptionList()
        {
            if (_exceptionList.Count > 0)
            {
                return _exceptionList;
            }
            // Callers get null rather than an empty list, so they must check for null.
            return null;
        }

        public int MinHeight
        {
            get
            {
                return _minHeight;
            }
        }
        #endregion

        private void OnClickSolidWorksImportButton(object sender, EventArgs e)
        {
            SolidWorksDataImport solidWorksImport = new SolidWorksDataImport();
            // Prefills the dialog with the file path and axis saved by the previous import.
            solidWorksImport.FilePath = _selElement.GetParam("SOLIDWORKS_FILE_PATH").StringValue;
            solidWorksImport.SelectedAxisOfInertia = _selElement.GetParam("SELECTED_AXIS").StringValue;
            // Only an OK result writes anything back; cancelling leaves both the fields and the
            // element unchanged.
            if (solidWorksImport.ShowDialog()==DialogResult.OK)
            {
                this._editComboDensity.SetParameterValue(solidWorksImport.Density);
                this._editComboSurfaceArea.SetParameterValue(solidWorksImport.SurfaceArea);
                this._editComboVolume.SetParameterValue(solidWorksImport.Volume);

                _selElement.SetParam("DENSITY", solidWorksImport.Density);
                _selElement.SetParam("SURFACE_AREA", solidWorksImport.SurfaceArea);
                _selElement.SetParam("VOLUME", solidWorksImport.Volume);
                // Mass and the principal inertia are stored on the element but have no field in
                // this view.
                _selElement.SetParam("MASS", solidWorksImport.Mass);
                _selElement.SetParam("ELEMENT_PRIMARY_INERTIA", solidWorksImport.PrincipleMomentOfInertia);
                // Saved so the next import opens with the same file and axis.
                _selElement.SetParam("SOLIDWORKS_FILE_PATH", new Parameter(solidWorksImport.FilePath));
                _selElement.SetParam("SELECTED_AXIS", new Parameter(solidWorksImport.SelectedAxisOfInertia));

                // The shared SelectionParameter.param carries the element to the listeners, which
                // receive UPDATE_ELEMENT before CHANGE_IMAGE.
                SelectionParameter.param._selectedElement = _selElement;
                if (_inertiaEvent != null)
                {
                    this._inertiaEvent(this, InertiaEvents.UPDATE_ELEMENT, SelectionParameter.param);
                    this._inertiaEvent(this, InertiaEvents.CHANGE_IMAGE, SelectionParameter.param);
                }
            }
        }

        private void UpdateControls()
        {
            // Reads back the three parameters an import stored, so the fields follow whichever
            // element is selected.
            this._editComboDensity.SetParameterValue(_selElement.GetParam("DENSITY"));
            this._editComboSurfaceArea.SetParameterValue(_selElement.GetParam("SURFACE_AREA"));
            this._editComboVolume.SetParameterValue(_selElement.GetParam("VOLUME"));
        }
    }
}
