/*
 * Shows read-only calculation results: the axis, mechanism and component names, and then either
 * the primary inertia and mass or the secondary inertia, mass, axis separation and start angle.
 * The constructor builds the controls, gives each value box its unit category, and loads the label
 * text. The host then calls Initialize, which stores the data manager, fills every value and
 * chooses which of the two value tables to show. Later Update calls refill the values but keep the
 * chosen table. Exceptions passed in through the IException methods are held in a list that
 * callers can read back or clear.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Sellaro.MotionAnalyzer.Parameters;
using Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData;
using Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions;
using Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    public class ResultView : UserControl, IView, IException
    {

        #region Events declarations
        public event InertiaEventDelegate InertiaEvent;
        
        public event ViewEventDelegate ViewEvent;
        #endregion


        /// <summary>
        /// Null until Initialize or Update stores one. UpdateControls and UpdateLayout read it
        /// without a null check, so they only work after that.
        /// </summary>
        IDataManager _DataManager = null;

        Element _SelectedElement;

        #region constructor
        public ResultView()
        {
            InitializeComponent();
            // Each value box starts at 0.0 and is tied to a unit category and that category's
            // user-default unit, so later SI values are shown in that unit.
            this._editComboInertia.InitializeParameter(0.0, UnitConst.INERTIA, UnitData.GetEntity(UnitConst.INERTIA).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            this._editComboMass.InitializeParameter(0.0, UnitConst.MASS, UnitData.GetEntity(UnitConst.MASS).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            this._editComboSecInertia.InitializeParameter(0.0, UnitConst.INERTIA, UnitData.GetEntity(UnitConst.INERTIA).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            this._editComboSecMass.InitializeParameter(0.0, UnitConst.MASS, UnitData.GetEntity(UnitConst.MASS).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            this._editComboAxisSep.InitializeParameter(0.0, UnitConst.LINEAR_DISTANCE, UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            this._editComboStartAngle.InitializeParameter(0.0, UnitConst.ANGULAR_DISTANCE, UnitData.GetEntity(UnitConst.ANGULAR_DISTANCE).GetDefaultUnitID(UnitConst.USER_DEFAULT));

            // Starts in the primary layout. UpdateLayout may swap the two tables once the inertia
            // mode is known.
            this._tableLayoutPanelSec.Visible = false;
            this._tableLayoutDetails.Visible = true;
            SetUIText();            
        }
        #endregion

        #region Interface implementation
        public string Title
        {
            // The heading is fixed, and the setter discards any value assigned to it.
            get { return "Result :"; }
            set { }
        }

        public Image TabImage
        {
            get { return (null); }
        }

        /// <summary>
        /// The layout is chosen here only, so the inertia mode read at this point decides which
        /// table stays visible until the next Initialize.
        /// </summary>
        public void Initialize(EventParameter param)
        {
            _SelectedElement = param._objSelectedElement;

            _DataManager = param._dataManager;

            UpdateControls();
            UpdateLayout();
        }

        public void Update(Events.InertiaEvents eventID, EventParameter param)
        {
            // Deleting all elements leaves the last shown values in place. Every other event
            // refreshes the values but not the layout.
            if (eventID == InertiaEvents.DELETE_ALL_ELEMENT)
                return;
            
            _SelectedElement = param._objSelectedElement;

            _DataManager = param._dataManager;

            UpdateControls();
        }

        /// <summary>
        /// View events cause no change here.
        /// </summary>
        public void Update(Events.ViewEvents eventID, EventParameter param)
        {

        }

        public string GetViewType()
        {
            return ("RESULTVIEW");
        }
        #endregion

        #region Implemented methods for IException
        public void AddToExceptionList(InertiaException e)
        {
            // Null exceptions are skipped, so the list holds only real entries.
            if (e != null)
            {
                _exceptionList.Add(e);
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
            // An index at or past Count is ignored. A negative index passes this test, and
            // RemoveAt then throws ArgumentOutOfRangeException.
            if (_exceptionList.Count > nIndex)
            {
                _exceptionList.RemoveAt(nIndex);
            }
        }

        public List<InertiaException> GetExceptionList()
        {
            // Returns the stored list itself rather than a copy, or null when it is empty, so
            // callers must test for null before iterating.
            if (_exceptionList.Count > 0)
                return _exceptionList;

            return null;
        }
        #endregion

        protected List<InertiaException> _exceptionList = new List<InertiaException>();

        #region Private methods
        private void SetUIText()
        {
            // Each label's text is looked up by key, replacing the designer text set in
            // InitializeComponent.
            LabelStringManager lblStrMgr = new LabelStringManager();

            _labelAxis.Text = lblStrMgr.GetString("lblAxis");
            _labelComponent.Text = lblStrMgr.GetString("lblComponent");
            _labelMechanism.Text = lblStrMgr.GetString("lblMechanism");

            _labelTotalInertia.Text = lblStrMgr.GetString("lblTotalInertia");
            _labelMass.Text = lblStrMgr.GetString("lblMass");

            _labelSecondaryInertia.Text = lblStrMgr.GetString("lblSecondaryInertia");
            _labelSecondaryMass.Text = lblStrMgr.GetString("lblSecondaryMass");
            _labelAxisSeparation.Text = lblStrMgr.GetString("lblAxisSeparation");
            _labelStartAngle.Text = lblStrMgr.GetString("lblStartAngle");

            _labelResultInfo.Text = lblStrMgr.GetString("lblResultViewInfo");
            _labelNote.Text = lblStrMgr.GetString("lblResultViewNote");
        }

        private void UpdateControls()
        {
            // Each name is read by key from the assembly parameters as plain text.
            _labelAxisName.Text = _DataManager.GetAssemblyParams("AXIS_NAME").StringValue;
            _labelMechanismName.Text = _DataManager.GetAssemblyParams("MECHANISM_NAME").StringValue;
            _labelCompName.Text = _DataManager.GetAssemblyParams("COMPONENT_NAME").StringValue;
            
            //get total mass value in SI and set it to editcombocontrol to display using its preserved UnitData entity in selected unit.
            
            //update primary inertia and masss
            this._editComboMass.SetSIValue(_DataManager.GetAssemblyParams("TOTAL_MASS").SIValue);
            this._editComboInertia.SetSIValue(_DataManager.GetAssemblyParams("PRIMARY_INERTIA").SIValue);

            // The secondary values are set even when the primary table is shown, so both tables
            // always hold current data.
            this._editComboSecInertia.SetSIValue(_DataManager.GetAssemblyParams("SECONDARY_INERTIA").SIValue);
            this._editComboSecMass.SetSIValue(_DataManager.GetAssemblyParams("SECONDARY_MASS").SIValue);
            this._editComboStartAngle.SetSIValue(_DataManager.GetAssemblyParams("START_ANGLE").SIValue);
            this._editComboAxisSep.SetSIValue(_DataManager.GetAssemblyParams("AXIS_SEPARATION").SIValue);

            // Called only after all six boxes have their new SI values.
            SetPreviousText();
        }

        private void UpdateLayout()
        {
            // Only the exact string SECONDARY_INERTIA_MODE shows the secondary table. Any other
            // mode value, including an empty one, shows total inertia and mass.
            if (_DataManager.GetAssemblyParams("INERTIA_MODE").StringValue == "SECONDARY_INERTIA_MODE")
            {
                this._tableLayoutDetails.Visible = false;
                this._tableLayoutPanelSec.Visible = true;
            }

            else
            {
                this._tableLayoutDetails.Visible = true;
                this._tableLayoutPanelSec.Visible = false;
            }
        }

        private void SetPreviousText()
        {
            this._editComboInertia.SetPreviousText();
            this._editComboMass.SetPreviousText();
            this._editComboAxisSep.SetPreviousText();

            this._editComboSecInertia.SetPreviousText();
            this._editComboSecMass.SetPreviousText();
            this._editComboStartAngle.SetPreviousText();
        }
        #endregion Private methods

        /// <summary>
        /// Managed components are released only when disposing explicitly, and then the base
        /// control cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region component
        private IContainer components;
        private TableLayoutPanel _tableLayoutResultView;
        private TableLayoutPanel tableLayoutPanel1;
        private Label _labelResultInfo;
        private TableLayoutPanel _tableLayoutComponent;
        private Label _labelAxis;
        private Label _labelMechanism;
        private Label _labelComponent;
        private Label _labelAxisName;
        private Label _labelMechanismName;
        private Label _labelCompName;
        private DevComponents.DotNetBar.PanelEx _panelInertia;
        private TableLayoutPanel _tableLayoutPanelSec;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboAxisSep;
        private Label _labelSecondaryInertia;
        private Label _labelAxisSeparation;
        Label _labelSecondaryMass;
        Label _labelStartAngle;
        Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboSecInertia;
        Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboSecMass;
        Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboStartAngle;
        private Label _labelNote;
        private TableLayoutPanel _tableLayoutDetails;
        private Label _labelTotalInertia;
        private Label _labelMass;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboInertia;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboMass;

        /// <summary>
        /// The outer table splits the width 45/55. The left side holds the info line and the name
        /// labels; the right side is a rounded panel. Both value tables are docked Fill inside that
        /// panel and overlap, so only their Visible flags decide which one appears. Every value box
        /// and its text box are read-only with validation off.
        /// </summary>
        private void InitializeComponent()
        {
            this._tableLayoutResultView = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._labelResultInfo = new System.Windows.Forms.Label();
            this._tableLayoutComponent = new System.Windows.Forms.TableLayoutPanel();
            this._labelAxis = new System.Windows.Forms.Label();
            this._labelMechanism = new System.Windows.Forms.Label();
            this._labelComponent = new System.Windows.Forms.Label();
            this._labelAxisName = new System.Windows.Forms.Label();
            this._labelMechanismName = new System.Windows.Forms.Label();
            this._labelCompName = new System.Windows.Forms.Label();
            this._panelInertia = new DevComponents.DotNetBar.PanelEx();
            this._tableLayoutDetails = new System.Windows.Forms.TableLayoutPanel();
            this._labelTotalInertia = new System.Windows.Forms.Label();
            this._labelMass = new System.Windows.Forms.Label();
            this._editComboInertia = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._editComboMass = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._tableLayoutPanelSec = new System.Windows.Forms.TableLayoutPanel();
            this._editComboAxisSep = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._labelSecondaryInertia = new System.Windows.Forms.Label();
            this._labelAxisSeparation = new System.Windows.Forms.Label();
            this._labelNote = new System.Windows.Forms.Label();
            this._labelSecondaryMass = new System.Windows.Forms.Label();
            this._labelStartAngle = new System.Windows.Forms.Label();
            this._editComboSecInertia = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._editComboSecMass = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._editComboStartAngle = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._tableLayoutResultView.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this._tableLayoutComponent.SuspendLayout();
            this._panelInertia.SuspendLayout();
            this._tableLayoutDetails.SuspendLayout();
            this._tableLayoutPanelSec.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tableLayoutResultView
            // 
            this._tableLayoutResultView.ColumnCount = 2;
            this._tableLayoutResultView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this._tableLayoutResultView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this._tableLayoutResultView.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this._tableLayoutResultView.Controls.Add(this._panelInertia, 1, 0);
            this._tableLayoutResultView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutResultView.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutResultView.Name = "_tableLayoutResultView";
            this._tableLayoutResultView.RowCount = 1;
            this._tableLayoutResultView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutResultView.Size = new System.Drawing.Size(950, 95);
            this._tableLayoutResultView.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this._labelResultInfo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this._tableLayoutComponent, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.69231F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 67.30769F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(421, 89);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // _labelResultInfo
            // 
            this._labelResultInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelResultInfo.AutoSize = true;
            this._labelResultInfo.ForeColor = System.Drawing.Color.Black;
            this._labelResultInfo.Location = new System.Drawing.Point(3, 8);
            this._labelResultInfo.Name = "_labelResultInfo";
            this._labelResultInfo.Size = new System.Drawing.Size(415, 13);
            this._labelResultInfo.TabIndex = 0;
            this._labelResultInfo.Text = "Inertia corresponding to selected Model axis will be transfered to :";
            // 
            // _tableLayoutComponent
            // 
            this._tableLayoutComponent.ColumnCount = 4;
            this._tableLayoutComponent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this._tableLayoutComponent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.03846F));
            this._tableLayoutComponent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this._tableLayoutComponent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.96154F));
            this._tableLayoutComponent.Controls.Add(this._labelAxis, 0, 0);
            this._tableLayoutComponent.Controls.Add(this._labelMechanism, 0, 1);
            this._tableLayoutComponent.Controls.Add(this._labelComponent, 2, 0);
            this._tableLayoutComponent.Controls.Add(this._labelAxisName, 1, 0);
            this._tableLayoutComponent.Controls.Add(this._labelMechanismName, 1, 1);
            this._tableLayoutComponent.Controls.Add(this._labelCompName, 3, 0);
            this._tableLayoutComponent.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutComponent.Location = new System.Drawing.Point(3, 32);
            this._tableLayoutComponent.Name = "_tableLayoutComponent";
            this._tableLayoutComponent.RowCount = 2;
            this._tableLayoutComponent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutComponent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutComponent.Size = new System.Drawing.Size(415, 54);
            this._tableLayoutComponent.TabIndex = 1;
            // 
            // _labelAxis
            // 
            this._labelAxis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelAxis.AutoSize = true;
            this._labelAxis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelAxis.Location = new System.Drawing.Point(3, 7);
            this._labelAxis.Name = "_labelAxis";
            this._labelAxis.Size = new System.Drawing.Size(79, 13);
            this._labelAxis.TabIndex = 0;
            this._labelAxis.Text = "Axis :";
            this._labelAxis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelMechanism
            // 
            this._labelMechanism.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelMechanism.AutoSize = true;
            this._labelMechanism.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelMechanism.Location = new System.Drawing.Point(3, 34);
            this._labelMechanism.Name = "_labelMechanism";
            this._labelMechanism.Size = new System.Drawing.Size(79, 13);
            this._labelMechanism.TabIndex = 1;
            this._labelMechanism.Text = "Mechanism :";
            this._labelMechanism.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelComponent
            // 
            this._labelComponent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelComponent.AutoSize = true;
            this._labelComponent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelComponent.Location = new System.Drawing.Point(207, 7);
            this._labelComponent.Name = "_labelComponent";
            this._labelComponent.Size = new System.Drawing.Size(81, 13);
            this._labelComponent.TabIndex = 2;
            this._labelComponent.Text = "Component :";
            this._labelComponent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelAxisName
            // 
            this._labelAxisName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelAxisName.AutoSize = true;
            this._labelAxisName.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelAxisName.Location = new System.Drawing.Point(88, 7);
            this._labelAxisName.Name = "_labelAxisName";
            this._labelAxisName.Size = new System.Drawing.Size(113, 13);
            this._labelAxisName.TabIndex = 3;
            this._labelAxisName.Text = "Axis Name";
            // 
            // _labelMechanismName
            // 
            this._labelMechanismName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelMechanismName.AutoSize = true;
            this._tableLayoutComponent.SetColumnSpan(this._labelMechanismName, 2);
            this._labelMechanismName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._labelMechanismName.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMechanismName.Location = new System.Drawing.Point(88, 34);
            this._labelMechanismName.Name = "_labelMechanismName";
            this._labelMechanismName.Size = new System.Drawing.Size(200, 13);
            this._labelMechanismName.TabIndex = 4;
            this._labelMechanismName.Text = "Mechanism Name";
            // 
            // _labelCompName
            // 
            this._labelCompName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelCompName.AutoSize = true;
            this._labelCompName.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelCompName.Location = new System.Drawing.Point(294, 7);
            this._labelCompName.Name = "_labelCompName";
            this._labelCompName.Size = new System.Drawing.Size(118, 13);
            this._labelCompName.TabIndex = 5;
            this._labelCompName.Text = "Comp Name";
            // 
            // _panelInertia
            // 
            this._panelInertia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._panelInertia.CanvasColor = System.Drawing.SystemColors.Control;
            this._panelInertia.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this._panelInertia.Controls.Add(this._tableLayoutDetails);
            this._panelInertia.Controls.Add(this._tableLayoutPanelSec);
            this._panelInertia.Location = new System.Drawing.Point(457, 13);
            this._panelInertia.Margin = new System.Windows.Forms.Padding(30, 1, 10, 2);
            this._panelInertia.Name = "_panelInertia";
            this._panelInertia.Size = new System.Drawing.Size(483, 68);
            this._panelInertia.Style.Alignment = System.Drawing.StringAlignment.Center;
            this._panelInertia.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this._panelInertia.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this._panelInertia.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this._panelInertia.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this._panelInertia.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this._panelInertia.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this._panelInertia.Style.GradientAngle = 90;
            this._panelInertia.TabIndex = 2;
            this._panelInertia.Text = "panelEx1";
            // 
            // _tableLayoutDetails
            // 
            this._tableLayoutDetails.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutDetails.ColumnCount = 4;
            this._tableLayoutDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this._tableLayoutDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this._tableLayoutDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutDetails.Controls.Add(this._labelTotalInertia, 0, 0);
            this._tableLayoutDetails.Controls.Add(this._labelMass, 2, 0);
            this._tableLayoutDetails.Controls.Add(this._editComboInertia, 1, 0);
            this._tableLayoutDetails.Controls.Add(this._editComboMass, 3, 0);
            this._tableLayoutDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutDetails.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutDetails.Margin = new System.Windows.Forms.Padding(20, 3, 10, 3);
            this._tableLayoutDetails.Name = "_tableLayoutDetails";
            this._tableLayoutDetails.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this._tableLayoutDetails.RowCount = 1;
            this._tableLayoutDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutDetails.Size = new System.Drawing.Size(483, 68);
            this._tableLayoutDetails.TabIndex = 8;
            // 
            // _labelTotalInertia
            // 
            this._labelTotalInertia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelTotalInertia.AutoSize = true;
            this._labelTotalInertia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelTotalInertia.Location = new System.Drawing.Point(13, 27);
            this._labelTotalInertia.Name = "_labelTotalInertia";
            this._labelTotalInertia.Size = new System.Drawing.Size(84, 13);
            this._labelTotalInertia.TabIndex = 0;
            this._labelTotalInertia.Text = "Total Inertia :";
            this._labelTotalInertia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelMass
            // 
            this._labelMass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelMass.AutoSize = true;
            this._labelMass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelMass.Location = new System.Drawing.Point(269, 27);
            this._labelMass.Name = "_labelMass";
            this._labelMass.Size = new System.Drawing.Size(45, 13);
            this._labelMass.TabIndex = 1;
            this._labelMass.Text = "Mass :";
            this._labelMass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _editComboInertia
            // 
            this._editComboInertia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboInertia.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboInertia.BackColor = System.Drawing.Color.Transparent;
            this._editComboInertia.Location = new System.Drawing.Point(100, 23);
            this._editComboInertia.Margin = new System.Windows.Forms.Padding(0);
            this._editComboInertia.Name = "_editComboInertia";
            this._editComboInertia.ReadOnly = true;
            this._editComboInertia.ReadOnlyColor = System.Drawing.Color.Gainsboro;
            this._editComboInertia.Size = new System.Drawing.Size(166, 22);
            this._editComboInertia.TabIndex = 2;
            // 
            // _editComboInertia.TextBox
            // 
            this._editComboInertia.TextBox.BackColor = System.Drawing.Color.Gainsboro;
            this._editComboInertia.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboInertia.TextBox.DoubleMaxValue = 1.7976931348623157E+308D;
            this._editComboInertia.TextBox.DoubleMinValue = -1.7976931348623157E+308D;
            this._editComboInertia.TextBox.ErrorProvider = null;
            this._editComboInertia.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboInertia.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboInertia.TextBox.IntMaxValue = 2147483647;
            this._editComboInertia.TextBox.IntMinValue = -2147483648;
            this._editComboInertia.TextBox.IsZeroAllowed = true;
            this._editComboInertia.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboInertia.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboInertia.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboInertia.TextBox.Name = "_textBoxValue";
            this._editComboInertia.TextBox.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.NONE;
            this._editComboInertia.TextBox.ReadOnly = true;
            this._editComboInertia.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboInertia.TextBox.Size = new System.Drawing.Size(107, 20);
            this._editComboInertia.TextBox.TabIndex = 0;
            this._editComboInertia.TextBox.ValidationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode.NONE;
            this._editComboInertia.TextBoxBackColor = System.Drawing.Color.Gainsboro;
            this._editComboInertia.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboInertia.WidthPercentageTextBox = 65F;
            // 
            // _editComboMass
            // 
            this._editComboMass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboMass.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboMass.BackColor = System.Drawing.Color.Transparent;
            this._editComboMass.Location = new System.Drawing.Point(317, 23);
            this._editComboMass.Margin = new System.Windows.Forms.Padding(0);
            this._editComboMass.Name = "_editComboMass";
            this._editComboMass.ReadOnly = true;
            this._editComboMass.ReadOnlyColor = System.Drawing.Color.Gainsboro;
            this._editComboMass.Size = new System.Drawing.Size(166, 22);
            this._editComboMass.TabIndex = 3;
            // 
            // _editComboMass.TextBox
            // 
            this._editComboMass.TextBox.BackColor = System.Drawing.Color.Gainsboro;
            this._editComboMass.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboMass.TextBox.DoubleMaxValue = 1.7976931348623157E+308D;
            this._editComboMass.TextBox.DoubleMinValue = -1.7976931348623157E+308D;
            this._editComboMass.TextBox.ErrorProvider = null;
            this._editComboMass.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboMass.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboMass.TextBox.IntMaxValue = 2147483647;
            this._editComboMass.TextBox.IntMinValue = -2147483648;
            this._editComboMass.TextBox.IsZeroAllowed = true;
            this._editComboMass.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboMass.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboMass.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboMass.TextBox.Name = "_textBoxValue";
            this._editComboMass.TextBox.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.NONE;
            this._editComboMass.TextBox.ReadOnly = true;
            this._editComboMass.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboMass.TextBox.Size = new System.Drawing.Size(107, 20);
            this._editComboMass.TextBox.TabIndex = 0;
            this._editComboMass.TextBox.ValidationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode.NONE;
            this._editComboMass.TextBoxBackColor = System.Drawing.Color.Gainsboro;
            this._editComboMass.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboMass.WidthPercentageTextBox = 65F;
            // 
            // _tableLayoutPanelSec
            // 
            this._tableLayoutPanelSec.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutPanelSec.ColumnCount = 4;
            this._tableLayoutPanelSec.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.1026F));
            this._tableLayoutPanelSec.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.53899F));
            this._tableLayoutPanelSec.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.25581F));
            this._tableLayoutPanelSec.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.1026F));
            this._tableLayoutPanelSec.Controls.Add(this._editComboAxisSep, 1, 1);
            this._tableLayoutPanelSec.Controls.Add(this._labelSecondaryInertia, 0, 0);
            this._tableLayoutPanelSec.Controls.Add(this._labelAxisSeparation, 0, 1);
            this._tableLayoutPanelSec.Controls.Add(this._labelNote, 0, 2);
            this._tableLayoutPanelSec.Controls.Add(this._labelSecondaryMass, 2, 0);
            this._tableLayoutPanelSec.Controls.Add(this._labelStartAngle, 2, 1);
            this._tableLayoutPanelSec.Controls.Add(this._editComboSecInertia, 1, 0);
            this._tableLayoutPanelSec.Controls.Add(this._editComboSecMass, 3, 0);
            this._tableLayoutPanelSec.Controls.Add(this._editComboStartAngle, 3, 1);
            this._tableLayoutPanelSec.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelSec.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanelSec.Margin = new System.Windows.Forms.Padding(0);
            this._tableLayoutPanelSec.Name = "_tableLayoutPanelSec";
            this._tableLayoutPanelSec.Padding = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this._tableLayoutPanelSec.RowCount = 3;
            this._tableLayoutPanelSec.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanelSec.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanelSec.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this._tableLayoutPanelSec.Size = new System.Drawing.Size(483, 68);
            this._tableLayoutPanelSec.TabIndex = 2;
            // 
            // _editComboAxisSep
            // 
            this._editComboAxisSep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboAxisSep.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboAxisSep.BackColor = System.Drawing.Color.Transparent;
            this._editComboAxisSep.Location = new System.Drawing.Point(122, 28);
            this._editComboAxisSep.Margin = new System.Windows.Forms.Padding(0);
            this._editComboAxisSep.Name = "_editComboAxisSep";
            this._editComboAxisSep.ReadOnly = true;
            this._editComboAxisSep.ReadOnlyColor = System.Drawing.Color.Gainsboro;
            this._editComboAxisSep.Size = new System.Drawing.Size(126, 21);
            this._editComboAxisSep.TabIndex = 8;
            // 
            // _editComboAxisSep.TextBox
            // 
            this._editComboAxisSep.TextBox.BackColor = System.Drawing.Color.Gainsboro;
            this._editComboAxisSep.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboAxisSep.TextBox.DoubleMaxValue = 1.7976931348623157E+308D;
            this._editComboAxisSep.TextBox.DoubleMinValue = -1.7976931348623157E+308D;
            this._editComboAxisSep.TextBox.ErrorProvider = null;
            this._editComboAxisSep.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboAxisSep.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboAxisSep.TextBox.IntMaxValue = 2147483647;
            this._editComboAxisSep.TextBox.IntMinValue = -2147483648;
            this._editComboAxisSep.TextBox.IsZeroAllowed = true;
            this._editComboAxisSep.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboAxisSep.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboAxisSep.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboAxisSep.TextBox.Name = "_textBoxValue";
            this._editComboAxisSep.TextBox.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.NONE;
            this._editComboAxisSep.TextBox.ReadOnly = true;
            this._editComboAxisSep.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboAxisSep.TextBox.Size = new System.Drawing.Size(63, 20);
            this._editComboAxisSep.TextBox.TabIndex = 0;
            this._editComboAxisSep.TextBox.ValidationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode.NONE;
            this._editComboAxisSep.TextBoxBackColor = System.Drawing.Color.Gainsboro;
            this._editComboAxisSep.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboAxisSep.WidthPercentageTextBox = 50F;
            // 
            // _labelSecondaryInertia
            // 
            this._labelSecondaryInertia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelSecondaryInertia.AutoSize = true;
            this._labelSecondaryInertia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelSecondaryInertia.Location = new System.Drawing.Point(6, 4);
            this._labelSecondaryInertia.Name = "_labelSecondaryInertia";
            this._labelSecondaryInertia.Size = new System.Drawing.Size(113, 23);
            this._labelSecondaryInertia.TabIndex = 1;
            this._labelSecondaryInertia.Text = "Secondary Inertia :";
            this._labelSecondaryInertia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelAxisSeparation
            // 
            this._labelAxisSeparation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelAxisSeparation.AutoSize = true;
            this._labelAxisSeparation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelAxisSeparation.Location = new System.Drawing.Point(6, 32);
            this._labelAxisSeparation.Name = "_labelAxisSeparation";
            this._labelAxisSeparation.Size = new System.Drawing.Size(113, 13);
            this._labelAxisSeparation.TabIndex = 2;
            this._labelAxisSeparation.Text = "Axis Separation :";
            this._labelAxisSeparation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelNote
            // 
            this._labelNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelNote.AutoSize = true;
            this._tableLayoutPanelSec.SetColumnSpan(this._labelNote, 4);
            this._labelNote.Location = new System.Drawing.Point(6, 52);
            this._labelNote.Name = "_labelNote";
            this._labelNote.Size = new System.Drawing.Size(471, 13);
            this._labelNote.TabIndex = 8;
            this._labelNote.Text = "*Enter Start Angle as Position in Start Condition in the Profile Editor to get co" +
                "rrect effect of gravity.";
            this._labelNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelSecondaryMass
            // 
            this._labelSecondaryMass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelSecondaryMass.AutoSize = true;
            this._labelSecondaryMass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelSecondaryMass.Location = new System.Drawing.Point(251, 4);
            this._labelSecondaryMass.Name = "_labelSecondaryMass";
            this._labelSecondaryMass.Size = new System.Drawing.Size(104, 23);
            this._labelSecondaryMass.TabIndex = 3;
            this._labelSecondaryMass.Text = "Secondary Mass :";
            this._labelSecondaryMass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelStartAngle
            // 
            this._labelStartAngle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._labelStartAngle.AutoSize = true;
            this._labelStartAngle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelStartAngle.Location = new System.Drawing.Point(251, 32);
            this._labelStartAngle.Name = "_labelStartAngle";
            this._labelStartAngle.Size = new System.Drawing.Size(104, 13);
            this._labelStartAngle.TabIndex = 4;
            this._labelStartAngle.Text = "*Start Angle :";
            this._labelStartAngle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _editComboSecInertia
            // 
            this._editComboSecInertia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboSecInertia.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboSecInertia.BackColor = System.Drawing.Color.Transparent;
            this._editComboSecInertia.Location = new System.Drawing.Point(122, 4);
            this._editComboSecInertia.Margin = new System.Windows.Forms.Padding(0);
            this._editComboSecInertia.Name = "_editComboSecInertia";
            this._editComboSecInertia.ReadOnly = true;
            this._editComboSecInertia.ReadOnlyColor = System.Drawing.Color.Gainsboro;
            this._editComboSecInertia.Size = new System.Drawing.Size(126, 22);
            this._editComboSecInertia.TabIndex = 5;
            // 
            // _editComboSecInertia.TextBox
            // 
            this._editComboSecInertia.TextBox.BackColor = System.Drawing.Color.Gainsboro;
            this._editComboSecInertia.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboSecInertia.TextBox.DoubleMaxValue = 1.7976931348623157E+308D;
            this._editComboSecInertia.TextBox.DoubleMinValue = -1.7976931348623157E+308D;
            this._editComboSecInertia.TextBox.ErrorProvider = null;
            this._editComboSecInertia.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboSecInertia.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboSecInertia.TextBox.IntMaxValue = 2147483647;
            this._editComboSecInertia.TextBox.IntMinValue = -2147483648;
            this._editComboSecInertia.TextBox.IsZeroAllowed = true;
            this._editComboSecInertia.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboSecInertia.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboSecInertia.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboSecInertia.TextBox.Name = "_textBoxValue";
            this._editComboSecInertia.TextBox.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.NONE;
            this._editComboSecInertia.TextBox.ReadOnly = true;
            this._editComboSecInertia.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboSecInertia.TextBox.Size = new System.Drawing.Size(63, 20);
            this._editComboSecInertia.TextBox.TabIndex = 0;
            this._editComboSecInertia.TextBox.ValidationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode.NONE;
            this._editComboSecInertia.TextBoxBackColor = System.Drawing.Color.Gainsboro;
            this._editComboSecInertia.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboSecInertia.WidthPercentageTextBox = 50F;
            // 
            // _editComboSecMass
            // 
            this._editComboSecMass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboSecMass.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboSecMass.BackColor = System.Drawing.Color.Transparent;
            this._editComboSecMass.Location = new System.Drawing.Point(358, 4);
            this._editComboSecMass.Margin = new System.Windows.Forms.Padding(0);
            this._editComboSecMass.Name = "_editComboSecMass";
            this._editComboSecMass.ReadOnly = true;
            this._editComboSecMass.ReadOnlyColor = System.Drawing.Color.Gainsboro;
            this._editComboSecMass.Size = new System.Drawing.Size(122, 22);
            this._editComboSecMass.TabIndex = 6;
            // 
            // _editComboSecMass.TextBox
            // 
            this._editComboSecMass.TextBox.BackColor = System.Drawing.Color.Gainsboro;
            this._editComboSecMass.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboSecMass.TextBox.DoubleMaxValue = 1.7976931348623157E+308D;
            this._editComboSecMass.TextBox.DoubleMinValue = -1.7976931348623157E+308D;
            this._editComboSecMass.TextBox.ErrorProvider = null;
            this._editComboSecMass.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboSecMass.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboSecMass.TextBox.IntMaxValue = 2147483647;
            this._editComboSecMass.TextBox.IntMinValue = -2147483648;
            this._editComboSecMass.TextBox.IsZeroAllowed = true;
            this._editComboSecMass.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboSecMass.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboSecMass.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboSecMass.TextBox.Name = "_textBoxValue";
            this._editComboSecMass.TextBox.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.NONE;
            this._editComboSecMass.TextBox.ReadOnly = true;
            this._editComboSecMass.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboSecMass.TextBox.Size = new System.Drawing.Size(61, 20);
            this._editComboSecMass.TextBox.TabIndex = 0;
            this._editComboSecMass.TextBox.ValidationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode.NONE;
            this._editComboSecMass.TextBoxBackColor = System.Drawing.Color.Gainsboro;
            this._editComboSecMass.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboSecMass.WidthPercentageTextBox = 50F;
            // 
            // _editComboStartAngle
            // 
            this._editComboStartAngle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._editComboStartAngle.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this._editComboStartAngle.BackColor = System.Drawing.Color.Transparent;
            this._editComboStartAngle.Location = new System.Drawing.Point(358, 27);
            this._editComboStartAngle.Margin = new System.Windows.Forms.Padding(0);
            this._editComboStartAngle.Name = "_editComboStartAngle";
            this._editComboStartAngle.ReadOnly = true;
            this._editComboStartAngle.ReadOnlyColor = System.Drawing.Color.Gainsboro;
            this._editComboStartAngle.Size = new System.Drawing.Size(122, 22);
            this._editComboStartAngle.TabIndex = 7;
            // 
            // _editComboStartAngle.TextBox
            // 
            this._editComboStartAngle.TextBox.BackColor = System.Drawing.Color.Gainsboro;
            this._editComboStartAngle.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._editComboStartAngle.TextBox.DoubleMaxValue = 1.7976931348623157E+308D;
            this._editComboStartAngle.TextBox.DoubleMinValue = -1.7976931348623157E+308D;
            this._editComboStartAngle.TextBox.ErrorProvider = null;
            this._editComboStartAngle.TextBox.FocusHighlightColor = System.Drawing.Color.White;
            this._editComboStartAngle.TextBox.FocusHighlightTextColor = System.Drawing.Color.Black;
            this._editComboStartAngle.TextBox.IntMaxValue = 2147483647;
            this._editComboStartAngle.TextBox.IntMinValue = -2147483648;
            this._editComboStartAngle.TextBox.IsZeroAllowed = true;
            this._editComboStartAngle.TextBox.Location = new System.Drawing.Point(0, 0);
            this._editComboStartAngle.TextBox.Margin = new System.Windows.Forms.Padding(0);
            this._editComboStartAngle.TextBox.MinimumSize = new System.Drawing.Size(4, 20);
            this._editComboStartAngle.TextBox.Name = "_textBoxValue";
            this._editComboStartAngle.TextBox.OperationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.OperationMode.NONE;
            this._editComboStartAngle.TextBox.ReadOnly = true;
            this._editComboStartAngle.TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._editComboStartAngle.TextBox.Size = new System.Drawing.Size(61, 20);
            this._editComboStartAngle.TextBox.TabIndex = 0;
            this._editComboStartAngle.TextBox.ValidationMode = Sellaro.MotionAnalyzer.NumericTextBoxLibrary.ValidationMode.NONE;
            this._editComboStartAngle.TextBoxBackColor = System.Drawing.Color.Gainsboro;
            this._editComboStartAngle.TextBoxBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._editComboStartAngle.WidthPercentageTextBox = 50F;
            // 
            // ResultView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(950, 50);
            this.BackColor = System.Drawing.Color.LightGray;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this._tableLayoutResultView);
            this.Name = "ResultView";
            this.Size = new System.Drawing.Size(814, 95);
            this._tableLayoutResultView.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this._tableLayoutComponent.ResumeLayout(false);
            this._tableLayoutComponent.PerformLayout();
            this._panelInertia.ResumeLayout(false);
            this._tableLayoutDetails.ResumeLayout(false);
            this._tableLayoutDetails.PerformLayout();
            this._tableLayoutPanelSec.ResumeLayout(false);
            this._tableLayoutPanelSec.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
