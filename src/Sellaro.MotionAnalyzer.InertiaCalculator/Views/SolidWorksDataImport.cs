/*
 * Windows Forms dialog that reads mass and inertia data from a SolidWorks part or assembly through
 * late-bound COM calls and shows it in unit-aware edit fields. When the form is first shown, it
 * checks for a running SolidWorks process and either reopens the file held in FilePath or offers
 * the document that is already active. The Load / Change button instead opens a chosen file
 * through its shell association. Each load path connects only when no application object is held,
 * waits for an active document in GetActiveDocument, then calls GetModelProperties, which fills
 * the fields and calls ExtractModelImage for the preview. The two COM object fields are shared
 * across these steps and reused by Refresh, and callers read the results through the Parameter
 * properties and the selected-axis string.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Sellaro.MotionAnalyzer.InertiaCalculator;
using Sellaro.MotionAnalyzer.NumericTextBoxLibrary;
using Sellaro.MotionAnalyzer.Parameters;
using DevComponents.DotNetBar;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    public class SolidWorksDataImport : Office2007Form
    {
        /// <summary>
        /// Integer values follow declaration order: swDocNONE is 0, swDocPART 1, swDocASSEMBLY 2,
        /// swDocDRAWING 3 and swDocSDM 4. Only the part and assembly values are tested, in
        /// GetModelProperties.
        /// </summary>
        private enum swDocumentTypes_e
        {
            swDocNONE,
            swDocPART,
            swDocASSEMBLY,
            swDocDRAWING,
            swDocSDM
        }

        private IContainer components;
        private TableLayoutPanel _tableLayoutPanelMain;
        private TableLayoutPanel _tableLayoutPanelModelPreview;
        private TableLayoutPanel _tableLayoutPanelModelLoadChange;
        private Label _labelSWModelText;
        private Label _labelFileLocText;
        private Label _labelModelTypeText;
        private Label _labelModelName;
        private Label _labelFileLocation;
        private Label _labelModelType;
        private ButtonX _buttonLoad;
        private ButtonX _buttonRefresh;
        private Label _labelLoadChangeText;
        private Label _labelRefreshText;
        private TableLayoutPanel _tableLayoutPanelOkApplyCancel;
        private ButtonX _buttonOK;
        private ButtonX _buttonCancel;
        private GroupBox _groupBoxModelProperties;
        private TableLayoutPanel _tableLayoutPanelModelProperties;
        private TableLayoutPanel _tableLayoutPanelGenMassProp;
        private Label _labelDensityText;
        private Label _labelMassText;
        private Label _labelVolumeText;
        private Label _labelSurfaceArea;
        private Label _labelCOMxText;
        private Label _labelCOMyText;
        private Label _labelCOMzText;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboDensity;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboMass;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboVolume;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboSurfaceArea;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboCOMx;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboCOMy;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboCOMz;
        private TableLayoutPanel _tableLayoutPanelInertiaDetails;
        private Label _labelInertiaDetailsText;
        private Label _labelSelectAxisText;
        private Label _labelPrincipalAxesText;
        private Label _labelPrincipalMomentsText;
        private RadioButton _radioButtonAxisX;
        private RadioButton _radioButtonAxisY;
        private RadioButton _radioButtonAxisZ;
        private Label _labelIxText;
        private Label _labelIyText;
        private Label _labelIzText;
        private Label _labelIx;
        private Label _labelIy;
        private Label _labelIz;
        private Label _labelPxText;
        private Label _labelPyText;
        private Label _labelPzText;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboPx;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboPy;
        private Sellaro.MotionAnalyzer.EditComboControl.EditComboControl _editComboPz;
        private Panel _panelImagePreview;

        /// <summary>
        /// Path of the last model read. It is empty until a model is read or a caller sets
        /// FilePath, and a non-empty value makes the Shown handler reopen that file.
        /// </summary>
        private string _filePath = string.Empty;
        /// <summary>
        /// Late-bound application object, used only through reflection. It is null until
        /// ConnectToSolidWorksInstance succeeds, and load paths reuse it when it is non-null.
        /// </summary>
        private object _solidWorksObject;
        /// <summary>
        /// Active document of that application. GetActiveDocument sets it, and GetModelProperties
        /// and ExtractModelImage read it. Refresh acts only when both COM fields are non-null.
        /// </summary>
        private object _activeDocObject;

        public SolidWorksDataImport()
        {
            // The edit controls are created here, so this call must come before any
            // InitializeParameter call below.
            this.InitializeComponent();
            CloseVisible = false;
            // All fields start at zero until a model is read. The three centre-of-mass fields
            // share the LINEAR_DISTANCE unit type, and the three principal moments share INERTIA.
            _editComboCOMx.InitializeParameter(0.0, UnitConst.LINEAR_DISTANCE, UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboCOMy.InitializeParameter(0.0, UnitConst.LINEAR_DISTANCE, UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboCOMz.InitializeParameter(0.0, UnitConst.LINEAR_DISTANCE, UnitData.GetEntity(UnitConst.LINEAR_DISTANCE).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboDensity.InitializeParameter(0.0, UnitConst.DENSITY, UnitData.GetEntity(UnitConst.DENSITY).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboMass.InitializeParameter(0.0, UnitConst.MASS, UnitData.GetEntity(UnitConst.MASS).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboVolume.InitializeParameter(0.0, UnitConst.VOLUME, UnitData.GetEntity(UnitConst.VOLUME).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboSurfaceArea.InitializeParameter(0.0, UnitConst.AREA, UnitData.GetEntity(UnitConst.AREA).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboPx.InitializeParameter(0.0, UnitConst.INERTIA, UnitData.GetEntity(UnitConst.INERTIA).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboPy.InitializeParameter(0.0, UnitConst.INERTIA, UnitData.GetEntity(UnitConst.INERTIA).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            _editComboPz.InitializeParameter(0.0, UnitConst.INERTIA, UnitData.GetEntity(UnitConst.INERTIA).GetDefaultUnitID(UnitConst.USER_DEFAULT));
            // Replaces the designer's English captions with strings from the resource managers, so
            // it must run after InitializeComponent has set those captions.
            this.SetUIText();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a three-row layout: model info and preview, the property fields, then OK and
        /// Cancel. Z Axis starts checked and Refresh starts disabled. Shown is wired to start the
        /// SolidWorks connection, and FormClosing is wired to delete the temporary bitmap.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SolidWorksDataImport));
            this._tableLayoutPanelMain = new TableLayoutPanel();
            this._tableLayoutPanelModelPreview = new TableLayoutPanel();
            this._tableLayoutPanelModelLoadChange = new TableLayoutPanel();
            this._labelSWModelText = new Label();
            this._labelFileLocText = new Label();
            this._labelModelTypeText = new Label();
            this._labelModelName = new Label();
            this._labelFileLocation = new Label();
            this._labelModelType = new Label();
            this._buttonLoad = new ButtonX();
            this._buttonRefresh = new ButtonX();
            this._labelLoadChangeText = new Label();
            this._labelRefreshText = new Label();
            this._panelImagePreview = new Panel();
            this._tableLayoutPanelOkApplyCancel = new TableLayoutPanel();
            this._buttonCancel = new ButtonX();
            this._buttonOK = new ButtonX();
            this._groupBoxModelProperties = new GroupBox();
            this._tableLayoutPanelModelProperties = new TableLayoutPanel();
            this._tableLayoutPanelGenMassProp = new TableLayoutPanel();
            this._labelDensityText = new Label();
            this._labelMassText = new Label();
            this._labelVolumeText = new Label();
            this._labelSurfaceArea = new Label();
            this._labelCOMxText = new Label();
            this._labelCOMyText = new Label();
            this._labelCOMzText = new Label();
            this._editComboDensity = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._editComboMass = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._editComboVolume = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._editComboSurfaceArea = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._editComboCOMx = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._editComboCOMy = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._editComboCOMz = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._tableLayoutPanelInertiaDetails = new TableLayoutPanel();
            this._labelInertiaDetailsText = new Label();
            this._labelSelectAxisText = new Label();
            this._labelPrincipalAxesText = new Label();
            this._labelPrincipalMomentsText = new Label();
            this._radioButtonAxisY = new RadioButton();
            this._radioButtonAxisZ = new RadioButton();
            this._labelIxText = new Label();
            this._labelIyText = new Label();
            this._labelIzText = new Label();
            this._labelIx = new Label();
            this._labelIy = new Label();
            this._labelIz = new Label();
            this._labelPxText = new Label();
            this._labelPyText = new Label();
            this._labelPzText = new Label();
            this._editComboPx = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._editComboPy = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._editComboPz = new Sellaro.MotionAnalyzer.EditComboControl.EditComboControl();
            this._radioButtonAxisX = new RadioButton();
            this._tableLayoutPanelMain.SuspendLayout();
            this._tableLayoutPanelModelPreview.SuspendLayout();
            this._tableLayoutPanelModelLoadChange.SuspendLayout();
            this._tableLayoutPanelOkApplyCancel.SuspendLayout();
            this._groupBoxModelProperties.SuspendLayout();
            this._tableLayoutPanelModelProperties.SuspendLayout();
            this._tableLayoutPanelGenMassProp.SuspendLayout();
            this._tableLayoutPanelInertiaDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tableLayoutPanelMain
            // 
            this._tableLayoutPanelMain.AutoScroll = true;
            this._tableLayoutPanelMain.AutoScrollMinSize = new Size(549, 550);
            this._tableLayoutPanelMain.ColumnCount = 1;
            this._tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this._tableLayoutPanelMain.Controls.Add(this._tableLayoutPanelModelPreview, 0, 0);
            this._tableLayoutPanelMain.Controls.Add(this._tableLayoutPanelOkApplyCancel, 0, 2);
            this._tableLayoutPanelMain.Controls.Add(this._groupBoxModelProperties, 0, 1);
            this._tableLayoutPanelMain.Dock = DockStyle.Fill;
            this._tableLayoutPanelMain.Location = new Point(0, 0);
            this._tableLayoutPanelMain.Name = "_tableLayoutPanelMain";
            this._tableLayoutPanelMain.RowCount = 3;
            this._tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 36.38095F));
            this._tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 57.33333F));
            this._tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 6F));
            this._tableLayoutPanelMain.Size = new Size(549, 550);
            this._tableLayoutPanelMain.TabIndex = 0;
            // 
            // _tableLayoutPanelModelPreview
            // 
            this._tableLayoutPanelModelPreview.ColumnCount = 2;
            this._tableLayoutPanelModelPreview.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this._tableLayoutPanelModelPreview.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this._tableLayoutPanelModelPreview.Controls.Add(this._tableLayoutPanelModelLoadChange, 0, 0);
            this._tableLayoutPanelModelPreview.Controls.Add(this._panelImagePreview, 1, 0);
            this._tableLayoutPanelModelPreview.Dock = DockStyle.Fill;
            this._tableLayoutPanelModelPreview.Location = new Point(3, 3);
            this._tableLayoutPanelModelPreview.Name = "_tableLayoutPanelModelPreview";
            this._tableLayoutPanelModelPreview.RowCount = 1;
            this._tableLayoutPanelModelPreview.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this._tableLayoutPanelModelPreview.Size = new Size(543, 194);
            this._tableLayoutPanelModelPreview.TabIndex = 0;
            // 
            // _tableLayoutPanelModelLoadChange
            // 
            this._tableLayoutPanelModelLoadChange.ColumnCount = 2;
            this._tableLayoutPanelModelLoadChange.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 41.17647F));
            this._tableLayoutPanelModelLoadChange.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 58.82353F));
            this._tableLayoutPanelModelLoadChange.Controls.Add(this._labelSWModelText, 0, 0);
            this._tableLayoutPanelModelLoadChange.Controls.Add(this._labelFileLocText, 0, 1);
            this._tableLayoutPanelModelLoadChange.Controls.Add(this._labelModelTypeText, 0, 2);
            this._tableLayoutPanelModelLoadChange.Controls.Add(this._labelModelName, 1, 0);
            this._tableLayoutPanelModelLoadChange.Controls.Add(this._labelFileLocation, 1, 1);
            this._tableLayoutPanelModelLoadChange.Controls.Add(this._labelModelType, 1, 2);
            this._tableLayoutPanelModelLoadChange.Controls.Add(this._buttonLoad, 0, 3);
            this._tableLayoutPanelModelLoadChange.Controls.Add(this._buttonRefresh, 1, 3);
            this._tableLayoutPanelModelLoadChange.Controls.Add(this._labelLoadChangeText, 0, 4);
            this._tableLayoutPanelModelLoadChange.Controls.Add(this._labelRefreshText, 0, 5);
            this._tableLayoutPanelModelLoadChange.Dock = DockStyle.Fill;
            this._tableLayoutPanelModelLoadChange.Location = new Point(3, 3);
            this._tableLayoutPanelModelLoadChange.Name = "_tableLayoutPanelModelLoadChange";
            this._tableLayoutPanelModelLoadChange.RowCount = 6;
            this._tableLayoutPanelModelLoadChange.RowStyles.Add(new RowStyle(SizeType.Percent, 21.58458F));
            this._tableLayoutPanelModelLoadChange.RowStyles.Add(new RowStyle(SizeType.Percent, 21.58457F));
            this._tableLayoutPanelModelLoadChange.RowStyles.Add(new RowStyle(SizeType.Percent, 21.58457F));
            this._tableLayoutPanelModelLoadChange.RowStyles.Add(new RowStyle(SizeType.Percent, 14.62634F));
            this._tableLayoutPanelModelLoadChange.RowStyles.Add(new RowStyle(SizeType.Percent, 10.30997F));
            this._tableLayoutPanelModelLoadChange.RowStyles.Add(new RowStyle(SizeType.Percent, 10.30997F));
            this._tableLayoutPanelModelLoadChange.Size = new Size(265, 188);
            this._tableLayoutPanelModelLoadChange.TabIndex = 0;
            // 
            // _labelSWModelText
            // 
            this._labelSWModelText.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._labelSWModelText.AutoSize = true;
            this._labelSWModelText.Location = new Point(3, 13);
            this._labelSWModelText.Name = "_labelSWModelText";
            this._labelSWModelText.Size = new Size(103, 13);
            this._labelSWModelText.TabIndex = 0;
            this._labelSWModelText.Text = "SolidWorks Model :";
            // 
            // _labelFileLocText
            // 
            this._labelFileLocText.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._labelFileLocText.AutoSize = true;
            this._labelFileLocText.Location = new Point(3, 53);
            this._labelFileLocText.Name = "_labelFileLocText";
            this._labelFileLocText.Size = new Size(103, 13);
            this._labelFileLocText.TabIndex = 1;
            this._labelFileLocText.Text = "File Location :";
            // 
            // _labelModelTypeText
            // 
            this._labelModelTypeText.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._labelModelTypeText.AutoSize = true;
            this._labelModelTypeText.Location = new Point(3, 93);
            this._labelModelTypeText.Name = "_labelModelTypeText";
            this._labelModelTypeText.Size = new Size(103, 13);
            this._labelModelTypeText.TabIndex = 2;
            this._labelModelTypeText.Text = "Model Type :";
            // 
            // _labelModelName
            // 
            this._labelModelName.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._labelModelName.AutoSize = true;
            this._labelModelName.Location = new Point(112, 13);
            this._labelModelName.Name = "_labelModelName";
            this._labelModelName.Size = new Size(150, 13);
            this._labelModelName.TabIndex = 3;
            this._labelModelName.Text = "None";
            // 
            // _labelFileLocation
            // 
            this._labelFileLocation.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._labelFileLocation.AutoSize = true;
            this._labelFileLocation.Location = new Point(112, 53);
            this._labelFileLocation.Name = "_labelFileLocation";
            this._labelFileLocation.Size = new Size(150, 13);
            this._labelFileLocation.TabIndex = 4;
            this._labelFileLocation.Text = "None";
            // 
            // _labelModelType
            // 
            this._labelModelType.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._labelModelType.AutoSize = true;
            this._labelModelType.Location = new Point(112, 93);
            this._labelModelType.Name = "_labelModelType";
            this._labelModelType.Size = new Size(150, 13);
            this._labelModelType.TabIndex = 5;
            this._labelModelType.Text = "None";
            // 
            // _buttonLoad
            // 
            this._buttonLoad.AccessibleRole = AccessibleRole.PushButton;
            this._buttonLoad.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._buttonLoad.ColorTable = eButtonColor.OrangeWithBackground;
            this._buttonLoad.Location = new Point(5, 123);
            this._buttonLoad.Margin = new Padding(5, 3, 4, 3);
            this._buttonLoad.Name = "_buttonLoad";
            this._buttonLoad.Size = new Size(100, 20);
            this._buttonLoad.TabIndex = 6;
            this._buttonLoad.Text = "Load / Change";
            this._buttonLoad.Click += new EventHandler(this.OnClickLoadChangeButton);
            // 
            // _buttonRefresh
            // 
            this._buttonRefresh.AccessibleRole = AccessibleRole.PushButton;
            this._buttonRefresh.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._buttonRefresh.ColorTable = eButtonColor.OrangeWithBackground;
            this._buttonRefresh.Enabled = false;
            this._buttonRefresh.Location = new Point(114, 123);
            this._buttonRefresh.Margin = new Padding(5, 3, 51, 3);
            this._buttonRefresh.Name = "_buttonRefresh";
            this._buttonRefresh.Size = new Size(100, 20);
            this._buttonRefresh.TabIndex = 7;
            this._buttonRefresh.Text = "Refresh";
            this._buttonRefresh.Click += new EventHandler(this.OnClickRefreshButton);
            // 
            // _labelLoadChangeText
            // 
            this._labelLoadChangeText.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._labelLoadChangeText.AutoSize = true;
            this._tableLayoutPanelModelLoadChange.SetColumnSpan(this._labelLoadChangeText, 2);
            this._labelLoadChangeText.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._labelLoadChangeText.Location = new Point(3, 150);
            this._labelLoadChangeText.Name = "_labelLoadChangeText";
            this._labelLoadChangeText.Size = new Size(259, 13);
            this._labelLoadChangeText.TabIndex = 8;
            this._labelLoadChangeText.Text = "Use Load / Change to select a SolidWorks Model";
            // 
            // _labelRefreshText
            // 
            this._labelRefreshText.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._labelRefreshText.AutoSize = true;
            this._tableLayoutPanelModelLoadChange.SetColumnSpan(this._labelRefreshText, 2);
            this._labelRefreshText.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._labelRefreshText.Location = new Point(3, 170);
            this._labelRefreshText.Name = "_labelRefreshText";
            this._labelRefreshText.Size = new Size(259, 13);
            this._labelRefreshText.TabIndex = 9;
            this._labelRefreshText.Text = "Use Load / Change to select a SolidWorks Model";
            // 
            // _panelImagePreview
            // 
            this._panelImagePreview.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._panelImagePreview.BackgroundImage = ((Image)(resources.GetObject("_panelImagePreview.BackgroundImage")));
            this._panelImagePreview.BackgroundImageLayout = ImageLayout.Stretch;
            this._panelImagePreview.Location = new Point(281, 7);
            this._panelImagePreview.Margin = new Padding(10, 3, 3, 3);
            this._panelImagePreview.Name = "_panelImagePreview";
            this._panelImagePreview.Size = new Size(259, 179);
            this._panelImagePreview.TabIndex = 1;
            // 
            // _tableLayoutPanelOkApplyCancel
            // 
            this._tableLayoutPanelOkApplyCancel.ColumnCount = 4;
            this._tableLayoutPanelOkApplyCancel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 47.05882F));
            this._tableLayoutPanelOkApplyCancel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 17.64706F));
            this._tableLayoutPanelOkApplyCancel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 17.64706F));
            this._tableLayoutPanelOkApplyCancel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 17.64706F));
            this._tableLayoutPanelOkApplyCancel.Controls.Add(this._buttonCancel, 3, 0);
            this._tableLayoutPanelOkApplyCancel.Controls.Add(this._buttonOK, 2, 0);
            this._tableLayoutPanelOkApplyCancel.Dock = DockStyle.Fill;
            this._tableLayoutPanelOkApplyCancel.Location = new Point(3, 519);
            this._tableLayoutPanelOkApplyCancel.Name = "_tableLayoutPanelOkApplyCancel";
            this._tableLayoutPanelOkApplyCancel.RowCount = 1;
            this._tableLayoutPanelOkApplyCancel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this._tableLayoutPanelOkApplyCancel.Size = new Size(543, 28);
            this._tableLayoutPanelOkApplyCancel.TabIndex = 1;
            // 
            // _buttonCancel
            // 
            this._buttonCancel.AccessibleRole = AccessibleRole.PushButton;
            this._buttonCancel.ColorTable = eButtonColor.OrangeWithBackground;
            this._buttonCancel.DialogResult = DialogResult.Cancel;
            this._buttonCancel.Location = new Point(448, 3);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new Size(75, 21);
            this._buttonCancel.TabIndex = 1;
            this._buttonCancel.Text = "Cancel";
            this._buttonCancel.Click += new EventHandler(this.OnClickCancelButton);
            // 
            // _buttonOK
            // 
            this._buttonOK.AccessibleRole = AccessibleRole.PushButton;
            this._buttonOK.ColorTable = eButtonColor.OrangeWithBackground;
            this._buttonOK.DialogResult = DialogResult.OK;
            this._buttonOK.Location = new Point(353, 3);
            this._buttonOK.Name = "_buttonOK";
            this._buttonOK.Size = new Size(75, 21);
            this._buttonOK.TabIndex = 0;
            this._buttonOK.Text = "OK";
            this._buttonOK.Click += new EventHandler(this.OnClickOKButton);
            // 
            // _groupBoxModelProperties
            // 
            this._groupBoxModelProperties.Controls.Add(this._tableLayoutPanelModelProperties);
            this._groupBoxModelProperties.Dock = DockStyle.Fill;
            this._groupBoxModelProperties.Location = new Point(3, 203);
            this._groupBoxModelProperties.Name = "_groupBoxModelProperties";
            this._groupBoxModelProperties.Size = new Size(543, 310);
            this._groupBoxModelProperties.TabIndex = 2;
            this._groupBoxModelProperties.TabStop = false;
            this._groupBoxModelProperties.Text = "Model Properties";
            // 
            // _tableLayoutPanelModelProperties
            // 
            this._tableLayoutPanelModelProperties.ColumnCount = 1;
            this._tableLayoutPanelModelProperties.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this._tableLayoutPanelModelProperties.Controls.Add(this._tableLayoutPanelGenMassProp, 0, 0);
            this._tableLayoutPanelModelProperties.Controls.Add(this._tableLayoutPanelInertiaDetails, 0, 1);
            this._tableLayoutPanelModelProperties.Dock = DockStyle.Fill;
            this._tableLayoutPanelModelProperties.Location = new Point(3, 16);
            this._tableLayoutPanelModelProperties.Name = "_tableLayoutPanelModelProperties";
            this._tableLayoutPanelModelProperties.RowCount = 2;
            this._tableLayoutPanelModelProperties.RowStyles.Add(new RowStyle(SizeType.Percent, 46.73913F));
            this._tableLayoutPanelModelProperties.RowStyles.Add(new RowStyle(SizeType.Percent, 53.26087F));
            this._tableLayoutPanelModelProperties.Size = new Size(537, 291);
            this._tableLayoutPanelModelProperties.TabIndex = 0;
            // 
            // _tableLayoutPanelGenMassProp
            // 
            this._tableLayoutPanelGenMassProp.ColumnCount = 4;
            this._tableLayoutPanelGenMassProp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this._tableLayoutPanelGenMassProp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this._tableLayoutPanelGenMassProp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this._tableLayoutPanelGenMassProp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this._tableLayoutPanelGenMassProp.Controls.Add(this._labelDensityText, 0, 0);
            this._tableLayoutPanelGenMassProp.Controls.Add(this._labelMassText, 0, 1);
            this._tableLayoutPanelGenMassProp.Controls.Add(this._labelVolumeText, 0, 2);
            this._tableLayoutPanelGenMassProp.Controls.Add(this._labelSurfaceArea, 0, 3);
            this._tableLayoutPanelGenMassProp.Controls.Add(this._labelCOMxText, 2, 0);
            this._tableLayoutPanelGenMassProp.Controls.Add(this._labelCOMyText, 2, 1);
            this._tableLayoutPanelGenMassProp.Controls.Add(this._labelCOMzText, 2, 2);
            this._tableLayoutPanelGenMassProp.Controls.Add(this._editComboDensity, 1, 0);
            this._tableLayoutPanelGenMassProp.Controls.Add(this._editComboMass, 1, 1);
            this._tableLayoutPanelGenMassProp.Controls.Add(this._editComboVolume, 1, 2);
            this._tableLayoutPanelGenMassProp.Controls.Add(this._editComboSurfaceArea, 1, 3);
            this._tableLayoutPanelGenMassProp.Controls.Add(this._editComboCOMx, 3, 0);
            this._tableLayoutPanelGenMassProp.Controls.Add(this._editComboCOMy, 3, 1);
            this._tableLayoutPanelGenMassProp.Controls.Add(this._editComboCOMz, 3, 2);
            this._tableLayoutPanelGenMassProp.Location = new Point(3, 3);
            this._tableLayoutPanelGenMassProp.Name = "_tableLayoutPanelGenMassProp";
            this._tableLayoutPanelGenMassProp.RowCount = 4;
            this._tableLayoutPanelGenMassProp.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this._tableLayoutPanelGenMassProp.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this._tableLayoutPanelGenMassProp.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this._tableLayoutPanelGenMassProp.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this._tableLayoutPanelGenMassProp.Size = new Size(531, 122);
            this._tableLayoutPanelGenMassProp.TabIndex = 0;
            // 
            // _labelDensityText
            // 
            this._labelDensityText.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._labelDensityText.AutoSize = true;
            this._labelDensityText.Location = new Point(3, 8);
            this._labelDensityText.Name = "_labelDensityText";
            this._labelDensityText.Size = new Size(126, 13);
            this._labelDensityText.TabIndex = 0;
            this._labelDensityText.Text = "Density :";
            // 
            // _labelMassText
            // 
            this._labelMassText.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._labelMassText.AutoSize = true;
            this._labelMassText.Location = new Point(3, 38);
            this._labelMassText.Name = "_labelMassText";
            this._labelMassText.Size = new Size(126, 13);
            this._labelMassText.TabIndex = 1;
            this._labelMassText.Text = "Mass :";
            // 
            // _labelVolumeText
            // 
            this._labelVolumeText.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._labelVolumeText.AutoSize = true;
            this._labelVolumeText.Location = new Point(3, 68);
            this._labelVolumeText.Name = "_labelVolumeText";
            this._labelVolumeText.Size = new Size(126, 13);
            this._labelVolumeText.TabIndex = 2;
            this._labelVolumeText.Text = "Volume :";
            // 
            // _labelSurfaceArea
            // 
            this._labelSurfaceArea.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._labelSurfaceArea.AutoSize = true;
            this._labelSurfaceArea.Location = new Point(3, 99);
            this._labelSurfaceArea.Name = "_labelSurfaceArea";
            this._labelSurfaceArea.Size = new Size(126, 13);
            this._labelSurfaceArea.TabIndex = 3;
            this._labelSurfaceArea.Text = "Surface Area :";
            // 
            // _labelCOMxText
            // 
            this._labelCOMxText.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._labelCOMxText.AutoSize = true;
            this._labelCOMxText.Location = new Point(294, 8);
            this._labelCOMxText.Margin = new Padding(30, 0, 3, 0);
            this._labelCOMxText.Name = "_labelCOMxText";
            this._labelCOMxText.Size = new Size(99, 13);
            this._labelCOMxText.TabIndex = 4;
            this._labelCOMxText.Text = "Center of Mass X :";
            // 
            // _labelCOMyText
            // 
            this._labelCOMyText.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._labelCOMyText.AutoSize = true;
            this._labelCOMyText.Location = new Point(294, 38);
            this._labelCOMyText.Margin = new Padding(30, 0, 3, 0);
            this._labelCOMyText.Name = "_labelCOMyText";
            this._labelCOMyText.Size = new Size(99, 13);
            this._labelCOMyText.TabIndex = 5;
            this._labelCOMyText.Text = "Center of Mass Y :";
            // 
            // _labelCOMzText
            // 
            this._labelCOMzText.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._labelCOMzText.AutoSize = true;
            this._labelCOMzText.Location = new Point(294, 68);
            this._labelCOMzText.Margin = new Padding(30, 0, 3, 0);
            this._labelCOMzText.Name = "_labelCOMzText";
            this._labelCOMzText.Size = new Size(99, 13);
            this._labelCOMzText.TabIndex = 6;
            this._labelCOMzText.Text = "Center of Mass Z :";
            // 
            // _editComboDensity
            // 
            this._editComboDensity.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._editComboDensity.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this._editComboDensity.BackColor = Color.Transparent;
            this._editComboDensity.Location = new Point(135, 4);
            this._editComboDensity.Name = "_editComboDensity";
            this._editComboDensity.ReadOnly = false;
            this._editComboDensity.ReadOnlyColor = Color.WhiteSmoke;
            this._editComboDensity.Size = new Size(126, 22);
            this._editComboDensity.TabIndex = 7;
            this._editComboDensity.TextBox.BackColor = SystemColors.Window;
            this._editComboDensity.TextBox.Dock = DockStyle.Fill;
            this._editComboDensity.TextBox.DoubleMaxValue = double.MaxValue;
            this._editComboDensity.TextBox.DoubleMinValue = double.MinValue;
            this._editComboDensity.TextBox.ErrorProvider = null;
            this._editComboDensity.TextBox.FocusHighlightColor = Color.White;
            this._editComboDensity.TextBox.FocusHighlightTextColor = Color.Black;
            this._editComboDensity.TextBox.IntMaxValue = 2147483647D;
            this._editComboDensity.TextBox.IntMinValue = -2147483648D;
            this._editComboDensity.TextBox.IsZeroAllowed = true;
            this._editComboDensity.TextBox.Location = new Point(0, 0);
            this._editComboDensity.TextBox.Margin = new Padding(0);
            this._editComboDensity.TextBox.MinimumSize = new Size(4, 20);
            this._editComboDensity.TextBox.Name = "_textBoxValue";
            this._editComboDensity.TextBox.OperationMode = OperationMode.Double;
            this._editComboDensity.TextBox.RightToLeft = RightToLeft.No;
            this._editComboDensity.TextBox.Size = new Size(81, 20);
            this._editComboDensity.TextBox.TabIndex = 0;
            this._editComboDensity.TextBox.ValidationMode = ValidationMode.None;
            this._editComboDensity.TextBox.Visible = false;
            this._editComboDensity.TextBoxBackColor = SystemColors.Window;
            this._editComboDensity.TextBoxBorderStyle = BorderStyle.Fixed3D;
            this._editComboDensity.Tranparency = true;
            this._editComboDensity.WidthPercentageTextBox = 55F;
            // 
            // _editComboMass
            // 
            this._editComboMass.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._editComboMass.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this._editComboMass.BackColor = Color.Transparent;
            this._editComboMass.Location = new Point(135, 34);
            this._editComboMass.Name = "_editComboMass";
            this._editComboMass.ReadOnly = false;
            this._editComboMass.ReadOnlyColor = Color.WhiteSmoke;
            this._editComboMass.Size = new Size(126, 22);
            this._editComboMass.TabIndex = 8;
            this._editComboMass.TextBox.BackColor = SystemColors.Window;
            this._editComboMass.TextBox.Dock = DockStyle.Fill;
            this._editComboMass.TextBox.DoubleMaxValue = double.MaxValue;
            this._editComboMass.TextBox.DoubleMinValue = double.MinValue;
            this._editComboMass.TextBox.ErrorProvider = null;
            this._editComboMass.TextBox.FocusHighlightColor = Color.White;
            this._editComboMass.TextBox.FocusHighlightTextColor = Color.Black;
            this._editComboMass.TextBox.IntMaxValue = 2147483647D;
            this._editComboMass.TextBox.IntMinValue = -2147483648D;
            this._editComboMass.TextBox.IsZeroAllowed = true;
            this._editComboMass.TextBox.Location = new Point(0, 0);
            this._editComboMass.TextBox.Margin = new Padding(0);
            this._editComboMass.TextBox.MinimumSize = new Size(4, 20);
            this._editComboMass.TextBox.Name = "_textBoxValue";
            this._editComboMass.TextBox.OperationMode = OperationMode.Double;
            this._editComboMass.TextBox.RightToLeft = RightToLeft.No;
            this._editComboMass.TextBox.Size = new Size(81, 20);
            this._editComboMass.TextBox.TabIndex = 0;
            this._editComboMass.TextBox.ValidationMode = ValidationMode.None;
            this._editComboMass.TextBox.Visible = false;
            this._editComboMass.TextBoxBackColor = SystemColors.Window;
            this._editComboMass.TextBoxBorderStyle = BorderStyle.Fixed3D;
            this._editComboMass.Tranparency = true;
            this._editComboMass.WidthPercentageTextBox = 55F;
            // 
            // _editComboVolume
            // 
            this._editComboVolume.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._editComboVolume.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this._editComboVolume.BackColor = Color.Transparent;
            this._editComboVolume.Location = new Point(135, 64);
            this._editComboVolume.Name = "_editComboVolume";
            this._editComboVolume.ReadOnly = false;
            this._editComboVolume.ReadOnlyColor = Color.WhiteSmoke;
            this._editComboVolume.Size = new Size(126, 22);
            this._editComboVolume.TabIndex = 9;
            this._editComboVolume.TextBox.BackColor = SystemColors.Window;
            this._editComboVolume.TextBox.Dock = DockStyle.Fill;
            this._editComboVolume.TextBox.DoubleMaxValue = double.MaxValue;
            this._editComboVolume.TextBox.DoubleMinValue = double.MinValue;
            this._editComboVolume.TextBox.ErrorProvider = null;
            this._editComboVolume.TextBox.FocusHighlightColor = Color.White;
            this._editComboVolume.TextBox.FocusHighlightTextColor = Color.Black;
            this._editComboVolume.TextBox.IntMaxValue = 2147483647D;
            this._editComboVolume.TextBox.IntMinValue = -2147483648D;
            this._editComboVolume.TextBox.IsZeroAllowed = true;
            this._editComboVolume.TextBox.Location = new Point(0, 0);
            this._editComboVolume.TextBox.Margin = new Padding(0);
            this._editComboVolume.TextBox.MinimumSize = new Size(4, 20);
            this._editComboVolume.TextBox.Name = "_textBoxValue";
            this._editComboVolume.TextBox.OperationMode = OperationMode.Double;
            this._editComboVolume.TextBox.RightToLeft = RightToLeft.No;
            this._editComboVolume.TextBox.Size = new Size(81, 20);
            this._editComboVolume.TextBox.TabIndex = 0;
            this._editComboVolume.TextBox.ValidationMode = ValidationMode.None;
            this._editComboVolume.TextBox.Visible = false;
            this._editComboVolume.TextBoxBackColor = SystemColors.Window;
            this._editComboVolume.TextBoxBorderStyle = BorderStyle.Fixed3D;
            this._editComboVolume.Tranparency = true;
            this._editComboVolume.WidthPercentageTextBox = 55F;
            // 
            // _editComboSurfaceArea
            // 
            this._editComboSurfaceArea.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._editComboSurfaceArea.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this._editComboSurfaceArea.BackColor = Color.Transparent;
            this._editComboSurfaceArea.Location = new Point(135, 95);
            this._editComboSurfaceArea.Name = "_editComboSurfaceArea";
            this._editComboSurfaceArea.ReadOnly = false;
            this._editComboSurfaceArea.ReadOnlyColor = Color.WhiteSmoke;
            this._editComboSurfaceArea.Size = new Size(126, 22);
            this._editComboSurfaceArea.TabIndex = 10;
            this._editComboSurfaceArea.TextBox.BackColor = SystemColors.Window;
            this._editComboSurfaceArea.TextBox.Dock = DockStyle.Fill;
            this._editComboSurfaceArea.TextBox.DoubleMaxValue = double.MaxValue;
            this._editComboSurfaceArea.TextBox.DoubleMinValue = double.MinValue;
            this._editComboSurfaceArea.TextBox.ErrorProvider = null;
            this._editComboSurfaceArea.TextBox.FocusHighlightColor = Color.White;
            this._editComboSurfaceArea.TextBox.FocusHighlightTextColor = Color.Black;
            this._editComboSurfaceArea.TextBox.IntMaxValue = 2147483647D;
            this._editComboSurfaceArea.TextBox.IntMinValue = -2147483648D;
            this._editComboSurfaceArea.TextBox.IsZeroAllowed = true;
            this._editComboSurfaceArea.TextBox.Location = new Point(0, 0);
            this._editComboSurfaceArea.TextBox.Margin = new Padding(0);
            this._editComboSurfaceArea.TextBox.MinimumSize = new Size(4, 20);
            this._editComboSurfaceArea.TextBox.Name = "_textBoxValue";
            this._editComboSurfaceArea.TextBox.OperationMode = OperationMode.Double;
            this._editComboSurfaceArea.TextBox.RightToLeft = RightToLeft.No;
            this._editComboSurfaceArea.TextBox.Size = new Size(81, 20);
            this._editComboSurfaceArea.TextBox.TabIndex = 0;
            this._editComboSurfaceArea.TextBox.ValidationMode = ValidationMode.None;
            this._editComboSurfaceArea.TextBox.Visible = false;
            this._editComboSurfaceArea.TextBoxBackColor = SystemColors.Window;
            this._editComboSurfaceArea.TextBoxBorderStyle = BorderStyle.Fixed3D;
            this._editComboSurfaceArea.Tranparency = true;
            this._editComboSurfaceArea.WidthPercentageTextBox = 55F;
            // 
            // _editComboCOMx
            // 
            this._editComboCOMx.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._editComboCOMx.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this._editComboCOMx.BackColor = Color.Transparent;
            this._editComboCOMx.Location = new Point(399, 4);
            this._editComboCOMx.Name = "_editComboCOMx";
            this._editComboCOMx.ReadOnly = false;
            this._editComboCOMx.ReadOnlyColor = Color.WhiteSmoke;
            this._editComboCOMx.Size = new Size(129, 22);
            this._editComboCOMx.TabIndex = 11;
            this._editComboCOMx.TextBox.BackColor = SystemColors.Window;
            this._editComboCOMx.TextBox.Dock = DockStyle.Fill;
            this._editComboCOMx.TextBox.DoubleMaxValue = double.MaxValue;
            this._editComboCOMx.TextBox.DoubleMinValue = double.MinValue;
            this._editComboCOMx.TextBox.ErrorProvider = null;
            this._editComboCOMx.TextBox.FocusHighlightColor = Color.White;
            this._editComboCOMx.TextBox.FocusHighlightTextColor = Color.Black;
            this._editComboCOMx.TextBox.IntMaxValue = 2147483647D;
            this._editComboCOMx.TextBox.IntMinValue = -2147483648D;
            this._editComboCOMx.TextBox.IsZeroAllowed = true;
            this._editComboCOMx.TextBox.Location = new Point(0, 0);
            this._editComboCOMx.TextBox.Margin = new Padding(0);
            this._editComboCOMx.TextBox.MinimumSize = new Size(4, 20);
            this._editComboCOMx.TextBox.Name = "_textBoxValue";
            this._editComboCOMx.TextBox.OperationMode = OperationMode.Double;
            this._editComboCOMx.TextBox.RightToLeft = RightToLeft.No;
            this._editComboCOMx.TextBox.Size = new Size(83, 20);
            this._editComboCOMx.TextBox.TabIndex = 0;
            this._editComboCOMx.TextBox.ValidationMode = ValidationMode.None;
            this._editComboCOMx.TextBox.Visible = false;
            this._editComboCOMx.TextBoxBackColor = SystemColors.Window;
            this._editComboCOMx.TextBoxBorderStyle = BorderStyle.Fixed3D;
            this._editComboCOMx.Tranparency = true;
            this._editComboCOMx.WidthPercentageTextBox = 55F;
            // 
            // _editComboCOMy
            // 
            this._editComboCOMy.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._editComboCOMy.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this._editComboCOMy.BackColor = Color.Transparent;
            this._editComboCOMy.Location = new Point(399, 34);
            this._editComboCOMy.Name = "_editComboCOMy";
            this._editComboCOMy.ReadOnly = false;
            this._editComboCOMy.ReadOnlyColor = Color.WhiteSmoke;
            this._editComboCOMy.Size = new Size(129, 22);
            this._editComboCOMy.TabIndex = 12;
            this._editComboCOMy.TextBox.BackColor = SystemColors.Window;
            this._editComboCOMy.TextBox.Dock = DockStyle.Fill;
            this._editComboCOMy.TextBox.DoubleMaxValue = double.MaxValue;
            this._editComboCOMy.TextBox.DoubleMinValue = double.MinValue;
            this._editComboCOMy.TextBox.ErrorProvider = null;
            this._editComboCOMy.TextBox.FocusHighlightColor = Color.White;
            this._editComboCOMy.TextBox.FocusHighlightTextColor = Color.Black;
            this._editComboCOMy.TextBox.IntMaxValue = 2147483647D;
            this._editComboCOMy.TextBox.IntMinValue = -2147483648D;
            this._editComboCOMy.TextBox.IsZeroAllowed = true;
            this._editComboCOMy.TextBox.Location = new Point(0, 0);
            this._editComboCOMy.TextBox.Margin = new Padding(0);
            this._editComboCOMy.TextBox.MinimumSize = new Size(4, 20);
            this._editComboCOMy.TextBox.Name = "_textBoxValue";
            this._editComboCOMy.TextBox.OperationMode = OperationMode.Double;
            this._editComboCOMy.TextBox.RightToLeft = RightToLeft.No;
            this._editComboCOMy.TextBox.Size = new Size(83, 20);
            this._editComboCOMy.TextBox.TabIndex = 0;
            this._editComboCOMy.TextBox.ValidationMode = ValidationMode.None;
            this._editComboCOMy.TextBox.Visible = false;
            this._editComboCOMy.TextBoxBackColor = SystemColors.Window;
            this._editComboCOMy.TextBoxBorderStyle = BorderStyle.Fixed3D;
            this._editComboCOMy.Tranparency = true;
            this._editComboCOMy.WidthPercentageTextBox = 55F;
            // 
            // _editComboCOMz
            // 
            this._editComboCOMz.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._editComboCOMz.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this._editComboCOMz.BackColor = Color.Transparent;
            this._editComboCOMz.Location = new Point(399, 64);
            this._editComboCOMz.Name = "_editComboCOMz";
            this._editComboCOMz.ReadOnly = false;
            this._editComboCOMz.ReadOnlyColor = Color.WhiteSmoke;
            this._editComboCOMz.Size = new Size(129, 22);
            this._editComboCOMz.TabIndex = 13;
            this._editComboCOMz.TextBox.BackColor = SystemColors.Window;
            this._editComboCOMz.TextBox.Dock = DockStyle.Fill;
            this._editComboCOMz.TextBox.DoubleMaxValue = double.MaxValue;
            this._editComboCOMz.TextBox.DoubleMinValue = double.MinValue;
            this._editComboCOMz.TextBox.ErrorProvider = null;
            this._editComboCOMz.TextBox.FocusHighlightColor = Color.White;
            this._editComboCOMz.TextBox.FocusHighlightTextColor = Color.Black;
            this._editComboCOMz.TextBox.IntMaxValue = 2147483647D;
            this._editComboCOMz.TextBox.IntMinValue = -2147483648D;
            this._editComboCOMz.TextBox.IsZeroAllowed = true;
            this._editComboCOMz.TextBox.Location = new Point(0, 0);
            this._editComboCOMz.TextBox.Margin = new Padding(0);
            this._editComboCOMz.TextBox.MinimumSize = new Size(4, 20);
            this._editComboCOMz.TextBox.Name = "_textBoxValue";
            this._editComboCOMz.TextBox.OperationMode = OperationMode.Double;
            this._editComboCOMz.TextBox.RightToLeft = RightToLeft.No;
            this._editComboCOMz.TextBox.Size = new Size(83, 20);
            this._editComboCOMz.TextBox.TabIndex = 0;
            this._editComboCOMz.TextBox.ValidationMode = ValidationMode.None;
            this._editComboCOMz.TextBox.Visible = false;
            this._editComboCOMz.TextBoxBackColor = SystemColors.Window;
            this._editComboCOMz.TextBoxBorderStyle = BorderStyle.Fixed3D;
            this._editComboCOMz.Tranparency = true;
            this._editComboCOMz.WidthPercentageTextBox = 55F;
            // 
            // _tableLayoutPanelInertiaDetails
            // 
            this._tableLayoutPanelInertiaDetails.ColumnCount = 5;
            this._tableLayoutPanelInertiaDetails.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this._tableLayoutPanelInertiaDetails.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5F));
            this._tableLayoutPanelInertiaDetails.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this._tableLayoutPanelInertiaDetails.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5F));
            this._tableLayoutPanelInertiaDetails.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this._tableLayoutPanelInertiaDetails.Controls.Add(this._labelInertiaDetailsText, 0, 0);
            this._tableLayoutPanelInertiaDetails.Controls.Add(this._labelSelectAxisText, 0, 1);
            this._tableLayoutPanelInertiaDetails.Controls.Add(this._labelPrincipalAxesText, 1, 1);
            this._tableLayoutPanelInertiaDetails.Controls.Add(this._labelPrincipalMomentsText, 3, 1);
            this._tableLayoutPanelInertiaDetails.Controls.Add(this._radioButtonAxisY, 0, 3);
            this._tableLayoutPanelInertiaDetails.Controls.Add(this._radioButtonAxisZ, 0, 4);
            this._tableLayoutPanelInertiaDetails.Controls.Add(this._labelIxText, 1, 2);
            this._tableLayoutPanelInertiaDetails.Controls.Add(this._labelIyText, 1, 3);
            this._tableLayoutPanelInertiaDetails.Controls.Add(this._labelIzText, 1, 4);
            this._tableLayoutPanelInertiaDetails.Controls.Add(this._labelIx, 2, 2);
            this._tableLayoutPanelInertiaDetails.Controls.Add(this._labelIy, 2, 3);
            this._tableLayoutPanelInertiaDetails.Controls.Add(this._labelIz, 2, 4);
            this._tableLayoutPanelInertiaDetails.Controls.Add(this._labelPxText, 3, 2);
            this._tableLayoutPanelInertiaDetails.Controls.Add(this._labelPyText, 3, 3);
            this._tableLayoutPanelInertiaDetails.Controls.Add(this._labelPzText, 3, 4);
            this._tableLayoutPanelInertiaDetails.Controls.Add(this._editComboPx, 4, 2);
            this._tableLayoutPanelInertiaDetails.Controls.Add(this._editComboPy, 4, 3);
            this._tableLayoutPanelInertiaDetails.Controls.Add(this._editComboPz, 4, 4);
            this._tableLayoutPanelInertiaDetails.Controls.Add(this._radioButtonAxisX, 0, 2);
            this._tableLayoutPanelInertiaDetails.Dock = DockStyle.Fill;
            this._tableLayoutPanelInertiaDetails.Location = new Point(3, 139);
            this._tableLayoutPanelInertiaDetails.Name = "_tableLayoutPanelInertiaDetails";
            this._tableLayoutPanelInertiaDetails.RowCount = 5;
            this._tableLayoutPanelInertiaDetails.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this._tableLayoutPanelInertiaDetails.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this._tableLayoutPanelInertiaDetails.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this._tableLayoutPanelInertiaDetails.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this._tableLayoutPanelInertiaDetails.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this._tableLayoutPanelInertiaDetails.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this._tableLayoutPanelInertiaDetails.Size = new Size(531, 149);
            this._tableLayoutPanelInertiaDetails.TabIndex = 1;
            // 
            // _labelInertiaDetailsText
            // 
            this._labelInertiaDetailsText.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._labelInertiaDetailsText.AutoSize = true;
            this._labelInertiaDetailsText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this._labelInertiaDetailsText.Location = new Point(3, 8);
            this._labelInertiaDetailsText.Name = "_labelInertiaDetailsText";
            this._labelInertiaDetailsText.Size = new Size(126, 13);
            this._labelInertiaDetailsText.TabIndex = 0;
            this._labelInertiaDetailsText.Text = "Inertia Details :";
            // 
            // _labelSelectAxisText
            // 
            this._labelSelectAxisText.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._labelSelectAxisText.AutoSize = true;
            this._labelSelectAxisText.Location = new Point(25, 37);
            this._labelSelectAxisText.Margin = new Padding(25, 0, 30, 0);
            this._labelSelectAxisText.Name = "_labelSelectAxisText";
            this._labelSelectAxisText.Size = new Size(77, 13);
            this._labelSelectAxisText.TabIndex = 1;
            this._labelSelectAxisText.Text = "Select Axis";
            // 
            // _labelPrincipalAxesText
            // 
            this._labelPrincipalAxesText.Anchor = AnchorStyles.Left;
            this._labelPrincipalAxesText.AutoSize = true;
            this._tableLayoutPanelInertiaDetails.SetColumnSpan(this._labelPrincipalAxesText, 2);
            this._labelPrincipalAxesText.Location = new Point(172, 37);
            this._labelPrincipalAxesText.Margin = new Padding(40, 0, 30, 0);
            this._labelPrincipalAxesText.Name = "_labelPrincipalAxesText";
            this._labelPrincipalAxesText.Size = new Size(117, 13);
            this._labelPrincipalAxesText.TabIndex = 2;
            this._labelPrincipalAxesText.Text = "Principal Axes of Inertia";
            // 
            // _labelPrincipalMomentsText
            // 
            this._labelPrincipalMomentsText.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._labelPrincipalMomentsText.AutoSize = true;
            this._tableLayoutPanelInertiaDetails.SetColumnSpan(this._labelPrincipalMomentsText, 2);
            this._labelPrincipalMomentsText.Location = new Point(360, 37);
            this._labelPrincipalMomentsText.Margin = new Padding(30, 0, 30, 0);
            this._labelPrincipalMomentsText.Name = "_labelPrincipalMomentsText";
            this._labelPrincipalMomentsText.Size = new Size(141, 13);
            this._labelPrincipalMomentsText.TabIndex = 3;
            this._labelPrincipalMomentsText.Text = "Principal Moments of Inertia";
            // 
            // _radioButtonAxisY
            // 
            this._radioButtonAxisY.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._radioButtonAxisY.AutoSize = true;
            this._radioButtonAxisY.Location = new Point(30, 93);
            this._radioButtonAxisY.Margin = new Padding(30, 3, 30, 3);
            this._radioButtonAxisY.Name = "_radioButtonAxisY";
            this._radioButtonAxisY.Size = new Size(72, 17);
            this._radioButtonAxisY.TabIndex = 6;
            this._radioButtonAxisY.Text = "Y Axis";
            this._radioButtonAxisY.UseVisualStyleBackColor = true;
            // 
            // _radioButtonAxisZ
            // 
            this._radioButtonAxisZ.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._radioButtonAxisZ.AutoSize = true;
            this._radioButtonAxisZ.Checked = true;
            this._radioButtonAxisZ.Location = new Point(30, 124);
            this._radioButtonAxisZ.Margin = new Padding(30, 3, 30, 3);
            this._radioButtonAxisZ.Name = "_radioButtonAxisZ";
            this._radioButtonAxisZ.Size = new Size(72, 17);
            this._radioButtonAxisZ.TabIndex = 7;
            this._radioButtonAxisZ.TabStop = true;
            this._radioButtonAxisZ.Text = "Z Axis";
            this._radioButtonAxisZ.UseVisualStyleBackColor = true;
            // 
            // _labelIxText
            // 
            this._labelIxText.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._labelIxText.AutoSize = true;
            this._labelIxText.Location = new Point(172, 66);
            this._labelIxText.Margin = new Padding(40, 0, 3, 0);
            this._labelIxText.Name = "_labelIxText";
            this._labelIxText.Size = new Size(23, 13);
            this._labelIxText.TabIndex = 8;
            this._labelIxText.Text = "Ix :";
            // 
            // _labelIyText
            // 
            this._labelIyText.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._labelIyText.AutoSize = true;
            this._labelIyText.Location = new Point(172, 95);
            this._labelIyText.Margin = new Padding(40, 0, 3, 0);
            this._labelIyText.Name = "_labelIyText";
            this._labelIyText.Size = new Size(23, 13);
            this._labelIyText.TabIndex = 9;
            this._labelIyText.Text = "Iy :";
            // 
            // _labelIzText
            // 
            this._labelIzText.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._labelIzText.AutoSize = true;
            this._labelIzText.Location = new Point(172, 126);
            this._labelIzText.Margin = new Padding(40, 0, 3, 0);
            this._labelIzText.Name = "_labelIzText";
            this._labelIzText.Size = new Size(23, 13);
            this._labelIzText.TabIndex = 10;
            this._labelIzText.Text = "Iz :";
            // 
            // _labelIx
            // 
            this._labelIx.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._labelIx.AutoSize = true;
            this._labelIx.Location = new Point(201, 66);
            this._labelIx.Name = "_labelIx";
            this._labelIx.Size = new Size(126, 13);
            this._labelIx.TabIndex = 11;
            this._labelIx.Text = "( 0, 0, 0 )";
            // 
            // _labelIy
            // 
            this._labelIy.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._labelIy.AutoSize = true;
            this._labelIy.Location = new Point(201, 95);
            this._labelIy.Name = "_labelIy";
            this._labelIy.Size = new Size(126, 13);
            this._labelIy.TabIndex = 12;
            this._labelIy.Text = "( 0, 0, 0 )";
            // 
            // _labelIz
            // 
            this._labelIz.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._labelIz.AutoSize = true;
            this._labelIz.Location = new Point(201, 126);
            this._labelIz.Name = "_labelIz";
            this._labelIz.Size = new Size(126, 13);
            this._labelIz.TabIndex = 13;
            this._labelIz.Text = "( 0, 0, 0 )";
            // 
            // _labelPxText
            // 
            this._labelPxText.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._labelPxText.AutoSize = true;
            this._labelPxText.Location = new Point(360, 66);
            this._labelPxText.Margin = new Padding(30, 0, 3, 0);
            this._labelPxText.Name = "_labelPxText";
            this._labelPxText.Size = new Size(33, 13);
            this._labelPxText.TabIndex = 14;
            this._labelPxText.Text = "Px :";
            // 
            // _labelPyText
            // 
            this._labelPyText.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._labelPyText.AutoSize = true;
            this._labelPyText.Location = new Point(360, 95);
            this._labelPyText.Margin = new Padding(30, 0, 3, 0);
            this._labelPyText.Name = "_labelPyText";
            this._labelPyText.Size = new Size(33, 13);
            this._labelPyText.TabIndex = 15;
            this._labelPyText.Text = "Py :";
            // 
            // _labelPzText
            // 
            this._labelPzText.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._labelPzText.AutoSize = true;
            this._labelPzText.Location = new Point(360, 126);
            this._labelPzText.Margin = new Padding(30, 0, 3, 0);
            this._labelPzText.Name = "_labelPzText";
            this._labelPzText.Size = new Size(33, 13);
            this._labelPzText.TabIndex = 16;
            this._labelPzText.Text = "Pz :";
            // 
            // _editComboPx
            // 
            this._editComboPx.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._editComboPx.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this._editComboPx.BackColor = Color.Transparent;
            this._editComboPx.Location = new Point(399, 61);
            this._editComboPx.Name = "_editComboPx";
            this._editComboPx.ReadOnly = false;
            this._editComboPx.ReadOnlyColor = Color.WhiteSmoke;
            this._editComboPx.Size = new Size(129, 22);
            this._editComboPx.TabIndex = 17;
            this._editComboPx.TextBox.BackColor = SystemColors.Window;
            this._editComboPx.TextBox.Dock = DockStyle.Fill;
            this._editComboPx.TextBox.DoubleMaxValue = double.MaxValue;
            this._editComboPx.TextBox.DoubleMinValue = double.MinValue;
            this._editComboPx.TextBox.ErrorProvider = null;
            this._editComboPx.TextBox.FocusHighlightColor = Color.White;
            this._editComboPx.TextBox.FocusHighlightTextColor = Color.Black;
            this._editComboPx.TextBox.IntMaxValue = 2147483647D;
            this._editComboPx.TextBox.IntMinValue = -2147483648D;
            this._editComboPx.TextBox.IsZeroAllowed = true;
            this._editComboPx.TextBox.Location = new Point(0, 0);
            this._editComboPx.TextBox.Margin = new Padding(0);
            this._editComboPx.TextBox.MinimumSize = new Size(4, 20);
            this._editComboPx.TextBox.Name = "_textBoxValue";
            this._editComboPx.TextBox.OperationMode = OperationMode.Double;
            this._editComboPx.TextBox.RightToLeft = RightToLeft.No;
            this._editComboPx.TextBox.Size = new Size(83, 20);
            this._editComboPx.TextBox.TabIndex = 0;
            this._editComboPx.TextBox.ValidationMode = ValidationMode.None;
            this._editComboPx.TextBox.Visible = false;
            this._editComboPx.TextBoxBackColor = SystemColors.Window;
            this._editComboPx.TextBoxBorderStyle = BorderStyle.Fixed3D;
            this._editComboPx.Tranparency = true;
            this._editComboPx.WidthPercentageTextBox = 55F;
            // 
            // _editComboPy
            // 
            this._editComboPy.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._editComboPy.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this._editComboPy.BackColor = Color.Transparent;
            this._editComboPy.Location = new Point(399, 90);
            this._editComboPy.Name = "_editComboPy";
            this._editComboPy.ReadOnly = false;
            this._editComboPy.ReadOnlyColor = Color.WhiteSmoke;
            this._editComboPy.Size = new Size(129, 22);
            this._editComboPy.TabIndex = 18;
            this._editComboPy.TextBox.BackColor = SystemColors.Window;
            this._editComboPy.TextBox.Dock = DockStyle.Fill;
            this._editComboPy.TextBox.DoubleMaxValue = double.MaxValue;
            this._editComboPy.TextBox.DoubleMinValue = double.MinValue;
            this._editComboPy.TextBox.ErrorProvider = null;
            this._editComboPy.TextBox.FocusHighlightColor = Color.White;
            this._editComboPy.TextBox.FocusHighlightTextColor = Color.Black;
            this._editComboPy.TextBox.IntMaxValue = 2147483647D;
            this._editComboPy.TextBox.IntMinValue = -2147483648D;
            this._editComboPy.TextBox.IsZeroAllowed = true;
            this._editComboPy.TextBox.Location = new Point(0, 0);
            this._editComboPy.TextBox.Margin = new Padding(0);
            this._editComboPy.TextBox.MinimumSize = new Size(4, 20);
            this._editComboPy.TextBox.Name = "_textBoxValue";
            this._editComboPy.TextBox.OperationMode = OperationMode.Double;
            this._editComboPy.TextBox.RightToLeft = RightToLeft.No;
            this._editComboPy.TextBox.Size = new Size(83, 20);
            this._editComboPy.TextBox.TabIndex = 0;
            this._editComboPy.TextBox.ValidationMode = ValidationMode.None;
            this._editComboPy.TextBox.Visible = false;
            this._editComboPy.TextBoxBackColor = SystemColors.Window;
            this._editComboPy.TextBoxBorderStyle = BorderStyle.Fixed3D;
            this._editComboPy.Tranparency = true;
            this._editComboPy.WidthPercentageTextBox = 55F;
            // 
            // _editComboPz
            // 
            this._editComboPz.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._editComboPz.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this._editComboPz.BackColor = Color.Transparent;
            this._editComboPz.Location = new Point(399, 121);
            this._editComboPz.Name = "_editComboPz";
            this._editComboPz.ReadOnly = false;
            this._editComboPz.ReadOnlyColor = Color.WhiteSmoke;
            this._editComboPz.Size = new Size(129, 22);
            this._editComboPz.TabIndex = 19;
            this._editComboPz.TextBox.BackColor = SystemColors.Window;
            this._editComboPz.TextBox.Dock = DockStyle.Fill;
            this._editComboPz.TextBox.DoubleMaxValue = double.MaxValue;
            this._editComboPz.TextBox.DoubleMinValue = double.MinValue;
            this._editComboPz.TextBox.ErrorProvider = null;
            this._editComboPz.TextBox.FocusHighlightColor = Color.White;
            this._editComboPz.TextBox.FocusHighlightTextColor = Color.Black;
            this._editComboPz.TextBox.IntMaxValue = 2147483647D;
            this._editComboPz.TextBox.IntMinValue = -2147483648D;
            this._editComboPz.TextBox.IsZeroAllowed = true;
            this._editComboPz.TextBox.Location = new Point(0, 0);
            this._editComboPz.TextBox.Margin = new Padding(0);
            this._editComboPz.TextBox.MinimumSize = new Size(4, 20);
            this._editComboPz.TextBox.Name = "_textBoxValue";
            this._editComboPz.TextBox.OperationMode = OperationMode.Double;
            this._editComboPz.TextBox.RightToLeft = RightToLeft.No;
            this._editComboPz.TextBox.Size = new Size(83, 20);
            this._editComboPz.TextBox.TabIndex = 0;
            this._editComboPz.TextBox.ValidationMode = ValidationMode.None;
            this._editComboPz.TextBox.Visible = false;
            this._editComboPz.TextBoxBackColor = SystemColors.Window;
            this._editComboPz.TextBoxBorderStyle = BorderStyle.Fixed3D;
            this._editComboPz.Tranparency = true;
            this._editComboPz.WidthPercentageTextBox = 55F;
            // 
            // _radioButtonAxisX
            // 
            this._radioButtonAxisX.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._radioButtonAxisX.AutoSize = true;
            this._radioButtonAxisX.Location = new Point(30, 64);
            this._radioButtonAxisX.Margin = new Padding(30, 3, 30, 3);
            this._radioButtonAxisX.Name = "_radioButtonAxisX";
            this._radioButtonAxisX.Size = new Size(72, 17);
            this._radioButtonAxisX.TabIndex = 4;
            this._radioButtonAxisX.Text = "X Axis";
            this._radioButtonAxisX.UseVisualStyleBackColor = true;
            // 
            // SolidWorksDataImport
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(549, 550);
            this.Controls.Add(this._tableLayoutPanelMain);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SolidWorksDataImport";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "SolidWorks - Data Import";
            this.Shown += new EventHandler(this.SolidWorksDataImport_Shown);
            this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
            this._tableLayoutPanelMain.ResumeLayout(false);
            this._tableLayoutPanelModelPreview.ResumeLayout(false);
            this._tableLayoutPanelModelLoadChange.ResumeLayout(false);
            this._tableLayoutPanelModelLoadChange.PerformLayout();
            this._tableLayoutPanelOkApplyCancel.ResumeLayout(false);
            this._groupBoxModelProperties.ResumeLayout(false);
            this._tableLayoutPanelModelProperties.ResumeLayout(false);
            this._tableLayoutPanelGenMassProp.ResumeLayout(false);
            this._tableLayoutPanelGenMassProp.PerformLayout();
            this._tableLayoutPanelInertiaDetails.ResumeLayout(false);
            this._tableLayoutPanelInertiaDetails.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Runs once from the Shown handler. If SolidWorks is running, it connects, then reopens
        /// the saved file or offers the active document. If it is not running and a path is saved,
        /// it starts SolidWorks by opening that file. With neither, nothing happens and the user
        /// must use Load / Change.
        /// </summary>
        private void LaunchSolidWorks()
        {
            SolidWorksProcessManager solidWorksProcessManager = new SolidWorksProcessManager();
            if (solidWorksProcessManager.isSolidWorksRunning())
            {
                if (this.ConnectToSolidWorksInstance())
                {
                    // A saved path takes priority over whatever document happens to be active in
                    // the running instance.
                    if (this._filePath != null && this._filePath != "")
                    {
                        this.LaunchSWwithLastVisitedFile();
                    }
                    else if (this.GetActiveDocument())
                    {
                        // The title of the active document is fetched by member name so that the
                        // confirmation message can name it.
                        string title = (string)this._activeDocObject.GetType().InvokeMember("GetTitle", BindingFlags.InvokeMethod, null, this._activeDocObject, null);
                        string message = string.Format(new MsgStringResManager().GetString("ID1006"), title);
                        // Answering Yes reads that document's properties into the form.
                        if (MessageBoxEx.Show(message, "Inertia Calculator", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                        {
                            this.GetModelProperties();
                        }
                        else
                        {
                            // On No, both references are dropped and Refresh is disabled, so
                            // Refresh cannot later read the document the user declined.
                            this._solidWorksObject = null;
                            this._activeDocObject = null;
                            this._buttonRefresh.Enabled = false;
                        }
                    }
                    else
                    {
                        // The connection succeeded, but no document became active within
                        // GetActiveDocument's polling window.
                        ICMessageBox.Show("ID1007", "Inertia Calculator", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            else if (this._filePath != null && this._filePath != "")
            {
                // SolidWorks is not running, so opening the saved file launches it through the
                // file association.
                this.LaunchSWwithLastVisitedFile();
            }
        }

        /// <summary>
        /// Reopens _filePath after a notice to the user, then connects and reads the active
        /// document the same way Load / Change does. GetModelProperties catches its own exceptions,
        /// so only failures in launching, connecting or waiting reach the catch below.
        /// </summary>
        private void LaunchSWwithLastVisitedFile()
        {
            try
            {
                string filePath = this._filePath;
                string fileName = string.Empty;
                if (filePath.Contains("\\"))
                {
                    // Keeps the text after the last backslash, so a path ending in
                    // \Parts\Arm.sldprt gives Arm.sldprt. A path with no backslash leaves fileName
                    // empty in the message.
                    fileName = filePath.Remove(0, filePath.LastIndexOf("\\") + 1);
                }
                string message = string.Format(new MsgStringResManager().GetString("ID1023"), fileName);
                MessageBoxEx.Show(message, "Inertia Calculator", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // A missing file is reported with the full path and nothing is launched.
                if (File.Exists(filePath))
                {
                    // Starting the model file itself lets the shell open it in its associated
                    // application.
                    Process process = new Process();
                    process.StartInfo.FileName = filePath;
                    process.Start();
                    // Gives the launched application a head start before the connection attempt.
                    // Any further delay is absorbed by the polling in GetActiveDocument.
                    Thread.Sleep(3000);
                    // An existing connection is reused. Otherwise the method connects first and,
                    // if connecting fails, ends silently because ConnectToSolidWorksInstance
                    // already showed the error.
                    if (this._solidWorksObject == null)
                    {
                        if (this.ConnectToSolidWorksInstance())
                        {
                            if (this.GetActiveDocument())
                            {
                                this.GetModelProperties();
                            }
                            else
                            {
                                ICMessageBox.Show("ID1007", "Inertia Calculator", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    }
                    else if (this.GetActiveDocument())
                    {
                        this.GetModelProperties();
                    }
                    else
                    {
                        ICMessageBox.Show("ID1007", "Inertia Calculator", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    string notFoundMessage = string.Format(new MsgStringResManager().GetString("ID1024"), filePath);
                    MessageBoxEx.Show(notFoundMessage, "Inertia Calculator", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception)
            {
                // Any exception from the launch or the COM calls above ends here with a generic
                // error message.
                ICMessageBox.Show("ID1009", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // ORs bit 512 into the window class style each time the handle parameters are
                // requested, and keeps every other base value unchanged.
                createParams.ClassStyle = (createParams.ClassStyle | 512);
                return createParams;
            }
        }

        /// <summary>
        /// Looks up every caption by key. Labels use LabelStringManager, and the four buttons use
        /// ButtonStringManager.
        /// </summary>
        private void SetUIText()
        {
            LabelStringManager labelStringManager = new LabelStringManager();
            _labelSWModelText.Text = labelStringManager.GetString("lblSWModel");
            _labelFileLocText.Text = labelStringManager.GetString("lblFileLocation");
            _labelModelTypeText.Text = labelStringManager.GetString("lblModelType");
            // The three model value labels are reset to the localized "none" text until
            // GetModelProperties overwrites them.
            _labelModelName.Text = labelStringManager.GetString("lblNone");
            _labelFileLocation.Text = labelStringManager.GetString("lblNone");
            _labelModelType.Text = labelStringManager.GetString("lblNone");
            _labelLoadChangeText.Text = labelStringManager.GetString("lblLoadChangeInstr");
            _labelRefreshText.Text = labelStringManager.GetString("lblRefreshText");
            _groupBoxModelProperties.Text = labelStringManager.GetString("lblModelProperties");
            _labelDensityText.Text = labelStringManager.GetString("lblDensity");
            _labelMassText.Text = labelStringManager.GetString("lblMass");
            _labelVolumeText.Text = labelStringManager.GetString("lblVolume");
            _labelSurfaceArea.Text = labelStringManager.GetString("lblSurfaceArea");
            _labelCOMxText.Text = labelStringManager.GetString("lblCenterOfMassX");
            _labelCOMyText.Text = labelStringManager.GetString("lblCenterOfMassY");
            _labelCOMzText.Text = labelStringManager.GetString("lblCenterOfMassZ");
            _labelInertiaDetailsText.Text = labelStringManager.GetString("lblInertiaDetails");
            _labelSelectAxisText.Text = labelStringManager.GetString("lblSelectAxis");
            _labelPrincipalAxesText.Text = labelStringManager.GetString("lblPAOI");
            _labelPrincipalMomentsText.Text = labelStringManager.GetString("lblPMOI");
            _radioButtonAxisX.Text = labelStringManager.GetString("lblXAxis");
            _radioButtonAxisY.Text = labelStringManager.GetString("lblYAxis");
            _radioButtonAxisZ.Text = labelStringManager.GetString("lblZAxis");
            _labelIxText.Text = labelStringManager.GetString("lblIx");
            _labelIyText.Text = labelStringManager.GetString("lblIy");
            _labelIzText.Text = labelStringManager.GetString("lblIz");
            _labelPxText.Text = labelStringManager.GetString("lblPx");
            _labelPyText.Text = labelStringManager.GetString("lblPy");
            _labelPzText.Text = labelStringManager.GetString("lblPz");
            ButtonStringManager buttonStringManager = new ButtonStringManager();
            _buttonLoad.Text = buttonStringManager.GetString("lblLoadChange");
            _buttonRefresh.Text = buttonStringManager.GetString("lblRefresh");
            _buttonOK.Text = buttonStringManager.GetString("btnOK");
            _buttonCancel.Text = buttonStringManager.GetString("btnCancel");
        }

        /// <summary>
        /// Returns true only when a non-null application object was obtained from the
        /// SldWorks.Application ProgID. On an exception it shows the message and returns false.
        /// </summary>
        private bool ConnectToSolidWorksInstance()
        {
            // Cleared first so that a failed attempt leaves null, which makes the next load path
            // try to connect again.
            this._solidWorksObject = null;
            try
            {
                this._solidWorksObject = Activator.CreateInstance(SolidWorksProcessManager.GetTypeFromProgID("SldWorks.Application"));
                if (this._solidWorksObject == null)
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads ActiveDoc by member name and enables Refresh only when a document is found. If the
        /// result is null after polling, it disables Refresh and returns false. On an exception, it
        /// shows the message and leaves Refresh as it was.
        /// </summary>
        private bool GetActiveDocument()
        {
            this._activeDocObject = null;
            try
            {
                this._activeDocObject = this._solidWorksObject.GetType().InvokeMember("ActiveDoc", BindingFlags.InvokeMethod, null, this._solidWorksObject, null);
                if (this._activeDocObject == null)
                {
                    // Polls up to 30 more times, one second apart. A document still opening after
                    // launch therefore has about 30 seconds to become active; the loop stops as
                    // soon as one appears.
                    int attempt = 0;
                    while (attempt < 30)
                    {
                        Thread.Sleep(1000);
                        this._activeDocObject = this._solidWorksObject.GetType().InvokeMember("ActiveDoc", BindingFlags.InvokeMethod, null, this._solidWorksObject, null);
                        if (this._activeDocObject != null)
                        {
                            break;
                        }
                        attempt++;
                    }
                }
                if (this._activeDocObject == null)
                {
                    this._buttonRefresh.Enabled = false;
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message);
                return false;
            }
            // From here on, Refresh can re-read whatever document is active.
            this._buttonRefresh.Enabled = true;
            return true;
        }

        /// <summary>
        /// Lets the user pick a part or assembly file, opens it through its file association after
        /// a notice, then connects if needed and reads the active document. Cancelling the file
        /// dialog changes nothing.
        /// </summary>
        private void OnClickLoadChangeButton(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // The filter offers only part and assembly extensions, matching the two document types
            // GetModelProperties labels.
            openFileDialog.Filter = "SolidWorks Files (*.sldprt;*.sldasm)|*.sldprt;*.sldasm";
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string filePath = openFileDialog.FileName;
                    // The process is prepared here but started only after the user dismisses the
                    // notice below.
                    Process process = new Process();
                    process.StartInfo.FileName = filePath;
                    string fileName = "";
                    if (filePath.Contains("\\"))
                    {
                        // Same file-name extraction as in LaunchSWwithLastVisitedFile: the text
                        // after the last backslash, or empty if there is none.
                        fileName = filePath.Remove(0, filePath.LastIndexOf("\\") + 1);
                    }
                    string message = string.Format(new MsgStringResManager().GetString("ID1008"), fileName);
                    MessageBoxEx.Show(message, "Inertia Calculator", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    process.Start();
                    // Same head start as in LaunchSWwithLastVisitedFile before querying the active
                    // document.
                    Thread.Sleep(3000);
                    if (this._solidWorksObject == null)
                    {
                        if (this.ConnectToSolidWorksInstance())
                        {
                            if (this.GetActiveDocument())
                            {
                                this.GetModelProperties();
                            }
                            else
                            {
                                ICMessageBox.Show("ID1007", "Inertia Calculator", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    }
                    else if (this.GetActiveDocument())
                    {
                        this.GetModelProperties();
                    }
                    else
                    {
                        ICMessageBox.Show("ID1007", "Inertia Calculator", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch (Exception)
                {
                    // Launch or connection failures land here; GetModelProperties reports its own
                    // errors.
                    ICMessageBox.Show("ID1009", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Reads the title, type, path, mass properties, principal moments and principal axes of
        /// _activeDocObject into the form, in that order, and ends with the preview image. Any
        /// exception shows its message, and fields filled before the failure keep their new values.
        /// </summary>
        private void GetModelProperties()
        {
            try
            {
                string title = (string)this._activeDocObject.GetType().InvokeMember("GetTitle", BindingFlags.InvokeMethod, null, this._activeDocObject, null);
                if (title.Contains("."))
                {
                    // Removes only the text from the last dot, so Bracket.SLDPRT becomes Bracket
                    // and a.b.SLDPRT becomes a.b. A title with no dot is kept whole.
                    title = title.Remove(title.LastIndexOf("."));
                }
                _labelModelName.Text = title;
                // The member named GetType is invoked on the document by name, and its result is
                // cast to int for comparison. Any value other than part or assembly leaves the
                // previous type text in place.
                object documentType = this._activeDocObject.GetType().InvokeMember("GetType", BindingFlags.InvokeMethod, null, this._activeDocObject, null);
                if ((int)documentType == (int)swDocumentTypes_e.swDocPART)
                {
                    _labelModelType.Text = "Part";
                }
                else if ((int)documentType == (int)swDocumentTypes_e.swDocASSEMBLY)
                {
                    _labelModelType.Text = "Assembly";
                }
                _labelFileLocation.Text = (string)this._activeDocObject.GetType().InvokeMember("GetPathName", BindingFlags.InvokeMethod, null, this._activeDocObject, null);
                // Storing the path here lets FilePath hand it back to the caller and lets the next
                // showing reopen this file.
                this._filePath = this._labelFileLocation.Text;
                object extensionObject = this._activeDocObject.GetType().InvokeMember("Extension", BindingFlags.InvokeMethod, null, this._activeDocObject, null);
                ParameterModifier massModifier = new ParameterModifier(2);
                // Marks the second argument as passed by reference for the late-bound call. The
                // first argument goes by value.
                massModifier[1] = true;
                object massProperties = extensionObject.GetType().InvokeMember("Getmassproperties", BindingFlags.InvokeMethod, null, extensionObject, new object[]
                {
                1,
                -1
                }, new ParameterModifier[]
                {
                massModifier
                }, null, null);
                if (massProperties == null)
                {
                    // With no mass data, every field keeps its previous value and no image is
                    // taken.
                    ICMessageBox.Show("ID1010", "Inertia Calculator", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // Indices as used below: 0 to 2 are the centre of mass, 3 is volume, 4 is
                    // surface area and 5 is mass. The controls receive them as SI values and
                    // display them in the default units chosen in the constructor.
                    double[] massValues = (double[])massProperties;
                    this._editComboCOMx.SetSIValue(massValues[0]);
                    this._editComboCOMy.SetSIValue(massValues[1]);
                    this._editComboCOMz.SetSIValue(massValues[2]);
                    // Density is derived as mass over volume. For example, mass 7.85 and volume
                    // 0.001 give 7850.
                    this._editComboDensity.SetSIValue(massValues[5] / massValues[3]);
                    this._editComboMass.SetSIValue(massValues[5]);
                    this._editComboVolume.SetSIValue(massValues[3]);
                    this._editComboSurfaceArea.SetSIValue(massValues[4]);
                    // A separate mass property object supplies the principal data. Its three
                    // moments go to Px, Py and Pz in order.
                    object massPropertyObject = extensionObject.GetType().InvokeMember("CreateMassProperty", BindingFlags.InvokeMethod, null, extensionObject, null);
                    double[] principalMoments = (double[])massPropertyObject.GetType().InvokeMember("PrincipleMomentsOfInertia", BindingFlags.InvokeMethod, null, massPropertyObject, null);
                    this._editComboPx.SetSIValue(principalMoments[0]);
                    this._editComboPy.SetSIValue(principalMoments[1]);
                    this._editComboPz.SetSIValue(principalMoments[2]);
                    // One argument array and one modifier are reused for three calls. Argument
                    // values 0, 1 and 2 select the axis whose direction vector is returned.
                    object[] axisArgs = new object[1];
                    ParameterModifier[] axisModifiers = new ParameterModifier[]
                    {
                    new ParameterModifier(1)
                    };
                    axisArgs[0] = 0;
                    double[] principalAxis = (double[])massPropertyObject.GetType().InvokeMember("PrincipleAxesOfInertia", BindingFlags.InvokeMethod, null, massPropertyObject, axisArgs, axisModifiers, null, null);
                    // Each axis is shown to three decimals, for example ( 0.000 , 1.000 , 0.000 ).
                    this._labelIx.Text = string.Format("( {0:0.000} , {1:0.000} , {2:0.000} )", principalAxis[0], principalAxis[1], principalAxis[2]);
                    axisArgs[0] = 1;
                    principalAxis = (double[])massPropertyObject.GetType().InvokeMember("PrincipleAxesOfInertia", BindingFlags.InvokeMethod, null, massPropertyObject, axisArgs, axisModifiers, null, null);
                    this._labelIy.Text = string.Format("( {0:0.000} , {1:0.000} , {2:0.000} )", principalAxis[0], principalAxis[1], principalAxis[2]);
                    axisArgs[0] = 2;
                    principalAxis = (double[])massPropertyObject.GetType().InvokeMember("PrincipleAxesOfInertia", BindingFlags.InvokeMethod, null, massPropertyObject, axisArgs, axisModifiers, null, null);
                    this._labelIz.Text = string.Format("( {0:0.000} , {1:0.000} , {2:0.000} )", principalAxis[0], principalAxis[1], principalAxis[2]);
                    // The preview is refreshed only after all numeric fields were filled without
                    // error.
                    this.ExtractModelImage();
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message);
            }
        }

        /// <summary>
        /// Saves the active model view as a bitmap in a temp folder, shows it in the preview panel,
        /// and writes a larger copy under the application's Resources/Images folder. Errors are
        /// shown as a message, and the preview keeps its last image.
        /// </summary>
        private void ExtractModelImage()
        {
            try
            {
                // The folder under TEMP is created on first use. FormClosing later deletes the
                // bitmap written into it.
                string tempFolderPath = Environment.GetEnvironmentVariable("TEMP") + "/InertiaCalculatorTemp/";
                if (!Directory.Exists(tempFolderPath))
                {
                    Directory.CreateDirectory(tempFolderPath);
                }
                // Any old bitmap is deleted first so that the file loaded below is the one just
                // written.
                if (File.Exists(tempFolderPath + "/SolidWorksBitmap.bmp"))
                {
                    File.Delete(tempFolderPath + "/SolidWorksBitmap.bmp");
                }
                object[] saveBmpArgs = new object[3];
                saveBmpArgs[0] = tempFolderPath + "/SolidWorksBitmap.bmp";
                // 259 by 179 matches the size of the preview panel, so the stretched background is
                // not distorted.
                saveBmpArgs[1] = 259;
                saveBmpArgs[2] = 179;
                this._activeDocObject.GetType().InvokeMember("SaveBMP", BindingFlags.InvokeMethod, null, this._activeDocObject, saveBmpArgs, new ParameterModifier[]
                {
                new ParameterModifier(3)
                }, null, null);
                // Image.FromFile keeps the file locked while the image lives. Copying to a memory
                // stream and disposing the file image releases the lock, so the file can be
                // deleted on close or on the next load.
                Image image = Image.FromFile(tempFolderPath + "/SolidWorksBitmap.bmp");
                MemoryStream memoryStream = new MemoryStream();
                image.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Bmp);
                image.Dispose();
                memoryStream.Position = 0;
                // The memory stream stays open because an image created from a stream needs that
                // stream for as long as the image is used.
                this._panelImagePreview.BackgroundImage = Image.FromStream(memoryStream);
                // Any earlier file at this path is deleted before the new save.
                string imagePath = Application.StartupPath + "/Resources/Images/ImportedSolidWorksImage.PNG";
                if (File.Exists(imagePath))
                {
                    File.Delete(imagePath);
                }
                saveBmpArgs[0] = imagePath;
                // The second save is larger, 478 by 295. It is written only to disk and is not
                // displayed by this form.
                saveBmpArgs[1] = 478;
                saveBmpArgs[2] = 295;
                this._activeDocObject.GetType().InvokeMember("SaveBMP", BindingFlags.InvokeMethod, null, this._activeDocObject, saveBmpArgs, new ParameterModifier[]
                {
                new ParameterModifier(3)
                }, null, null);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message);
            }
        }

        private void OnClickOKButton(object sender, EventArgs e)
        {
            // The buttons' DialogResult values, set in the designer, give the form its OK result.
            // Nothing is cleared on close, so the properties stay readable afterwards.
            base.Close();
        }

        private void OnClickCancelButton(object sender, EventArgs e)
        {
            // The form gets its Cancel result the same way as OK. Field values remain readable, so
            // the caller must check the dialog result.
            base.Close();
        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // Built with backslashes where ExtractModelImage uses forward slashes. On Windows,
            // both forms and the doubled separator name the same bitmap file. The folder and the
            // copy under the application folder are left in place.
            string tempFolderPath = Environment.GetEnvironmentVariable("TEMP") + "\\InertiaCalculatorTemp\\";
            if (File.Exists(tempFolderPath + "\\SolidWorksBitmap.bmp"))
            {
                File.Delete(tempFolderPath + "\\SolidWorksBitmap.bmp");
            }
        }

        /// <summary>
        /// Re-reads the document that is active now, which may differ from the one loaded before.
        /// Without both COM references, it only disables itself.
        /// </summary>
        private void OnClickRefreshButton(object sender, EventArgs e)
        {
            if (this._solidWorksObject == null || this._activeDocObject == null)
            {
                this._buttonRefresh.Enabled = false;
            }
            else if (this.GetActiveDocument())
            {
                this.GetModelProperties();
            }
            else
            {
                ICMessageBox.Show("ID1007", "Inertia Calculator", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Returns the moment for the checked axis radio button. Z is the fallback, and Z starts
        /// checked.
        /// </summary>
        public Parameter PrincipleMomentOfInertia
        {
            get
            {
                if (this._radioButtonAxisX.Checked)
                {
                    return this._editComboPx.GetParameter();
                }
                if (this._radioButtonAxisY.Checked)
                {
                    return this._editComboPy.GetParameter();
                }
                return this._editComboPz.GetParameter();
            }
        }

        /// <summary>
        /// Density, Volume, Mass and SurfaceArea each return their edit control's current
        /// parameter. These controls are not read-only, so the values may include user edits made
        /// after loading.
        /// </summary>
        public Parameter Density
        {
            get
            {
                return this._editComboDensity.GetParameter();
            }
        }

        public Parameter Volume
        {
            get
            {
                return this._editComboVolume.GetParameter();
            }
        }

        public Parameter Mass
        {
            get
            {
                return this._editComboMass.GetParameter();
            }
        }

        public Parameter SurfaceArea
        {
            get
            {
                return this._editComboSurfaceArea.GetParameter();
            }
        }

        /// <summary>
        /// Setting this before the form is shown makes the Shown handler reopen that file. After a
        /// load, it returns the loaded document's path.
        /// </summary>
        public string FilePath
        {
            get
            {
                return this._filePath;
            }
            set
            {
                this._filePath = value;
            }
        }

        /// <summary>
        /// Maps the checked radio button to one of three fixed tokens that the setter accepts back.
        /// Z is the fallback.
        /// </summary>
        public string SelectedAxisOfInertia
        {
            get
            {
                if (this._radioButtonAxisX.Checked)
                {
                    return "SELECTED_AXIS_X";
                }
                if (this._radioButtonAxisY.Checked)
                {
                    return "SELECTED_AXIS_Y";
                }
                return "SELECTED_AXIS_Z";
            }
            // A null or unrecognised token selects the Z axis, so any value assigned leaves
            // exactly one axis checked.
            set
            {
                if (value != null)
                {
                    string selectedAxis = value;
                    if (selectedAxis == "SELECTED_AXIS_X")
                    {
                        this._radioButtonAxisX.Checked = true;
                        return;
                    }
                    if (selectedAxis == "SELECTED_AXIS_Y")
                    {
                        this._radioButtonAxisY.Checked = true;
                        return;
                    }
                    if (selectedAxis == "SELECTED_AXIS_Z")
                    {
                        this._radioButtonAxisZ.Checked = true;
                        return;
                    }
                    this._radioButtonAxisZ.Checked = true;
                    return;
                }
                else
                {
                    this._radioButtonAxisZ.Checked = true;
                }
            }
        }

        /// <summary>
        /// Starts the SolidWorks connection only after the form is visible, so its message boxes
        /// appear over a drawn dialog.
        /// </summary>
        private void SolidWorksDataImport_Shown(object sender, EventArgs e)
        {
            this.LaunchSolidWorks();
        }
    }
}
