/*
 * Runs the Inertia Calculator window: it builds docked views, sends their events to an
 * InertiaController, and trades model data with a calling process through Win32 file mappings and
 * WM_COPYDATA. The constructor reads an optional mapping handle from the command line and loads
 * the passed XML into the controller. It then creates the views mapped for the current view mode,
 * loads that mode's dock layout and subscribes every view to both event handlers. Each inertia
 * event runs one controller operation and usually revalidates; UpdateViews then rebuilds the view
 * set and pushes the shared EventParameter.param to each shown view. One flag blocks re-entry
 * across both handlers, and a counter nests redraw freezes.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.Collections.Generic;
using System.Diagnostics;
using System.Resources;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Sellaro.MotionAnalyzer.Parameters;
using Sellaro.MotionAnalyzer.InertiaCalculator.Views;
using Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events;
using Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions;
using System.IO;
using System.Threading;

namespace Sellaro.MotionAnalyzer.InertiaCalculator
{
    /// <summary>
    /// Main Window of the Inertia Calculator Applicaion. Has three main funtion
    /// 1. Menu, button and element selection command handling given by User command  
    /// 2. Interactivity to all Views (GUIcomponent) that are part of this Form 
    /// 3. Controll the underlying business code that does all computation
    /// </summary>

    public class InertiaCalcWindow : DevComponents.DotNetBar.Office2007Form
    {
        #region Member veriables

        /// <summary>
        /// Win32 message and flag values passed to the native calls below. WM_SETREDRAW toggles
        /// drawing in FreezePainting, and WM_COPYDATA carries strings to the calling window. The
        /// FILE_MAP and PAGE values set mapping access, and CP_NOCLOSE_BUTTON is OR-ed into the
        /// window class style in CreateParams.
        /// </summary>
        private const int WM_SETREDRAW = 11;
        private const int WM_USER = 1024;
        private const int WM_COPYDATA = 74;
        private const uint FILE_MAP_READ = 4u;
        private const uint FILE_MAP_WRITE = 2u;
        private const uint PAGE_READWRITE = 4u;
        private const int CP_NOCLOSE_BUTTON = 512;

        /// <summary>
        /// Passing this all-ones handle to CreateFileMapping asks Windows for a mapping backed by
        /// the paging file instead of a disk file; button_OK_Click uses it to publish the result
        /// XML.
        /// </summary>
        private static readonly IntPtr InvalidHandleValue = new IntPtr(-1);

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.DotNetBarManager dotNetBarManagerInertiaCal;
        private DevComponents.DotNetBar.DockSite dockSiteBottom;
        private DevComponents.DotNetBar.DockSite dockSiteLeft;
        private DevComponents.DotNetBar.DockSite dockSiteRight;
        private DevComponents.DotNetBar.DockSite dockSiteTop;
        private DevComponents.DotNetBar.DockSite dockSiteSecondLeft;
        private DevComponents.DotNetBar.DockSite dockSiteSecondRight;
        private DevComponents.DotNetBar.DockSite dockSiteMenuBar;
        private DevComponents.DotNetBar.DockSite dockSiteToolBar;
        private DevComponents.DotNetBar.Bar barToolBar;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.DockContainerItem dockContainerItem2;
        /// <summary>
        /// _tableLayoutPanelMenu sits inside barToolBar and lays out the mode, OK and Cancel
        /// buttons along the bottom of the window.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelMenu;
        private DevComponents.DotNetBar.ButtonX _buttonInertiaMode;
        private DevComponents.DotNetBar.ButtonX _buttonOK;
        private DevComponents.DotNetBar.ButtonX _buttonCancel;
        private DevComponents.DotNetBar.DockSite dockSiteDocument;
        private DevComponents.DotNetBar.Bar _barResultView;
        /// <summary>
        /// _barManagerContainer holds every dock site, so FreezePainting sends WM_SETREDRAW to this
        /// control rather than to the form, and all docked views stop drawing together.
        /// </summary>
        private barManagerContainer _barManagerContainer;

        /// <summary>
        /// Window handle of the calling MA process, zero when started stand-alone
        /// </summary>
        public IntPtr _MAWndHandle;

        /// <summary>
        /// _inertiaController owns the element model and is replaced outright by Open, by New and
        /// when the calling process passes a serialized controller, so code must always read this
        /// field again rather than keep an older reference.
        /// </summary>
        private InertiaController _inertiaController;
        /// <summary>
        /// _bEventProcessed is set while InertiaEventHandler or ViewEventHandler runs. A second
        /// event raised during that time, for example by a view reacting to Update, is refused with
        /// false instead of being processed.
        /// </summary>
        private bool _bEventProcessed;
        /// <summary>
        /// _isDataChanged drives the save prompt on close, Open and New. That prompt only appears
        /// when no calling window handle is set, so the flag only matters for stand-alone runs.
        /// </summary>
        private bool _isDataChanged;
        /// <summary>
        /// _layoutDefinitionXMl is only used in the fallback that loads a layout file from the
        /// install folder when the temp-folder layout could not be loaded.
        /// </summary>
        private FileInfo _layoutDefinitionXMl;
        private Views.CustomToolbar _CustomToolbar;
        private Views.CustomMenubar _CustomMenubar;
        /// <summary>
        /// _classViewMappings maps each view mode to pairs of view type key and view class name,
        /// read from ClassViewMappingsInertiaCal.xml. An empty class name means that view type is
        /// absent in that mode.
        /// </summary>
        private ClassViewMappings _classViewMappings;
        /// <summary>
        /// _viewsLayoutPathDictionary maps a view-mode string to its layout file path in the temp
        /// folder kept by _viewsLayout. It is read again after every ReCopyLayoutsToTempFolder.
        /// </summary>
        private Dictionary<string, string> _viewsLayoutPathDictionary;
        /// <summary>
        /// _paintingFrozen counts nested FreezePainting requests. Drawing stays suspended while it
        /// is above zero and resumes only when it returns to zero.
        /// </summary>
        private int _paintingFrozen;
        /// <summary>
        /// The two string managers supply localized button captions and tooltips by key for
        /// SetUIText, UpdateViews and OnNewApplication.
        /// </summary>
        private ButtonStringManager _buttonStringManager;
        private TooltipStringManager _tooltipStringManager;

        /// <summary>
        /// a dictionary contains bars and view types.  
        /// added when createView is being called. and a status of each bar collection. 
        /// </summary>
        private Dictionary<string, ViewContainer> _containersDictionary = new Dictionary<string, ViewContainer>();

        /// <summary>
        /// a dictionary contains view types and view object. 
        /// contains all views
        /// </summary>
        private Dictionary<string, IView> _viewsDictionary = new Dictionary<string, IView>();

        /// <summary>
        /// Maintans the Views Layout.
        /// </summary>
        private ViewsLayout _viewsLayout = new ViewsLayout();

        /// <summary>
        /// List of exceptions shown in the error list view
        /// </summary>
        protected List<Exceptions.InertiaException> _exceptionsList = new List<Exceptions.InertiaException>();

        #endregion

        #region Native methods

        /// <summary>
        /// Overload with a bool wParam, used by FreezePainting to send WM_SETREDRAW with true or
        /// false.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);

        /// <summary>
        /// Pointer overload used by SendMessageWithData. SendMessage blocks until the target window
        /// has handled the message, so the buffers it points at can be freed as soon as the call
        /// returns.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);

        [DllImport("kernel32.dll", EntryPoint = "UnmapViewOfFile", SetLastError = true)]
        private static extern bool UnmapViewOfFile(IntPtr lpBaseAddress);

        /// <summary>
        /// MapViewOfFile with a zero byte count maps the whole mapping object. The constructor uses
        /// it to read the incoming XML, and button_OK_Click uses it to write the outgoing XML.
        /// </summary>
        [DllImport("Kernel32", EntryPoint = "MapViewOfFile", CharSet = CharSet.Unicode)]
        public static extern IntPtr MapViewOfFile(IntPtr hFileMappingObject, uint dwDesiredAccess, uint dwFileOffsetHigh, uint dwFileOffsetLow, IntPtr dwNumberOfBytesToMap);

        [DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
        private static extern bool CloseHandle(IntPtr hHandle);

        /// <summary>
        /// This CreateFileMapping overload takes a pointer for the security attributes and is the
        /// one button_OK_Click calls; the int overload below shares the same entry point.
        /// </summary>
        [DllImport("Kernel32", EntryPoint = "CreateFileMapping", CharSet = CharSet.Unicode)]
        public static extern IntPtr CreateFileMapping(IntPtr hFile, IntPtr lpFileMappingAttributes, uint flProtect, uint dwMaximumSizeHigh, uint dwMaximumSizeLow, string pName);

        /// <summary>
        /// RtlMoveMemory is imported under the name CopyMemory and copies the ANSI XML bytes into
        /// the mapped view.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "RtlMoveMemory")]
        private static extern void CopyMemory(IntPtr Destination, IntPtr Source, uint Length);

        [DllImport("kernel32.dll", EntryPoint = "CreateFileMapping", SetLastError = true)]
        private static extern IntPtr CreateFileMapping(IntPtr hFile, int lpAttributes, uint flProtect, uint dwMaximumSizeHigh, uint dwMaximumSizeLow, string lpName);

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // Only components added to the designer container are disposed here; native mapping
            // handles are opened and closed inside the methods that use them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the window layout. The DotNetBar manager is wired to nine dock sites inside
        /// _barManagerContainer, and the result bar and button bar are docked at the bottom. The
        /// button table gives 20, 60, 10 and 10 percent of its width to the mode button, an empty
        /// spacer column, OK and Cancel. At the 678-pixel client width the spacer takes roughly 0.6
        /// × 678 ≈ 407 pixels, which pushes OK and Cancel to the right edge.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InertiaCalcWindow));
            this.dotNetBarManagerInertiaCal = new DevComponents.DotNetBar.DotNetBarManager(this.components);
            this.dockSiteBottom = new DevComponents.DotNetBar.DockSite();
            this.dockSiteDocument = new DevComponents.DotNetBar.DockSite();
            this.dockSiteLeft = new DevComponents.DotNetBar.DockSite();
            this.dockSiteRight = new DevComponents.DotNetBar.DockSite();
            this.dockSiteToolBar = new DevComponents.DotNetBar.DockSite();
            this.dockSiteSecondLeft = new DevComponents.DotNetBar.DockSite();
            this.dockSiteSecondRight = new DevComponents.DotNetBar.DockSite();
            this.dockSiteMenuBar = new DevComponents.DotNetBar.DockSite();
            this.dockSiteTop = new DevComponents.DotNetBar.DockSite();
            this.barToolBar = new DevComponents.DotNetBar.Bar();
            this._tableLayoutPanelMenu = new System.Windows.Forms.TableLayoutPanel();
            this._buttonInertiaMode = new DevComponents.DotNetBar.ButtonX();
            this._buttonOK = new DevComponents.DotNetBar.ButtonX();
            this._buttonCancel = new DevComponents.DotNetBar.ButtonX();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.dockContainerItem2 = new DevComponents.DotNetBar.DockContainerItem();
            this._barResultView = new DevComponents.DotNetBar.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.barToolBar)).BeginInit();
            this._barManagerContainer = new barManagerContainer();
            this.barToolBar.SuspendLayout();
            this._tableLayoutPanelMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._barResultView)).BeginInit();
            this._barResultView.SuspendLayout();
            this._barManagerContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // dotNetBarManagerInertiaCal
            // 
            this.dotNetBarManagerInertiaCal.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.dotNetBarManagerInertiaCal.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.dotNetBarManagerInertiaCal.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.dotNetBarManagerInertiaCal.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
            this.dotNetBarManagerInertiaCal.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
            this.dotNetBarManagerInertiaCal.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
            this.dotNetBarManagerInertiaCal.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlY);
            this.dotNetBarManagerInertiaCal.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this.dotNetBarManagerInertiaCal.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this.dotNetBarManagerInertiaCal.BottomDockSite = this.dockSiteBottom;
            this.dotNetBarManagerInertiaCal.DefinitionName = "";
            this.dotNetBarManagerInertiaCal.EnableFullSizeDock = false;
            this.dotNetBarManagerInertiaCal.FillDockSite = this.dockSiteDocument;
            this.dotNetBarManagerInertiaCal.LeftDockSite = this.dockSiteLeft;
            this.dotNetBarManagerInertiaCal.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.dotNetBarManagerInertiaCal.ParentForm = this;
            this.dotNetBarManagerInertiaCal.RightDockSite = this.dockSiteRight;
            this.dotNetBarManagerInertiaCal.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dotNetBarManagerInertiaCal.ToolbarBottomDockSite = this.dockSiteToolBar;
            this.dotNetBarManagerInertiaCal.ToolbarLeftDockSite = this.dockSiteSecondLeft;
            this.dotNetBarManagerInertiaCal.ToolbarRightDockSite = this.dockSiteSecondRight;
            this.dotNetBarManagerInertiaCal.ToolbarTopDockSite = this.dockSiteMenuBar;
            this.dotNetBarManagerInertiaCal.TopDockSite = this.dockSiteTop;
            // 
            // _barManagerContainer
            // 
            this._barManagerContainer.BackColor = System.Drawing.Color.DimGray;
            this._barManagerContainer.Controls.Add(this.dockSiteDocument);
            this._barManagerContainer.Controls.Add(this.dockSiteRight);
            this._barManagerContainer.Controls.Add(this.dockSiteLeft);
            this._barManagerContainer.Controls.Add(this.dockSiteTop);
            this._barManagerContainer.Controls.Add(this.dockSiteBottom);
            this._barManagerContainer.Controls.Add(this.dockSiteSecondLeft);
            this._barManagerContainer.Controls.Add(this.dockSiteSecondRight);
            this._barManagerContainer.Controls.Add(this.dockSiteMenuBar);
            this._barManagerContainer.Controls.Add(this.dockSiteToolBar);
            this._barManagerContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._barManagerContainer.Location = new System.Drawing.Point(0, 0);
            this._barManagerContainer.Name = "_barManagerContainer";
            this._barManagerContainer.Size = new System.Drawing.Size(842, 471);
            this._barManagerContainer.TabIndex = 0;
            this._barManagerContainer.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            // 
            // dockSiteBottom
            // 
            this.dockSiteBottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSiteBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSiteBottom.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSiteBottom.Location = new System.Drawing.Point(0, 331);
            this.dockSiteBottom.Name = "dockSiteBottom";
            this.dockSiteBottom.Size = new System.Drawing.Size(678, 0);
            this.dockSiteBottom.TabIndex = 3;
            this.dockSiteBottom.TabStop = false;
            // 
            // dockSiteDocument
            // 
            this.dockSiteDocument.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSiteDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockSiteDocument.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSiteDocument.Location = new System.Drawing.Point(0, 0);
            this.dockSiteDocument.Name = "dockSiteDocument";
            this.dockSiteDocument.Size = new System.Drawing.Size(678, 331);
            this.dockSiteDocument.TabIndex = 8;
            this.dockSiteDocument.TabStop = false;
            // 
            // dockSiteLeft
            // 
            this.dockSiteLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSiteLeft.BackColor = System.Drawing.SystemColors.Control;
            this.dockSiteLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSiteLeft.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSiteLeft.Location = new System.Drawing.Point(0, 0);
            this.dockSiteLeft.Name = "dockSiteLeft";
            this.dockSiteLeft.Size = new System.Drawing.Size(0, 331);
            this.dockSiteLeft.TabIndex = 0;
            this.dockSiteLeft.TabStop = false;
            // 
            // dockSiteRight
            // 
            this.dockSiteRight.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSiteRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSiteRight.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSiteRight.Location = new System.Drawing.Point(678, 0);
            this.dockSiteRight.Name = "dockSiteRight";
            this.dockSiteRight.Size = new System.Drawing.Size(0, 331);
            this.dockSiteRight.TabIndex = 1;
            this.dockSiteRight.TabStop = false;
            // 
            // dockSiteToolBar
            // 
            this.dockSiteToolBar.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSiteToolBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSiteToolBar.Location = new System.Drawing.Point(0, 331);
            this.dockSiteToolBar.Name = "dockSiteToolBar";
            this.dockSiteToolBar.Size = new System.Drawing.Size(678, 0);
            this.dockSiteToolBar.TabIndex = 7;
            this.dockSiteToolBar.TabStop = false;
            // 
            // dockSiteSecondLeft
            // 
            this.dockSiteSecondLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSiteSecondLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSiteSecondLeft.Location = new System.Drawing.Point(0, 0);
            this.dockSiteSecondLeft.Name = "dockSiteSecondLeft";
            this.dockSiteSecondLeft.Size = new System.Drawing.Size(0, 331);
            this.dockSiteSecondLeft.TabIndex = 4;
            this.dockSiteSecondLeft.TabStop = false;
            // 
            // dockSiteSecondRight
            // 
            this.dockSiteSecondRight.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSiteSecondRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSiteSecondRight.Location = new System.Drawing.Point(678, 0);
            this.dockSiteSecondRight.Name = "dockSiteSecondRight";
            this.dockSiteSecondRight.Size = new System.Drawing.Size(0, 331);
            this.dockSiteSecondRight.TabIndex = 5;
            this.dockSiteSecondRight.TabStop = false;
            // 
            // dockSiteMenuBar
            // 
            this.dockSiteMenuBar.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSiteMenuBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSiteMenuBar.Location = new System.Drawing.Point(0, 0);
            this.dockSiteMenuBar.Name = "dockSiteMenuBar";
            this.dockSiteMenuBar.Size = new System.Drawing.Size(678, 0);
            this.dockSiteMenuBar.TabIndex = 6;
            this.dockSiteMenuBar.TabStop = false;
            // 
            // dockSiteTop
            // 
            this.dockSiteTop.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSiteTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSiteTop.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSiteTop.Location = new System.Drawing.Point(0, 0);
            this.dockSiteTop.Name = "dockSiteTop";
            this.dockSiteTop.Size = new System.Drawing.Size(678, 0);
            this.dockSiteTop.TabIndex = 2;
            this.dockSiteTop.TabStop = false;
            // 
            // barToolBar
            // 
            this.barToolBar.AccessibleDescription = "bar6 (bar6)";
            this.barToolBar.AccessibleName = "bar6";
            this.barToolBar.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.barToolBar.Controls.Add(this._tableLayoutPanelMenu);
            this.barToolBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barToolBar.DockOffset = 286;
            this.barToolBar.Location = new System.Drawing.Point(0, 411);
            this.barToolBar.MaximumSize = new System.Drawing.Size(0, 35);
            this.barToolBar.MinimumSize = new System.Drawing.Size(0, 30);
            this.barToolBar.Name = "barToolBar";
            this.barToolBar.Size = new System.Drawing.Size(678, 30);
            this.barToolBar.Stretch = true;
            this.barToolBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barToolBar.TabIndex = 1;
            this.barToolBar.TabStop = false;
            this.barToolBar.Text = "bar6";
            // 
            // _tableLayoutPanelMenu
            // 
            this._tableLayoutPanelMenu.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutPanelMenu.ColumnCount = 4;
            this._tableLayoutPanelMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this._tableLayoutPanelMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this._tableLayoutPanelMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this._tableLayoutPanelMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this._tableLayoutPanelMenu.Controls.Add(this._buttonInertiaMode, 0, 0);
            this._tableLayoutPanelMenu.Controls.Add(this._buttonOK, 2, 0);
            this._tableLayoutPanelMenu.Controls.Add(this._buttonCancel, 3, 0);
            this._tableLayoutPanelMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelMenu.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanelMenu.Name = "_tableLayoutPanelMenu";
            this._tableLayoutPanelMenu.RowCount = 1;
            this._tableLayoutPanelMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanelMenu.Size = new System.Drawing.Size(678, 30);
            this._tableLayoutPanelMenu.TabIndex = 0;
            // 
            // _buttonInertiaMode
            // 
            this._buttonInertiaMode.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonInertiaMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this._buttonInertiaMode.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._buttonInertiaMode.Location = new System.Drawing.Point(3, 3);
            this._buttonInertiaMode.Name = "_buttonInertiaMode";
            this._buttonInertiaMode.Size = new System.Drawing.Size(105, 24);
            this._buttonInertiaMode.TabIndex = 0;
            this._buttonInertiaMode.Text = "Mode";
            this._buttonInertiaMode.Click += new System.EventHandler(this.OnInertiaModeButtonClick);
            // 
            // _buttonOK
            // 
            this._buttonOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonOK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._buttonOK.Location = new System.Drawing.Point(544, 3);
            this._buttonOK.Name = "_buttonOK";
            this._buttonOK.Size = new System.Drawing.Size(61, 24);
            this._buttonOK.TabIndex = 1;
            this._buttonOK.Text = "Ok";
            this._buttonOK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // _buttonCancel
            // 
            this._buttonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._buttonCancel.Location = new System.Drawing.Point(611, 3);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(64, 24);
            this._buttonCancel.TabIndex = 2;
            this._buttonCancel.Text = "Cancel";
            this._buttonCancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.ImagePaddingHorizontal = 8;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "buttonItem1";
            // 
            // dockContainerItem2
            // 
            this.dockContainerItem2.Name = "dockContainerItem2";
            this.dockContainerItem2.Text = "dockContainerItem2";
            // 
            // _barResultView
            // 
            this._barResultView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._barResultView.Location = new System.Drawing.Point(0, 331);
            this._barResultView.MaximumSize = new System.Drawing.Size(0, 70);
            this._barResultView.MinimumSize = new System.Drawing.Size(0, 80);
            this._barResultView.Name = "_barResultView";
            this._barResultView.Size = new System.Drawing.Size(678, 80);
            this._barResultView.Stretch = true;
            this._barResultView.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this._barResultView.TabIndex = 2;
            this._barResultView.TabStop = false;
            this._barResultView.Text = "bar1";
            // 
            // InertiaCalcWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(678, 441);
            this.Controls.Add(this._barManagerContainer);
            this.Controls.Add(this._barResultView);
            this.Controls.Add(this.barToolBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InertiaCalcWindow";
            this.Text = "Inertia Calculator";
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.InertiaCalcWindow_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InertiaCalcWindow_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InertiaCalcWindow_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.barToolBar)).EndInit();
            this.barToolBar.ResumeLayout(false);
            this._tableLayoutPanelMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._barResultView)).EndInit();
            this._barResultView.ResumeLayout(false);
            this._barManagerContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        //Methods
        /// <summary>
        /// Default Constructor
        /// </summary>
        public InertiaCalcWindow()
        {
            //Set current culture to en-US
            /* Developer Note: Setting this prevents deleterious effects when the inertia
             *                 calculator is opened on systems with multiple languages.
             * 
             *                 These instructions must be executed first to ensure nice
             *                 behavior of the InitializeComponent method. */
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo(@"en-US");
            // Both the UI culture and the formatting culture of the thread are fixed to en-US
            // before InitializeComponent runs. Resource lookup and number parsing and formatting
            // then follow the same rules whatever the regional settings of the machine.
            Thread.CurrentThread.CurrentUICulture = culture;
            Thread.CurrentThread.CurrentCulture = culture;

            //Initialize form components.
            InitializeComponent();
            // Applies the black Office 2007 color table to this form and the controls
            // InitializeComponent created.
            DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme colorScheme = DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Black;
            DevComponents.DotNetBar.RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, colorScheme);

            // Set internal variables
            CloseVisible = false;
            //Create Inertia Controller
            _inertiaController = new InertiaController();

            // The first element returned by GetCommandLineArgs is tried as a decimal number. When
            // it parses, it is taken as the handle of a file mapping shared by the launching
            // process, holding its request XML.
            String[] cmdArgs = System.Environment.GetCommandLineArgs();
            string strmapcount = cmdArgs[0];

            if(Int32.TryParse(strmapcount,out int handleValue))
            {
                IntPtr mappingHandle;
                IntPtr MapView;
                String strXML;
                // read the data passed by the calling application through file mapping
                mappingHandle = new IntPtr(handleValue);
                // The mapping is opened read-write with a zero length, which maps the whole
                // object. PtrToStringAnsi then reads ANSI characters up to the first null byte.
                MapView = InertiaCalcWindow.MapViewOfFile(mappingHandle, InertiaCalcWindow.FILE_MAP_READ | InertiaCalcWindow.FILE_MAP_WRITE, 0, 0, IntPtr.Zero);
                if (MapView != (System.IntPtr)0)
                {
                    strXML = "";
                    strXML = Marshal.PtrToStringAnsi(MapView);
                    // ReadIPCXML may replace _inertiaController and set _MAWndHandle. When it
                    // returns false, the default solid cylinder element is added to the
                    // controller.
                    if(!ReadIPCXML(strXML))
                    {
                        if (_inertiaController != null)
                        {
                            _inertiaController.AddElement("SOLID_CYLINDER_ELEMENT");
                        }
                    }
                }
                else
                {
                    //Add elements same as SIMPLE MODE ELEMENT in Advanced mode
                    if (_inertiaController != null)
                    {
                        _inertiaController.AddElement("SOLID_CYLINDER_ELEMENT");
                    }
                }
                // The view is unmapped and the handle closed in both branches once the string has
                // been read, so the mapping is released before the window is shown.
                if (MapView != System.IntPtr.Zero)
                {
                    InertiaCalcWindow.UnmapViewOfFile(MapView);
                    MapView = System.IntPtr.Zero;
                }

                if (mappingHandle != System.IntPtr.Zero)
                {
                    InertiaCalcWindow.CloseHandle(mappingHandle);
                }
            }
            else
            {
                //Add elements same as SIMPLE MODE ELEMENT in Advanced mode
                if (_inertiaController != null)
                {
                    _inertiaController.AddElement("SOLID_CYLINDER_ELEMENT");
                }

            }
            // _MAWndHandle is only set by ReadIPCXML, so this check must come after the mapping
            // read. SetUIText later replaces these tooltips with strings from the tooltip manager.
            if (_MAWndHandle != IntPtr.Zero)
            {
                //if MA process exists, 
                //change tooltip of button OK to Return to Analysis mode
                this._buttonOK.Tooltip = "Click to return to MA";
                this._buttonCancel.Tooltip = "Click to return to MA without setting Inertia data";
            }
            else
            {
                //else, change tooltip of button ... to exit IC.
                this._buttonOK.Tooltip = "Click to close Inertia Calculator";
                this._buttonCancel.Tooltip = "Click to close Inertia Calculator";
            }

            // Layout paths are read now so the layout for the current view mode can be loaded once
            // the views exist.
            _viewsLayoutPathDictionary = _viewsLayout.GetLayoutsPathDictionary();

            _buttonStringManager = new ButtonStringManager();
            _tooltipStringManager = new TooltipStringManager();

            // The mapping file and the toolbar and menubar definitions are all read from
            // Resources\Xml under the startup folder.
            _classViewMappings = new ClassViewMappings(System.Windows.Forms.Application.StartupPath +
                "\\Resources\\Xml\\ClassViewMappingsInertiaCal.xml");

            // Create toolbar
            _CustomToolbar = new Views.CustomToolbar(System.Windows.Forms.Application.StartupPath + 
                "\\Resources\\Xml\\ICToolbars.xml", 1);

            // The toolbar and menubar are docked to the top of the form directly, outside the dock
            // manager. They are still registered in _viewsDictionary under their own view types,
            // so they receive the same Initialize and Update calls as docked views.
            _CustomToolbar.Margin = new System.Windows.Forms.Padding(0);
            _CustomToolbar.AutoSize = true;
            _CustomToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.Controls.Add(_CustomToolbar);
            _viewsDictionary.Add(_CustomToolbar.GetViewType(), _CustomToolbar);

            //Create menubar
            _CustomMenubar = new Views.CustomMenubar(System.Windows.Forms.Application.StartupPath + 
                "\\Resources\\Xml\\ICMenubars.xml", 1);

            _CustomMenubar.Margin = new System.Windows.Forms.Padding(0);
            _CustomMenubar.AutoSize = true;
            _CustomMenubar.Dock = System.Windows.Forms.DockStyle.Top;
            this.Controls.Add(_CustomMenubar);
            _viewsDictionary.Add(_CustomMenubar.GetViewType(), _CustomMenubar);

            //create result views
            IView objResultView = new Views.ResultView();
            ((System.Windows.Forms.UserControl)objResultView).Dock = System.Windows.Forms.DockStyle.Fill;

            //add to controllarea
            _barResultView.Controls.Add((System.Windows.Forms.UserControl)objResultView);
            // The result view lives in the fixed _barResultView strip rather than in a dock
            // container. It has no _containersDictionary entry, so UpdateViews notifies it every
            // time.
            _viewsDictionary.Add(objResultView.GetViewType(),objResultView);

            // One empty ViewContainer is created for each view type that the current mode maps to
            // a class. The toolbar, menubar and result view placed above are skipped.
            // CreateAllViews then fills each container with a bar and a view.
            foreach (KeyValuePair<string, string> kvp in _classViewMappings.getAttributeCollection(
                _inertiaController.InertiaDataManagerObject.GetAssemblyParams("VIEW_MODE_TYPE").StringValue))
            {
                if (kvp.Key != "TOOLBAR" && kvp.Key != "MENUBAR" && kvp.Key != "RESULTVIEW")
                {
                    if (kvp.Value != "")
                    {
                        _containersDictionary.Add(
                               kvp.Key, new ViewContainer());
                    }
                }
            }
            //So that no painting is done
            FreezePainting = true;
            //Create all Views that appears at start up
            CreateAllViews();

            //Initialize all views
            try
            {
                // The saved layout for the current mode is loaded from the temp folder when that
                // file exists. Otherwise the templates are copied there again and the new path is
                // used. Any failure, including a mode that is not in the dictionary, falls to the
                // catch, which loads the layout shipped under Resources\Xml for ADVANCED_MODE or
                // SIMPLE_MODE_SINGLE_ELEMENT.
                if ((_viewsLayoutPathDictionary.ContainsKey(_inertiaController.InertiaDataManagerObject.
                    GetAssemblyParams("VIEW_MODE_TYPE").StringValue)) &&
                    (File.Exists(_viewsLayoutPathDictionary[_inertiaController.InertiaDataManagerObject.
                    GetAssemblyParams("VIEW_MODE_TYPE").StringValue])))
                {
                    this.dotNetBarManagerInertiaCal.LoadLayout(_viewsLayoutPathDictionary[_inertiaController.
                    InertiaDataManagerObject.GetAssemblyParams("VIEW_MODE_TYPE").StringValue]);
                }
                else
                {
                    _viewsLayout.ReCopyLayoutsToTempFolder();
                    _viewsLayoutPathDictionary = _viewsLayout.GetLayoutsPathDictionary();
                    this.dotNetBarManagerInertiaCal.LoadLayout(_viewsLayoutPathDictionary[_inertiaController.
                        InertiaDataManagerObject.GetAssemblyParams("VIEW_MODE_TYPE").StringValue]);
                }
            }
            catch
            {
                // For any mode other than the two named below, filename stays empty and the path
                // then names the Xml folder itself.
                string layoutDefinitionXMLpath = System.Windows.Forms.Application.StartupPath + "\\Resources\\Xml\\";
                string filename = "";
                if (_inertiaController.InertiaDataManagerObject.
                        GetAssemblyParams("VIEW_MODE_TYPE").StringValue ==
                        "ADVANCED_MODE")
                {
                    filename = "LAYOUT_ADVANCED_MODE.xml";
                }
                else if (_inertiaController.InertiaDataManagerObject.
                        GetAssemblyParams("VIEW_MODE_TYPE").StringValue ==
                        "SIMPLE_MODE_SINGLE_ELEMENT")
                {
                    filename = "LAYOUT_SIMPLE_MODE_SINGLE_ELEMENT.xml";
                }

                layoutDefinitionXMLpath += filename;
                _layoutDefinitionXMl = new FileInfo(layoutDefinitionXMLpath);
                // The shipped file's attributes are reset to Normal, which clears a read-only flag
                // before the manager loads it.
                _layoutDefinitionXMl.Attributes = FileAttributes.Normal;

                if (_layoutDefinitionXMl.Exists)
                {
                    this.dotNetBarManagerInertiaCal.LoadLayout(layoutDefinitionXMLpath);
                }
            }

            // EventParameter.param is one shared instance read by every view. It is filled from
            // the controller before Initialize, so each view starts from the current selection,
            // data manager and copy state.
            EventParameter.param._objSelectedElement = _inertiaController.GetSelectedElement();
            EventParameter.param._dataManager = _inertiaController.InertiaDataManagerObject;
            EventParameter.param._selectedElementNo = _inertiaController.GetSelectedElementNo();
            EventParameter.param._bElementCopy = _inertiaController.GetCopyState();

            //Subscribe to view events and start up Application
            foreach (KeyValuePair<string, IView> viewEntry in _viewsDictionary)
            {
                // Every view in _viewsDictionary, including the toolbar, menubar and result view,
                // is subscribed to both handlers and initialized with the same shared parameter.
                viewEntry.Value.InertiaEvent += new Views.InertiaEventDelegate(this.InertiaEventHandler);
                viewEntry.Value.ViewEvent += new Views.ViewEventDelegate(this.ViewEventHandler);
                viewEntry.Value.Initialize(EventParameter.param);
            }

            //Painting can happen now.
            FreezePainting = false;
            // SetUIText needs _MAWndHandle and the view mode, both settled above. Validation runs
            // before the INITIALIZED update, so views receive the results of the first validation
            // when they first draw.
            SetUIText();
            // Vadiate and Calculate Inertia Data, and send initializing view event
            ValidateAndShowErrors();
            UpdateViews(Views.Events.InertiaEvents.INITIALIZED, null);
        }

        /// <summary>
        /// Removes the close button from the window
        /// </summary>
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                // CP_NOCLOSE_BUTTON has the value of the Win32 CS_NOCLOSE class style, which
                // disables Close on the window menu. With CloseVisible set false in the
                // constructor, closing is left to OK, Cancel and the EXIT view event.
                System.Windows.Forms.CreateParams createParams = base.CreateParams;
                createParams.ClassStyle = createParams.ClassStyle | CP_NOCLOSE_BUTTON;
                return createParams;
            }
        }


        #region Inertia Event Handling

        /// <summary>
        /// Handles Inertia Event from all Views in the application. First Event handling function for
        /// Inertia events.
        /// </summary>
        /// <param name="objView">view that raised the event</param>
        /// <param name="EventID">Inertia Event ID</param>
        /// <param name="param">parameter to changeSelectedElement Event</param>
        /// <returns>true for handled and false for error</returns>
        public bool InertiaEventHandler(IView objView, Views.Events.InertiaEvents EventID, SelectionParameter param)
        {
            // Entry point for element and plot events, raised by views or by
            // OnInertiaModeButtonClick with a null view. The steps run in this order: refuse
            // re-entry, clear old errors, run one controller operation, revalidate, reset the plot
            // start angle, mark data changed, collect exceptions by result, then refresh every
            // view. A call made while another event is in progress returns false and does nothing.
            if (_bEventProcessed)
            {
                return false;
            }

            _bEventProcessed = true;
            MARESULT maResult = MARESULT.MARESULT_OK;

            //Clear the Exception List
            _exceptionsList.Clear();
            // Errors are rebuilt from scratch for each event. The window's list and the error view
            // are emptied first, so afterwards they show only exceptions raised by this event and
            // its validation.
            ErrorListView errorView;
            if (_viewsDictionary.ContainsKey("ERRORLISTVIEW"))
            {
                errorView = (ErrorListView)_viewsDictionary["ERRORLISTVIEW"];
                errorView.ClearErrorViewExceptionList();
            }

            //Handle Event
            switch (EventID)
            {
                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.ADD_ELEMENT:
                    {
                        maResult = _inertiaController.AddElement(param._elementType);
                    }
                    break;

                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.INSERT_ELEMENT:
                    {
                        maResult = _inertiaController.InsertElement(param._elementType);
                    }
                    break;

                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.EDIT_ELEMENT_TYPE:
                    {
                        maResult = _inertiaController.EditElementType(param._elementType);
                    }
                    break;

                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.CHANGE_SELECTED_ELEMENT:
                    {
                        maResult = _inertiaController.SetSelectedElement(param._selElementNumber);
                    }
                    break;

                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.CUT_ELEMENT:
                    {
                        maResult = _inertiaController.CutElement();
                    }
                    break;

                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.COPY_ELEMENT:
                    {
                        maResult = _inertiaController.CopyElement();
                    }
                    break;

                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.PASTE_ELEMENT:
                    {
                        maResult = _inertiaController.PasteElement();
                    }
                    break;

                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.DELETE_ELEMENT:
                    {
                        // Delete always acts on the controller's current selection, not on
                        // anything carried in param.
                        maResult = _inertiaController.DeleteElement(_inertiaController.GetSelectedElementNo());
                    }
                    break;

                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.DELETE_ALL_ELEMENT:
                    {
                        maResult = _inertiaController.DeleteAllElements();
                    }
                    break;

                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.UPDATE_ELEMENT:
                    {
                        maResult = _inertiaController.UpdateSelectedElement(param._selectedElement);
                    }
                    break;

                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.CHANGE_ENTRY_MODE:
                    {
                        // Changing entry mode is applied the same way as an edit, by writing the
                        // view's copy of the selected element back to the controller.
                        maResult = _inertiaController.UpdateSelectedElement(param._selectedElement);
                    }
                    break;
                
                //events that effect view layouts and plots
                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.CHANGE_INERTIA_MODE:
                    {
                        // Before the mode switches, the current dock arrangement is saved to the
                        // layout file of the old mode, so each mode keeps its own layout;
                        // UpdateViews later loads the new mode's file. Save failures are ignored
                        // so the mode change still happens, and maResult keeps its OK value for
                        // this case.
                        try
                        {
                            if ((_viewsLayoutPathDictionary.ContainsKey(_inertiaController.
                                InertiaDataManagerObject.GetAssemblyParams("VIEW_MODE_TYPE").StringValue)) &&
                                (File.Exists(_viewsLayoutPathDictionary[_inertiaController.
                                InertiaDataManagerObject.GetAssemblyParams("VIEW_MODE_TYPE").StringValue])))
                            {
                                this.dotNetBarManagerInertiaCal
                                    .SaveLayout(_viewsLayoutPathDictionary[_inertiaController.InertiaDataManagerObject
                                    .GetAssemblyParams("VIEW_MODE_TYPE").StringValue]);
                            }
                            else
                            {
                                _viewsLayout.ReCopyLayoutsToTempFolder();
                                _viewsLayoutPathDictionary = _viewsLayout.GetLayoutsPathDictionary();
                                this.dotNetBarManagerInertiaCal
                                    .SaveLayout(_viewsLayoutPathDictionary[_inertiaController.InertiaDataManagerObject
                                    .GetAssemblyParams("VIEW_MODE_TYPE").StringValue]);
                            }
                        }
                        catch (Exception)
                        {
                        }
                        _inertiaController.SetInertiaMode(param._viewModeType);
                    }
                    break;

                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.ERROR_INFO:
                    {
                        // ERROR_INFO carries exceptions that a view gathered itself. They are
                        // moved into the window's list and cleared from the view so they are not
                        // reported twice.
                        maResult = AppendExceptionList(objView.GetExceptionList());
                        objView.ClearExceptionList();
                    }
                    break;
                //Dialog events 
                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.ROTATE_PLOT:
                    {
                        // ROTATE_PLOT stores the angle from param and RESET_PLOT sets it back to
                        // zero. SET_BDC is handled entirely inside the controller.
                        _inertiaController.SetStartAngle(param._rotationAngle);
                    }
                    break;

                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.SET_BDC:
                    {
                        _inertiaController.SetBDC();
                    }
                    break;
                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.RESET_PLOT:
                    {
                        _inertiaController.SetStartAngle(0);
                    }
                    break;
 
            }

            // Validation runs for events raised by a view, except DELETE_ALL_ELEMENT, and its
            // result replaces the one from the operation. For calls with a null view the
            // operation's own result is kept. For example, ADD_ELEMENT raised by a view ends with
            // whatever ValidateElements returns, and that value drives the error section below.
            if (EventID != Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.DELETE_ALL_ELEMENT
                && objView != null)
            { //undefined events and Views dont have to be validated
                maResult = _inertiaController.ValidateElements();
            }

            if (EventID == Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.CHANGE_INERTIA_MODE &&
                objView == null)
            {
                // A mode change requested by the mode button has a null view, so it is validated
                // here instead.
                maResult = _inertiaController.ValidateElements();
            }

            //if any event other than plot events
            if (EventID != Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.CHANGE_SELECTED_ELEMENT &&
                EventID != Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.CUT_ELEMENT &&
                EventID != Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.COPY_ELEMENT &&
                EventID != Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.ROTATE_PLOT &&
                EventID != Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.SET_BDC &&
                EventID != Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.RESET_PLOT)
            {
                // Any event that can change element data resets the plot start angle to zero.
                // Selection, cut, copy and the three plot events keep the current rotation.
                _inertiaController.SetStartAngle(0);
            }

            // Set the Data changed flag after all the events, if any data has changed
            if (EventID != Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.ERROR_INFO && 
                EventID != Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.COPY_ELEMENT && 
                EventID != Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.CUT_ELEMENT &&
                EventID != Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.INITIALIZED)
            {
                // Every event except ERROR_INFO, copy, cut and INITIALIZED marks the model as
                // changed, so selection changes and plot rotation count as changes too.
                _isDataChanged = true;
            }

            if (EventID != Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.ADD_ELEMENT && 
                EventID != Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.INSERT_ELEMENT)
            {
                // The mode toggle is disabled when the element type is changed to
                // SOLIDWORKS_ELEMENT and enabled again for any other type. UpdateViews repeats a
                // similar check on mode changes.
                if (EventID == Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.EDIT_ELEMENT_TYPE)
                {
                    if (param._elementType == "SOLIDWORKS_ELEMENT")
                    {
                        _buttonInertiaMode.Enabled = false;
                    }
                    else
                    {
                        _buttonInertiaMode.Enabled = true;
                    }
                }
            }

            #region Error Handling

            // When the outcome carries no returned exception and the event is not ERROR_INFO, the
            // error list bar is hidden again. The freeze around it stops the dock layout from
            // drawing halfway through the change.
            if (maResult != MARESULT.MARESULT_EXCEPTIONRETURNED && 
                EventID != Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.ERROR_INFO)
            {
                if (dotNetBarManagerInertiaCal.Bars.Contains("ERRORLISTVIEW"))
                {
                    DevComponents.DotNetBar.Bar bar = dotNetBarManagerInertiaCal.Bars["ERRORLISTVIEW"];
                    FreezePainting = true;
                    bar.AutoHide = false;
                    bar.Hide();
                    FreezePainting = false;
                }
            }

            // Each of the three result codes below moves the controller's exceptions into the
            // error list and clears them from the view and the controller.
            // MARESULT_EXCEPTIONRETURNED also releases one painting freeze level, which returns at
            // once if none is held. Any other code leaves the lists untouched.
            switch (maResult)
            {
                case MARESULT.MARESULT_EXCEPTIONRETURNED:
                    {
                        AppendExceptionList(_inertiaController.GetExceptionList());
                        if (objView != null)
                        {
                            objView.ClearExceptionList();
                        }
                        _inertiaController.ClearException();
                        FreezePainting = false;
                    }
                    break;

                case MARESULT.MARESULT_OK_NODIALOGS:
                    {
                        AppendExceptionList(_inertiaController.GetExceptionList());
                        if (objView != null)
                        {
                            objView.ClearExceptionList();
                        }
                        _inertiaController.ClearException();
                    }
                    break;

                case MARESULT.MARESULT_DATACHANGED:
                    {
                        AppendExceptionList(_inertiaController.GetExceptionList());
                        if (objView != null)
                        {
                            objView.ClearExceptionList();
                        }
                        _inertiaController.ClearException();
                    }
                    break;
            }
            #endregion
            if (objView != null)
            {
                // The raising view's ToString value is stored as the event owner in the shared
                // parameter for the duration of UpdateViews, which sets it back to null.
                EventParameter.param._eventOwner = objView.ToString();
            }
            
            // The guard is released only after the views are updated, so events that views raise
            // from inside Update are dropped.
            UpdateViews(EventID, param);
            _bEventProcessed = false;
            return true;

        }

        /// <summary>
        /// Invokes Each Views Handle Event methods to handle the event
        /// </summary>
        private void UpdateViews(Views.Events.InertiaEvents EventID, SelectionParameter param)
        {

            // Refreshes the shared EventParameter.param from the controller, except after
            // DELETE_ALL_ELEMENT, where the previous values are sent unchanged. START_ANGLE and
            // COG_ANGLE are copied as SI values.
            if (EventID != Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.DELETE_ALL_ELEMENT)
            {
                //Update the Selected Element and other information 
                EventParameter.param._objSelectedElement = _inertiaController.GetSelectedElement();
                EventParameter.param._dataManager = _inertiaController.InertiaDataManagerObject;
                EventParameter.param._selectedElementNo = _inertiaController.GetSelectedElementNo();
                EventParameter.param._bElementCopy = _inertiaController.GetCopyState();
                EventParameter.param._startAngle = _inertiaController.InertiaDataManagerObject.GetAssemblyParams("START_ANGLE").SIValue;
                EventParameter.param._COGAngle = _inertiaController.InertiaDataManagerObject.GetAssemblyParams("COG_ANGLE").SIValue;
            }
            //view refreshing is disabled
            this.FreezePainting = true;
            string LayoutDefinition = this.dotNetBarManagerInertiaCal.LayoutDefinition;

            // add all the new views to contain dictionary, if it is not already exists.
            foreach (KeyValuePair<string, string> kvp in _classViewMappings.getAttributeCollection(
                _inertiaController.InertiaDataManagerObject.GetAssemblyParams("VIEW_MODE_TYPE").StringValue))
            {
                // Matches the views to the mapping of the mode now held in the controller. A type
                // mapped to an empty class is removed with DeleteView. Any other type goes to
                // CreateView, which creates the view when absent, swaps it when its class differs
                // and otherwise leaves it alone. The toolbar, menubar and result view are fixed
                // and skipped.
                if (kvp.Key != "TOOLBAR" && kvp.Key != "MENUBAR" && kvp.Key != "RESULTVIEW")
                {
                    if (kvp.Value == "")
                    {
                        DeleteView(kvp.Key);
                    }
                    else
                    {
                        CreateView("", kvp.Key);
                    }


                }
            }

            #region Pre - Notification
            // Only a mode change touches the mode button and the dock layout. The button caption
            // names the mode the user would switch to, so ADVANCED_MODE shows the simple-mode
            // label.
            if (EventID == Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.CHANGE_INERTIA_MODE)
            {

                //update advanced mode/simple mode button and tooltip text
                if (_inertiaController.InertiaDataManagerObject.GetAssemblyParams("VIEW_MODE_TYPE").StringValue == "ADVANCED_MODE")
                {
                    _buttonInertiaMode.Text = _buttonStringManager.GetString("btnSimpleMode");
                    _buttonInertiaMode.Tooltip = _tooltipStringManager.GetString("btnSimpleViewMode");
                    _buttonInertiaMode.Enabled = true;
                }
                else
                {
                    _buttonInertiaMode.Text = _buttonStringManager.GetString("btnAdvancedMode");
                    _buttonInertiaMode.Tooltip = _tooltipStringManager.GetString("btnAdvancedViewMode");
                    // In the other modes the toggle stays disabled while the selected element is a
                    // SOLIDWORKS_ELEMENT.
                    if (_inertiaController.GetElementType() == "SOLIDWORKS_ELEMENT")
                    {
                        _buttonInertiaMode.Enabled = false;
                    }
                    else
                    {
                        _buttonInertiaMode.Enabled = true;
                    }
                }

                // Loads the new mode's layout with the same fallbacks as the constructor: the temp
                // copy, then freshly copied templates, then the file shipped in Resources\Xml.
                try
                {
                    if ((_viewsLayoutPathDictionary.ContainsKey(_inertiaController.
                        InertiaDataManagerObject.GetAssemblyParams("VIEW_MODE_TYPE").StringValue)) &&
                        (File.Exists(_viewsLayoutPathDictionary[_inertiaController.
                        InertiaDataManagerObject.GetAssemblyParams("VIEW_MODE_TYPE").StringValue])))
                    {
                        this.dotNetBarManagerInertiaCal.LoadLayout(_viewsLayoutPathDictionary[_inertiaController.
                            InertiaDataManagerObject.GetAssemblyParams("VIEW_MODE_TYPE").StringValue]);
                    }
                    else
                    {
                        _viewsLayout.ReCopyLayoutsToTempFolder();
                        _viewsLayoutPathDictionary = _viewsLayout.GetLayoutsPathDictionary();
                        this.dotNetBarManagerInertiaCal.LoadLayout(_viewsLayoutPathDictionary[_inertiaController.
                            InertiaDataManagerObject.GetAssemblyParams("VIEW_MODE_TYPE").StringValue]);
                    }
                }
                catch
                {
                    string layoutDefinitionXMLpath = System.Windows.Forms.Application.StartupPath + "\\Resources\\Xml\\";
                    string filename = "";
                    if (_inertiaController.InertiaDataManagerObject.
                            GetAssemblyParams("VIEW_MODE_TYPE").StringValue ==
                            "ADVANCED_MODE")
                    {
                        filename = "LAYOUT_ADVANCED_MODE.xml";
                    }
                    else if (_inertiaController.InertiaDataManagerObject.
                            GetAssemblyParams("VIEW_MODE_TYPE").StringValue ==
                            "SIMPLE_MODE_SINGLE_ELEMENT")
                    {
                        filename = "LAYOUT_SIMPLE_MODE_SINGLE_ELEMENT.xml";
                    }

                    layoutDefinitionXMLpath += filename;
                    _layoutDefinitionXMl = new FileInfo(layoutDefinitionXMLpath);
                    _layoutDefinitionXMl.Attributes = FileAttributes.Normal;

                    if (_layoutDefinitionXMl.Exists)
                    {
                        this.dotNetBarManagerInertiaCal.LoadLayout(layoutDefinitionXMLpath);
                    }
                }
            }

            #endregion Pre - Notification

            //Send Notifications
            foreach (KeyValuePair<string, IView> viewEntry in _viewsDictionary)
            {

                // Each view is updated in its own try block, so a failure in one view does not
                // stop the others from receiving the event. Docked views whose bar is set to
                // auto-hide and is not currently slid out are skipped. Views without a container,
                // such as the toolbar, menubar and result view, are always updated.
                try
                {

                    if (_containersDictionary.ContainsKey(viewEntry.Key))
                    {
                        if (!((DevComponents.DotNetBar.Bar)this._containersDictionary[viewEntry.Key].ContainerControl).AutoHide ||
                            ((DevComponents.DotNetBar.Bar)this._containersDictionary[viewEntry.Key].ContainerControl).AutoHideVisible)
                        {
                            viewEntry.Value.Update(EventID, EventParameter.param);
                        }
                    }
                    else
                    {
                        viewEntry.Value.Update(EventID, EventParameter.param);
                    }
                }
                catch (Exception)
                {
                    
                }

            }

            EventParameter.param._eventOwner = null;

            //update text of header
            if (dotNetBarManagerInertiaCal.Bars.Contains("ELEMENTPROPERTIESVIEW") &&
                _viewsDictionary.ContainsKey("ELEMENTPROPERTIESVIEW"))
            {
                // The element properties header shows the view title followed by the selected
                // element number counted from one, so selection index 0 appends 1 and index 2
                // appends 3. The container text is set as well, which relies on the view type also
                // being a key in _containersDictionary.
                dotNetBarManagerInertiaCal.Bars["ELEMENTPROPERTIESVIEW"].Text = _viewsDictionary["ELEMENTPROPERTIESVIEW"].Title + (_inertiaController.GetSelectedElementNo() + 1);
                _containersDictionary["ELEMENTPROPERTIESVIEW"].Text = _viewsDictionary["ELEMENTPROPERTIESVIEW"].Title + (_inertiaController.GetSelectedElementNo() + 1);
            }
            // This release pairs with the freeze above. When it brings the counter to zero,
            // drawing resumes and the form is refreshed once.
            this.FreezePainting = false;
        }

        #endregion Inertia Event Handling

        #region View Event Handling

        /// <summary>
        /// Handles View Event Communicated from All Views in the Application, Second Event handling fucntion for
        /// View Events.
        /// </summary>
        /// <param name="objView">view that raised the event</param>
        /// <param name="EventID">View Event ID</param>
        /// <param name="param">parameter communicated with event</param>
        /// <returns>true for handled and false for handling error</returns>
        public bool ViewEventHandler(IView objView, Views.Events.ViewEvents EventID, SelectionParameter param)
        {
            // Handles file-level commands from the menubar and toolbar. It shares the
            // _bEventProcessed guard with InertiaEventHandler, so neither handler runs while the
            // other is active. Event IDs without a case fall through and still return true.
            if (_bEventProcessed)
            {
                return false;
            }

            _bEventProcessed = true;
            switch (EventID)
            {
                // Open, Save, exit and new application view events
                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.ViewEvents.OPEN:
                    {
                        // Open, Save and New may show dialogs and replace the controller. Open and
                        // New refresh every view themselves through UpdateViews.
                        OnOpenApplication();
                        break;
                    }

                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.ViewEvents.SAVE:
                    {
                        OnSaveApplication();
                        break;
                    }

                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.ViewEvents.EXIT:
                    {
                        // Closing raises FormClosing, where a stand-alone run with unsaved changes
                        // can still cancel the exit.
                        this.Close();
                        break;
                    }

                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.ViewEvents.NEW:
                    {
                        OnNewApplication();
                        break;
                    }
            }            

            // The freeze-then-release pair forces a repaint. On a shown window with no other
            // freeze pending, it moves the counter from 0 to 1 and back, sending WM_SETREDRAW
            // false, then true, followed by Refresh.
            FreezePainting = true;
            _bEventProcessed = false;
            FreezePainting = false;
            return true;
        }
        #endregion View Event Handling
        #region GUI eventHandling functions
        /// <summary>
        /// Handles the Load event of Form
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event parameter</param>
        private void InertiaCalcWindow_Load(object sender, EventArgs e)
        {
            // DockTabChange is hooked here rather than in the constructor. The splash screen is
            // then closed, and the window is raised by briefly setting TopMost before it is
            // activated.
            dotNetBarManagerInertiaCal.DockTabChange += new DevComponents.DotNetBar.DotNetBarManager.DockTabChangeEventHandler(this.dotNetBarManager_DockTabChange);
            global::SplashScreen.SplashScreen.CloseScreen();
            this.TopMost = true;
            this.BringToFront();
            this.TopMost = false;
            this.Activate();
        }

        /// <summary>
        /// Handles Closing event of Form
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event parameter</param>
        private void InertiaCalcWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The temporary layouts folder is deleted first. Only a stand-alone run with unsaved
            // changes asks to save. Cancel keeps the window open. Yes saves, and keeps the window
            // open if the save dialog is cancelled or fails with InvalidOperationException. No
            // closes without saving. Runs started by a calling window close without asking.
            _viewsLayout.DeleteTempFolder();
            if (_MAWndHandle == IntPtr.Zero && _isDataChanged)
            {
                DialogResult result = ICMessageBox.Show("ID1012",
                    "Inertia Calculator", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if(result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                else if (result == DialogResult.Yes)
                {
                    if (OnSaveApplication() == false)
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Handles the form closed event
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event parameter</param>
        private void InertiaCalcWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
             // When started by a calling window, the text Closed is sent to it via WM_COPYDATA
             // with this process's main window handle as the source. After OK, this message
             // follows the one that names the result mapping.
             if (_MAWndHandle != IntPtr.Zero)
            {
                string strOpenOrClose = "Closed";
                InertiaCalcWindow.SendMessageWithData(Process.GetCurrentProcess().MainWindowHandle, strOpenOrClose, _MAWndHandle);
            }
        }

        /// <summary>
        /// Handle AutoHide Display Event
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event parameter</param>
        private void bar_AutoHideDisplay(object sender, DevComponents.DotNetBar.AutoHideDisplayEventArgs e)
        {

        }

        /// <summary>
        /// Handle AutoHide State Change Event 
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event parameter</param>
        private void bar_AutoHideChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handle visible state change
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event parameter</param>
        private void bar_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles DockTabChange event
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event parameter</param>
        private void dotNetBarManager_DockTabChange(object sender, DevComponents.DotNetBar.DockTabChangeEventArgs e)
        {
            // Keeps a tabbed bar's caption in step with the tab just selected. Senders that are
            // not bars, a null new tab and bars without a tab control are ignored.
            DevComponents.DotNetBar.Bar dockbar = sender as DevComponents.DotNetBar.Bar;
            if (dockbar == null || e.NewTab == null || dockbar.DockTabControl == null)
            {
                return;
            }
            dockbar.Text = e.NewTab.Text;
        }
        #endregion

        #region Button Event Methods
        /// <summary>
        /// Data structure passed with WM_COPYDATA
        /// </summary>
        public struct COPYDATASTRUCT
        {
            /// <summary>
            /// Field order and types follow the Win32 COPYDATASTRUCT layout that WM_COPYDATA
            /// expects. Here dwData carries the sender's window handle, cbData the byte count and
            /// lpData the pointer to the ANSI text.
            /// </summary>
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        /// <summary>
        /// Handles the Ok Button Click. Send signal to MA and Close Inertia Calculator
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event parameter</param>
        private void button_OK_Click(object sender, EventArgs e)
        {
            // Only a run started by a calling window returns data; a stand-alone run just closes.
            // The controller is serialized deeply, with class names, into XML, and the XML is
            // copied as ANSI bytes into a paging-file mapping. The mapping is named after this
            // process's main window handle in decimal, and that same name is sent with WM_COPYDATA
            // so the caller can open the mapping.
            if (_MAWndHandle != IntPtr.Zero)
            {
                string strinertiaData = "";
                CustomXmlSerializer serializer = new CustomXmlSerializer();
                serializer.IncludeClassNameAttribute = true;
                // Serialize all object information. contained objects.
                serializer.Method = SerializationMethod.Deep;
                strinertiaData = serializer.WriteString(_inertiaController);

                IntPtr xmlAnsiPtr = Marshal.StringToCoTaskMemAnsi(strinertiaData);

                IntPtr mappingHandle;
                // The mapping size is the byte count of the XML under Encoding.Default, and
                // exactly that many bytes are copied. For example, a 1,200-character text in a
                // single-byte code page gives 1,200 bytes.
                uint xmlByteCount = (uint)Encoding.Default.GetByteCount(strinertiaData);
                mappingHandle = InertiaCalcWindow.CreateFileMapping(InertiaCalcWindow.InvalidHandleValue,
                    System.IntPtr.Zero, InertiaCalcWindow.PAGE_READWRITE, 0, xmlByteCount,
                    Process.GetCurrentProcess().MainWindowHandle.ToString());
                IntPtr MapView = System.IntPtr.Zero;
                // If no mapping could be created, nothing is sent here. If the view cannot be
                // mapped, the caller receives Closed instead of a mapping name.
                if (mappingHandle != System.IntPtr.Zero)
                {
                    MapView = InertiaCalcWindow.MapViewOfFile(mappingHandle,
                                InertiaCalcWindow.FILE_MAP_WRITE, 0, 0, IntPtr.Zero);
                    if (MapView == (System.IntPtr)0)
                    {
                        InertiaCalcWindow.CloseHandle(mappingHandle);
                        mappingHandle = System.IntPtr.Zero;
                        strinertiaData = "Closed";
                        InertiaCalcWindow.SendMessageWithData(Process.GetCurrentProcess().
                            MainWindowHandle, strinertiaData, _MAWndHandle);
                    }
                    else
                    {
                        // SendMessage blocks until the caller has processed the message, so the
                        // caller reads the mapping before it is unmapped and closed below. The
                        // ANSI buffer is freed after the outer if, whichever branch ran.
                        InertiaCalcWindow.CopyMemory(MapView, xmlAnsiPtr, xmlByteCount);
                        InertiaCalcWindow.SendMessageWithData(Process.GetCurrentProcess().MainWindowHandle,
                            Process.GetCurrentProcess().MainWindowHandle.ToString(), _MAWndHandle);
                        InertiaCalcWindow.UnmapViewOfFile(MapView);
                        InertiaCalcWindow.CloseHandle(mappingHandle);
                        mappingHandle = System.IntPtr.Zero;
                    }
                }
                Marshal.FreeCoTaskMem(xmlAnsiPtr);
            }          

            // Close then raises FormClosed, which also sends Closed to the caller.
            this.Close();       
        }

        /// <summary>
        /// Handles the Cancel Button click
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event parameter</param>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // Cancel closes without writing any mapping, so a calling window receives only the
            // Closed message from FormClosed.
            this.Close();
        }

        /// <summary>
        /// Sends messages to windows(IPC)
        /// </summary>
        /// <param name="sourceHandle">Source of the message to be stored in a global structure</param>
        /// <param name="message">String to be sent</param>
        /// <param name="destHandle">Destination of the message</param>
        static public void SendMessageWithData(IntPtr sourceHandle, string message, IntPtr destHandle)
        {
            // Builds a COPYDATASTRUCT in unmanaged memory and sends it synchronously. A null
            // character is appended and cbData is set to the new length plus one. For example,
            // Closed has 6 characters, becomes 7 with the null and gives cbData 8, which matches
            // the buffer StringToCoTaskMemAnsi allocates, since it adds its own terminator. Both
            // unmanaged buffers are freed once SendMessage returns.
            COPYDATASTRUCT cds;
            cds.dwData = sourceHandle;
            message += '\0';
            cds.cbData = message.Length + 1;
            cds.lpData = Marshal.StringToCoTaskMemAnsi(message);
            IntPtr ptrCopyData = Marshal.AllocCoTaskMem(Marshal.SizeOf(cds));
            Marshal.StructureToPtr(cds, ptrCopyData, true);
            InertiaCalcWindow.SendMessage(destHandle, InertiaCalcWindow.WM_COPYDATA, IntPtr.Zero, ptrCopyData);
            Marshal.FreeCoTaskMem(cds.lpData);
            Marshal.FreeCoTaskMem(ptrCopyData);
        }

        #endregion

        #region Inertia Calculator Functions

        #region Delete View

        /// <summary>
        /// Deletes a view in the Views list and GUI
        /// </summary>
        /// <param name="strViewType">Viewtype of view to be deleted</param>
        private void DeleteView(string strViewType)
        {
            // Removes a docked view only when it has a container that holds a control. The view
            // leaves _viewsDictionary first; if the manager has no bar by that name, the method
            // returns with the container entry still present. When the bar shows several dock
            // tabs, this view's item is taken out, the bar named after the first remaining item is
            // removed, and this bar takes that item's name and text. Otherwise the tab is closed
            // and the bar removed. The container entry is dropped last.
            if (_containersDictionary.ContainsKey(strViewType)
                && _containersDictionary[strViewType].ContainerControl != null)
            {
                _viewsDictionary.Remove(strViewType);

                DevComponents.DotNetBar.Bar objBar = dotNetBarManagerInertiaCal.Bars[strViewType];
                if (objBar == null)
                {
                    return;
                }

                DevComponents.DotNetBar.DockContainerItem objDockContainerItem = null;
                if (objBar.DockTabControl != null)
                {
                    if (objBar.DockTabControl.Tabs.Count > 1)
                    {
                        objDockContainerItem = objBar.Items[strViewType]
                                    as DevComponents.DotNetBar.DockContainerItem;

                        objBar.Items.Remove(objDockContainerItem);

                        dotNetBarManagerInertiaCal.RemoveBar(dotNetBarManagerInertiaCal.Bars[objBar.Items[0].Name]);

                        objBar.Name = objBar.Items[0].Name;
                        objBar.Text = objBar.Items[0].Text;
                        objBar.RecalcLayout();
                    }
                    else
                    {
                        dotNetBarManagerInertiaCal.Bars[strViewType].CloseDockTab(_containersDictionary[strViewType]);
                        dotNetBarManagerInertiaCal.RemoveBar(dotNetBarManagerInertiaCal.Bars[strViewType]);
                    }
                }
                else
                {
                    dotNetBarManagerInertiaCal.Bars[strViewType].CloseDockTab(_containersDictionary[strViewType]);
                    dotNetBarManagerInertiaCal.RemoveBar(dotNetBarManagerInertiaCal.Bars[strViewType]);
                }
                _containersDictionary.Remove(strViewType);

            }
        }
        #endregion Delete View

        /// <summary>
        /// Handles the Inertia Mode(simple/advanced) Button Click
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event parameter</param>
        private void OnInertiaModeButtonClick(object sender, EventArgs e)
        {
            // Leaving ADVANCED_MODE asks for confirmation, using ID1013 when more than one element
            // exists and ID1014 otherwise, with the element count filled into the message. On Yes
            // every element is deleted, one solid cylinder is added and the target becomes
            // SIMPLE_MODE_SINGLE_ELEMENT. On No nothing changes. From any other mode, the switch
            // to ADVANCED_MODE happens without asking.
            if (_inertiaController.InertiaDataManagerObject.GetAssemblyParams("VIEW_MODE_TYPE").StringValue ==
                "ADVANCED_MODE")
            {
                //check if the number of element is less than 2, 
                //if so, delete all advanced elements. add one SIMPLE_MODE_SINGLE_ELEMENT
                string messageText;
                ResourceManager rm = new ResourceManager("Sellaro.MotionAnalyzer.InertiaCalculator.String_Resources.MessageStrings",
                        System.Reflection.Assembly.GetExecutingAssembly());
                if (_inertiaController.InertiaDataManagerObject.GetElementCount() > 1)
                {
                    messageText = String.Format(rm.GetString("ID1013"), _inertiaController.InertiaDataManagerObject.GetElementCount());
                }
                else
                {
                    messageText = String.Format(rm.GetString("ID1014"), _inertiaController.InertiaDataManagerObject.GetElementCount());
                }
                if (DevComponents.DotNetBar.MessageBoxEx.Show(messageText, "Inertia Calculator", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // These calls go through InertiaEventHandler one after another with a null
                    // view, each finishing and releasing the guard before the next starts.
                    // SelectionParameter.param is a shared instance, so its element type and mode
                    // fields are set before the calls that read them.
                    InertiaEventHandler(null, InertiaEvents.DELETE_ALL_ELEMENT, SelectionParameter.param);
                    SelectionParameter.param._elementType = "SOLID_CYLINDER_ELEMENT";
                    InertiaEventHandler(null, InertiaEvents.ADD_ELEMENT, SelectionParameter.param);
                    SelectionParameter.param._viewModeType = "SIMPLE_MODE_SINGLE_ELEMENT";
                }
                else
                {
                    return;
                }
            }
            else
            {
                SelectionParameter.param._viewModeType = "ADVANCED_MODE";
            }
            InertiaEventHandler(null, InertiaEvents.CHANGE_INERTIA_MODE, SelectionParameter.param);
        }

        #region Views Creation

        /// <summary>
        /// Creates All Inital Views
        /// </summary>
        private void CreateAllViews()
        {
            // Fills each empty container prepared in the constructor with a bar, a panel and a
            // view instance for the current mode. The type named as the document view gets a fixed
            // bar in the document dock site, sized 678 by 415 pixels. Every other view gets a
            // resizable bar registered with the manager. Views are only created and registered
            // here; the constructor subscribes and initializes them afterwards.
            string strResultViewType = _classViewMappings.getDocumentViewType(_inertiaController.
                InertiaDataManagerObject.GetAssemblyParams("VIEW_MODE_TYPE").StringValue);

            //Create menubar views
            foreach (KeyValuePair<string, ViewContainer> kvp in _containersDictionary)
            {
                if (!_viewsDictionary.ContainsKey(kvp.Key))
                {
                    StringBuilder viewClassName = new StringBuilder();
                    viewClassName.Append(_classViewMappings.getAttributeValue(
                        _inertiaController.InertiaDataManagerObject.GetAssemblyParams("VIEW_MODE_TYPE").StringValue, kvp.Key));
                    if (viewClassName.ToString() != "")
                    {
                        //create as many new bar as number of views
                        StringBuilder viewTypeName = new StringBuilder();
                        DevComponents.DotNetBar.Bar objBar = new DevComponents.DotNetBar.Bar();
                        objBar.AutoHideChanged += new EventHandler(this.bar_AutoHideChanged);
                        objBar.AutoHideDisplay += new DevComponents.DotNetBar.DotNetBarManager.AutoHideDisplayEventHandler(this.bar_AutoHideDisplay);

                        //customize property or resident bars
                        if (kvp.Key == strResultViewType)
                        {
                            // The document view's bar cannot hide, undock or dock top, bottom or
                            // left. It replaces the document dock site's container with a single
                            // horizontal container that holds only this bar.
                            objBar.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;

                            objBar.AlwaysDisplayDockTab = true;
                            objBar.CanCustomize = false;
                            objBar.CanDockBottom = false;
                            objBar.CanDockDocument = true;
                            objBar.CanDockLeft = false;
                            objBar.CanDockRight = true;
                            objBar.CanDockTop = false;
                            objBar.CanHide = false;
                            objBar.CanUndock = false;
                            objBar.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
                            objBar.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
                            objBar.Location = new System.Drawing.Point(0, 0);
                            objBar.SelectedDockTab = 0;
                            objBar.Size = new System.Drawing.Size(678, 415);
                            objBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
                            objBar.TabIndex = 0;
                            objBar.TabNavigation = false;
                            objBar.TabStop = false;
                            objBar.AutoHide = false;

                            //add controlArea in the bar collection
                            dockSiteDocument.Controls.Add(objBar);

                            dockSiteDocument.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer
                                (new DevComponents.DotNetBar.DocumentBaseContainer[] {
                    new DevComponents.DotNetBar.DocumentBarContainer(objBar, 678, 415)},
                                DevComponents.DotNetBar.eOrientation.Horizontal);
                        }
                        else
                        {
                            objBar.CanCustomize = false;
                            objBar.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
                            objBar.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.ResizeHandle;
                            dotNetBarManagerInertiaCal.Bars.Add(objBar);
                        }
                        objBar.Stretch = true;
                        objBar.AutoHideAnimationTime = 1;
                        DevComponents.DotNetBar.PanelDockContainer objPanelDockContainer = new DevComponents.DotNetBar.PanelDockContainer();
                        objBar.VisibleChanged += new EventHandler(this.bar_VisibleChanged);
                        objBar.Name = kvp.Key;

                        //Create view instance from dictionary

                        viewTypeName.Append("Sellaro.MotionAnalyzer.InertiaCalculator.Views.");

                        viewTypeName.Append(viewClassName.ToString());

                        // The view is created by reflection from the Views namespace plus the
                        // mapped class name. With a null assembly name, Activator searches the
                        // executing assembly, so the class must be defined there and have a public
                        // parameterless constructor.
                        IView objView = (IView)Activator.CreateInstance(null, viewTypeName.ToString()).Unwrap();

                        objPanelDockContainer.Name = kvp.Key;
                        kvp.Value.Name = kvp.Key;
                        //add panel dock container in the bar
                        objBar.Controls.Add(objPanelDockContainer);

                        objBar.Text = objView.Title;

                        //sets Inertia view's container control with view in with controlArea
                        kvp.Value.Control = objPanelDockContainer;

                        kvp.Value.Text = objView.Title;
                        kvp.Value.Image = objView.TabImage;

                        //insert view in controlarea
                        objPanelDockContainer.Controls.Add((UserControl)objView);

                        //add controlarea in the bar
                        objBar.Items.Add(kvp.Value);

                        objBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
                        //customize view, so that the view fills in the controllarea
                        ((Control)objView).Dock = System.Windows.Forms.DockStyle.Fill;

                        // The view is keyed by its own GetViewType value while its container is
                        // keyed by the mapping key. The two must match, or UpdateViews cannot find
                        // the container when it decides whether to notify the view.
                        _viewsDictionary.Add(objView.GetViewType(), objView);

                    }
                }
            }
        }

        /// <summary>
        /// Creates View
        /// </summary>
        /// <param name="strInertiaModeType">Inertia Mode type</param>
        /// <param name="strViewType">Requested View Type</param>
        private void CreateView(String strInertiaModeType, String strViewType)
        {
            // Makes the view for one view type match the mapping for the given mode; an empty mode
            // means the controller's current one. Without a container, a bar, a container and a
            // view are built as in CreateAllViews, and the view is subscribed, initialized and
            // sent INITIALIZED at once, since it was not part of the constructor's pass. With a
            // container, the view is replaced only when its class name differs from the mapped
            // one. Exceptions are swallowed, so a failure keeps whatever was built up to that
            // point.
            try
            {
                string strResultViewType = this._classViewMappings.getDocumentViewType(
                _inertiaController.InertiaDataManagerObject.GetAssemblyParams("VIEW_MODE_TYPE").StringValue);

                //Create menubar views
                if (strViewType.Length > 0)
                {
                    String strViewClass = _classViewMappings.getAttributeValue(_inertiaController.
                        InertiaDataManagerObject.GetAssemblyParams("VIEW_MODE_TYPE").StringValue,
                        strViewType);
                }
                // The bar name and the container key are both strViewType; DeleteView and
                // AppendExceptionList look bars and containers up by that name.
                if (_containersDictionary.ContainsKey(strViewType) == false)
                {

                    if (strInertiaModeType == "")
                    {
                        strInertiaModeType = _inertiaController.InertiaDataManagerObject.
                            GetAssemblyParams("VIEW_MODE_TYPE").StringValue;
                    }
                    StringBuilder viewClassName = new StringBuilder();
                    viewClassName.Append(_classViewMappings.getAttributeValue(strInertiaModeType, strViewType));
                    if (viewClassName.ToString() == "")
                    {
                        return;
                    }
                    StringBuilder viewTypeName = new StringBuilder();
                    DevComponents.DotNetBar.Bar objBar = new DevComponents.DotNetBar.Bar();
                    objBar.AutoHideChanged += new EventHandler(this.bar_AutoHideChanged);
                    objBar.AutoHideDisplay += new DevComponents.DotNetBar.DotNetBarManager.AutoHideDisplayEventHandler(this.bar_AutoHideDisplay);
                    //customize property or resident bars
                    if (strViewType == strResultViewType)
                    {
                        objBar.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;

                        objBar.AlwaysDisplayDockTab = true;
                        objBar.CanCustomize = false;
                        objBar.CanDockBottom = false;
                        objBar.CanDockDocument = true;
                        objBar.CanDockLeft = false;
                        objBar.CanDockRight = true;
                        objBar.CanDockTop = false;
                        objBar.CanHide = false;
                        objBar.CanUndock = false;
                        objBar.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
                        objBar.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
                        objBar.Location = new System.Drawing.Point(0, 0);
                        objBar.SelectedDockTab = 0;
                        objBar.Size = new System.Drawing.Size(678, 415);
                        objBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
                        objBar.TabIndex = 0;
                        objBar.TabNavigation = false;
                        objBar.TabStop = false;
                        objBar.AutoHide = false;

                        //add controlArea in the bar collection
                        dockSiteDocument.Controls.Add(objBar);

                        dockSiteDocument.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer
                            (new DevComponents.DotNetBar.DocumentBaseContainer[] {
                    new DevComponents.DotNetBar.DocumentBarContainer(objBar, 678, 415)},
                            DevComponents.DotNetBar.eOrientation.Horizontal);
                    }
                    else
                    {
                        objBar.CanCustomize = false;
                        objBar.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
                        objBar.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.ResizeHandle;
                        dotNetBarManagerInertiaCal.Bars.Add(objBar);
                        objBar.DockedBorderStyle = DevComponents.DotNetBar.eBorderType.Single;
                    }
                    objBar.Stretch = true;

                    objBar.AutoHideAnimationTime = 1;

                    DevComponents.DotNetBar.PanelDockContainer objPanelDockContainer
                        = new DevComponents.DotNetBar.PanelDockContainer();
                    ViewContainer objInertiaViewContainer = new ViewContainer();
                    this._containersDictionary.Add(strViewType, objInertiaViewContainer);
                    objBar.Name = strViewType;

                    //Create view instance from dictionary

                    viewTypeName.Append("Sellaro.MotionAnalyzer.InertiaCalculator.Views.");

                    viewTypeName.Append(viewClassName.ToString());

                    IView objView =
                        (IView)Activator.CreateInstance(null, viewTypeName.ToString()).Unwrap();

                    objBar.Text = objView.Title;
                   
                    objPanelDockContainer.Name = strViewType;
                    objInertiaViewContainer.Name = strViewType;

                    //add panel dock container in the bar
                    objBar.Controls.Add(objPanelDockContainer);

                    //sets Inertia view's container control with view in with controlArea
                    objInertiaViewContainer.Control = objPanelDockContainer;

                    objInertiaViewContainer.Text = objView.Title;
                    objInertiaViewContainer.Image = objView.TabImage;

                    //insert view in controlarea
                    objPanelDockContainer.Controls.Add((UserControl)objView);

                    //add controlarea in the bar
                    objBar.Items.Add(objInertiaViewContainer);

                    objBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;

                    //customize view, so that the view fills in the controllarea
                    ((Control)objView).Dock = System.Windows.Forms.DockStyle.Fill;

                    if (_viewsDictionary.ContainsKey(objView.GetViewType()))
                    {
                        _viewsDictionary.Remove(objView.GetViewType());
                    }
                    _viewsDictionary.Add(objView.GetViewType(), objView);
                                                            
                    //Update the Selected Element and other information 
                    EventParameter.param._objSelectedElement = _inertiaController.GetSelectedElement();
                    EventParameter.param._dataManager = _inertiaController.InertiaDataManagerObject;
                    EventParameter.param._selectedElementNo = _inertiaController.GetSelectedElementNo();
                    EventParameter.param._bElementCopy = _inertiaController.GetCopyState();


                    //Subscribe to view events and start up view. Also initialize the view
                    objView.InertiaEvent += new Views.InertiaEventDelegate(this.InertiaEventHandler);
                    objView.ViewEvent += new Views.ViewEventDelegate(this.ViewEventHandler);

                    objView.Initialize(EventParameter.param);
                    objView.Update(Views.Events.InertiaEvents.INITIALIZED, EventParameter.param);


                }
                else
                {
                    if (strInertiaModeType == "")
                    {
                        strInertiaModeType = _inertiaController.InertiaDataManagerObject.
                            GetAssemblyParams("VIEW_MODE_TYPE").StringValue;
                    }
                    StringBuilder viewClassName = new StringBuilder();
                    viewClassName.Append(_classViewMappings.getAttributeValue(strInertiaModeType, strViewType));
                    if (viewClassName.ToString() == "")
                    {
                        return;
                    }
                    StringBuilder viewTypeName = new StringBuilder();
                    bool wasAutoHidden = false;

                    if (_viewsDictionary.ContainsKey(strViewType) == false)
                    {
                        return;
                    }
                    // Compares bare class names. A mode can map the same view type to another
                    // class; in that case the bar and container stay and only the control inside
                    // them is exchanged.
                    if (_viewsDictionary[strViewType].GetType().Name != viewClassName.ToString())
                    {
                        //Create view instance from dictionary
                        viewTypeName.Append("Sellaro.MotionAnalyzer.InertiaCalculator.Views.");

                        viewTypeName.Append(viewClassName.ToString());

                        IView objView =
                            (IView)Activator.CreateInstance(null, viewTypeName.ToString()).Unwrap();
                        // The bar's auto-hide state is remembered, so that a hidden bar is not
                        // forced open by Show after the swap.
                        if (((DevComponents.DotNetBar.Bar)_containersDictionary[strViewType].ContainerControl).AutoHide)
                        {
                            wasAutoHidden = true;
                        }
                        ((Control)objView).Visible = false;
                        // The new view is kept invisible while the old control is removed and the
                        // new one is initialized. It is added and made visible only at the end, so
                        // the container never shows a view that is still being set up.
                        _containersDictionary[strViewType].Control.Controls.Remove((Control)_viewsDictionary[strViewType]);
                        _containersDictionary[strViewType].Text = objView.Title;
                        _containersDictionary[strViewType].Image = objView.TabImage;

                        ((DevComponents.DotNetBar.Bar)_containersDictionary[strViewType].ContainerControl).Text = objView.Title;

                        _viewsDictionary.Remove(strViewType);
                        //customize view, so that the view fills in the controllarea
                        ((Control)objView).Dock = System.Windows.Forms.DockStyle.Fill;

                        // Removing and re-adding under GetViewType keeps one view per type in
                        // _viewsDictionary.
                        _viewsDictionary.Add(objView.GetViewType(), objView);


                        //Update the Selected Element and other information 
                        EventParameter.param._objSelectedElement = _inertiaController.GetSelectedElement();
                        EventParameter.param._dataManager = _inertiaController.InertiaDataManagerObject;
                        EventParameter.param._selectedElementNo = _inertiaController.GetSelectedElementNo();
                        EventParameter.param._bElementCopy = _inertiaController.GetCopyState();

                        //Subscribe to view events and start up view. Also initialize the view
                        objView.InertiaEvent += new Views.InertiaEventDelegate(this.InertiaEventHandler);
                        objView.ViewEvent += new Views.ViewEventDelegate(this.ViewEventHandler);


                        objView.Initialize(EventParameter.param);
                        objView.Update(Views.Events.InertiaEvents.INITIALIZED, EventParameter.param);

                        _containersDictionary[strViewType].Control.Controls.Add((Control)objView);

                        if (!wasAutoHidden)
                        {
                            ((DevComponents.DotNetBar.Bar)_containersDictionary[strViewType].ContainerControl).Show();
                        }
                        ((Control)objView).Visible = true;

                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion View Creation
        /// <summary>
        /// Sets the property of force freezing the paint event for preventing control painting
        /// </summary>
        private bool FreezePainting
        {
            // Nesting on a shown window works as follows. Setting true twice moves the counter
            // from 0 to 1 to 2 and sends WM_SETREDRAW false only on the first. Setting false twice
            // moves it from 2 to 1 to 0, and only the last re-enables drawing and refreshes.
            // Before the handle exists or while the form is hidden, true leaves the counter at 0
            // and the matching false returns at once.
            get { return (_paintingFrozen > 0); }
            set
            {
                if (value == true)
                {
                    if (this.IsHandleCreated && this.Visible)
                    {
                        //Just freeze one level
                        if (_paintingFrozen++ == 0)
                        {
                            // Drawing is stopped on the bar container, not on the form, so the
                            // toolbar, menubar, result bar and button bar outside it keep
                            // painting.
                            InertiaCalcWindow.SendMessage(_barManagerContainer.Handle, InertiaCalcWindow.WM_SETREDRAW, false, 0);
                        }
                    }
                }
                else
                {
                    //Need not defrost in some cases
                    if (_paintingFrozen == 0) return; //Was already defrosted

                    //Just defrost one level
                    if (--_paintingFrozen == 0)
                    {
                        InertiaCalcWindow.SendMessage(_barManagerContainer.Handle, InertiaCalcWindow.WM_SETREDRAW, true, 0);
                        this.Refresh(); //This should result in a repaint
                    }
                }
            }
        }



        #region Application Open,Save and new
        /// <summary>
        /// Event raised when open button is pressed. Serializes Input XML and gets the Inertia Controller.
        /// </summary>
        private void OnOpenApplication()
        {
            // Stand-alone runs with unsaved changes get the same Yes/No/Cancel prompt as closing.
            // Cancel or a failed save stops before the file dialog opens.
            if (_MAWndHandle == IntPtr.Zero && _isDataChanged)
            {
                DialogResult result = ICMessageBox.Show("ID1012",
                    "Inertia Calculator", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
                else if (result == DialogResult.Yes)
                {
                    if (OnSaveApplication() == false)
                    {
                        return;
                    }
                }
            }
            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.Filter = "XML Files (*.xml)|*.xml|All files (*.*)|*.*";
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;

            // Deserialization fills a fresh controller. The current one is replaced only when the
            // loaded model has at least one element; otherwise ID1015 is shown and the current
            // model is kept.
            InertiaController inertiaController = new InertiaController();
            
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    if (File.Exists(openFileDialog.FileName))
                    {
                        CustomXmlSerializer serializer = new CustomXmlSerializer();

                        // Serialize all object information. contained objects.
                        serializer.Method = SerializationMethod.Deep;
                        serializer.IncludeClassNameAttribute = true;

                        //Deserialization of file contents to the instance of an object
                        inertiaController = (InertiaController)serializer.ReadXml
                            (openFileDialog.FileName, inertiaController);
                    }
                    if (inertiaController.InertiaDataManagerObject.GetElementCount() > 0)
                    {
                        // Loading resets the changed flag in stand-alone runs; under a calling
                        // window the flag is set to true.
                        if (_MAWndHandle == IntPtr.Zero)
                            _isDataChanged = false;
                        else _isDataChanged = true;

                        //if model axis found...
                        //not serialized(substitute)
                        string strAxisName = _inertiaController.InertiaDataManagerObject.GetAssemblyParams("AXIS_NAME").StringValue ;
                        // Axis, component and mechanism names and the inertia mode are read from
                        // the current controller before it is replaced, then written into the
                        // loaded one. These four values therefore come from the current session
                        // rather than from the file.
                        string strComponentName = _inertiaController.InertiaDataManagerObject.GetAssemblyParams("COMPONENT_NAME").StringValue ;
                        string strMechanismName = _inertiaController.InertiaDataManagerObject.GetAssemblyParams("MECHANISM_NAME").StringValue ;
                        string strInertiaMode = _inertiaController.InertiaDataManagerObject.GetAssemblyParams("INERTIA_MODE").StringValue ;

                        _inertiaController = new InertiaController(inertiaController);

                        //serialize  axis name etc
                        Parameter assemblyParam = new Parameter("Dummy variable");

                        //assign original axis data
                        assemblyParam.EqualTo(_inertiaController.InertiaDataManagerObject.GetAssemblyParams("AXIS_NAME"));
                        // Each assembly parameter starts from the loaded one through EqualTo, has
                        // only its StringValue replaced, and is stored back. The same scratch
                        // Parameter is reused for all four.
                        assemblyParam.StringValue = strAxisName;
                        _inertiaController.InertiaDataManagerObject.SetAssemblyParams("AXIS_NAME", assemblyParam);

                        assemblyParam.EqualTo(_inertiaController.InertiaDataManagerObject.GetAssemblyParams("COMPONENT_NAME"));
                        assemblyParam.StringValue = strComponentName;
                        _inertiaController.InertiaDataManagerObject.SetAssemblyParams("COMPONENT_NAME", assemblyParam);

                        assemblyParam.EqualTo(_inertiaController.InertiaDataManagerObject.GetAssemblyParams("MECHANISM_NAME"));
                        assemblyParam.StringValue = strMechanismName;
                        _inertiaController.InertiaDataManagerObject.SetAssemblyParams("MECHANISM_NAME", assemblyParam);

                        assemblyParam.EqualTo(_inertiaController.InertiaDataManagerObject.GetAssemblyParams("INERTIA_MODE"));
                        assemblyParam.StringValue = strInertiaMode;
                        _inertiaController.InertiaDataManagerObject.SetAssemblyParams("INERTIA_MODE", assemblyParam);

                        // CHANGE_INERTIA_MODE makes UpdateViews rebuild the views and reload the
                        // layout for whichever mode the file holds. Validation then fills the
                        // error list, and INITIALIZED refreshes every view with the new data.
                        UpdateViews(Views.Events.InertiaEvents.CHANGE_INERTIA_MODE, null);

                        //Clear the Exception List
                        _exceptionsList.Clear();
                        ErrorListView errorView;
                        if (_viewsDictionary.ContainsKey("ERRORLISTVIEW"))
                        {
                            errorView = (ErrorListView)_viewsDictionary["ERRORLISTVIEW"];
                            errorView.ClearErrorViewExceptionList();
                        }

                        MARESULT maResult = _inertiaController.ValidateElements();
                        if (maResult == MARESULT.MARESULT_EXCEPTIONRETURNED)
                        {
                            AppendExceptionList(_inertiaController.GetExceptionList());
                            _inertiaController.ClearException();
                            FreezePainting = false;
                        }
                        UpdateViews(Views.Events.InertiaEvents.INITIALIZED, null);

                    }
                    else
                    {
                        ICMessageBox.Show("ID1015", "Inertia Calculator",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
                catch (Exception)
                {
                    // Any exception from reading, validating or refreshing shows ID1015 and
                    // returns.
                    ICMessageBox.Show("ID1015", "Inertia Calculator",
                                               MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }



        }

        /// <summary>
        /// Event raised when save button is pressed. Saves the current state of engine as a Serilaized xml file
        /// </summary>
        /// <returns>true for successfull save</returns>
        private bool OnSaveApplication()
        {
            // Returns true only when the file was written. Cancelling the dialog returns false,
            // and an InvalidOperationException from the serializer shows ID1002 and returns false.
            // Other exceptions propagate to the caller. The closing, Open and New prompts treat
            // false as a reason to stop.
            bool bResult = false;
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            //Currently all inputs and are saved
            saveFileDialog.FileName = "untitled.xml";
            saveFileDialog.Filter = "XML Files (*.xml)|*.xml";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {

                string strFileName = saveFileDialog.FileName;

                try
                {
                    CustomXmlSerializer serializer = new CustomXmlSerializer();
                    // Serialize all object information. contained objects.
                    serializer.Method = SerializationMethod.Deep;
                    serializer.IncludeClassNameAttribute = true;
                    serializer.WriteFile(_inertiaController, strFileName, true);
                    bResult = true;
                    // Saving clears the changed flag only in stand-alone runs; under a calling
                    // window the data stays marked as changed.
                    if (_MAWndHandle == IntPtr.Zero)
                        _isDataChanged = false;
                }

                catch (InvalidOperationException )
                {
                    ICMessageBox.Show("ID1002", "Inertia Calculator",
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                    

                }
            }
            return bResult;

        }

        /// <summary>
        /// Event raised when new button is pressed.Deletes all data and creates new Inertia Controller.
        /// </summary>
        /// <returns>true for successful creation</returns>
        private bool OnNewApplication()
        {

            // Uses the same save prompt as Open and closing. Returning false tells the caller that
            // nothing was reset.
            if (_MAWndHandle == IntPtr.Zero && _isDataChanged)
            {
                DialogResult result = ICMessageBox.Show("ID1012",
                    "Inertia Calculator", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.Cancel)
                {
                    return false;
                }
                else if (result == DialogResult.Yes)
                {
                    if (OnSaveApplication() == false)
                    {
                        return false;
                    }
                }
            }

            // The old model's elements are deleted before the field is dropped. A new controller
            // then gets the single default solid cylinder.
            if (_inertiaController != null)
            {
                _inertiaController.DeleteAllElements();
                _inertiaController = null;
            }

            if (_MAWndHandle == IntPtr.Zero)
                _isDataChanged = false;
            else _isDataChanged = true;

            _inertiaController = new InertiaController();

            _inertiaController.AddElement("SOLID_CYLINDER_ELEMENT");

            //Clear the Exception List
            _exceptionsList.Clear();
            ErrorListView errorView;
            if (_viewsDictionary.ContainsKey("ERRORLISTVIEW"))
            {
                errorView = (ErrorListView)_viewsDictionary["ERRORLISTVIEW"];
                errorView.ClearErrorViewExceptionList();
            }            

            // The CHANGE_INERTIA_MODE refresh rebuilds views and layout for the new controller's
            // mode before validation, then INITIALIZED sends the fresh data. The mode button is
            // set to offer advanced mode at the end.
            UpdateViews(Views.Events.InertiaEvents.CHANGE_INERTIA_MODE, null);
            ValidateAndShowErrors();
            UpdateViews(Views.Events.InertiaEvents.INITIALIZED, null);
            this._buttonInertiaMode.Enabled = true;
            this._buttonInertiaMode.Text = _buttonStringManager.GetString("btnAdvancedMode");
            this._buttonInertiaMode.Tooltip = _tooltipStringManager.GetString("btnAdvancedViewMode");

            return true;

        }

        #endregion


        #region Error Management
        /// <summary>
        /// Validates the model, which also computes the totals, and shows the errors found in the
        /// error list; they are then cleared from the controller so they are reported once.
        /// </summary>
        private void ValidateAndShowErrors()
        {
            // Results from ValidateElements other than MARESULT_EXCEPTIONRETURNED leave the
            // controller's exception list alone.
            if (_inertiaController.ValidateElements() == MARESULT.MARESULT_EXCEPTIONRETURNED)
            {
                AppendExceptionList(_inertiaController.GetExceptionList());
                _inertiaController.ClearException();
            }
        }

        /// <summary>
        /// Checks the Exception List Error state
        /// </summary>
        /// <returns>Status of Exception list as Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions.MARESULT</returns>
        private Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions.MARESULT GetExceptionListErrorState()
        {
            // Returns MARESULT_EXCEPTIONRETURNED as soon as one exception reports it. Otherwise it
            // returns the state of the last exception, or MARESULT_OK for an empty list; for
            // example, the states OK_NODIALOGS then DATACHANGED give DATACHANGED.
            Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions.MARESULT maresult = Exceptions.MARESULT.MARESULT_OK;
            foreach (Exceptions.InertiaException execption in _exceptionsList)
            {
                maresult = execption.GetState();
                if (maresult == Exceptions.MARESULT.MARESULT_EXCEPTIONRETURNED)
                {
                    return maresult;
                }
            }
            return maresult;
        }

        /// <summary>
        /// Appends the exception messages to the list
        /// </summary>
        /// <param name="excepList">Exception messages to be appended</param>
        /// <returns>Status of Exception list as Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions.MARESULT</returns>
        public Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions.MARESULT AppendExceptionList
            (List<Exceptions.InertiaException> excepList)
        {
            // Null or empty input returns MARESULT_OK without touching the error view. Otherwise
            // the items are appended, the whole accumulated list is handed to the error list view,
            // and its bar is pinned open and shown. Both dictionaries must hold ERRORLISTVIEW, or
            // their indexers throw KeyNotFoundException.
            Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions.MARESULT maresult = Exceptions.MARESULT.MARESULT_OK;
            if ((excepList == null) || (excepList.Count == 0))
            {
                return MARESULT.MARESULT_OK;
            }
            for (int i = 0; i < excepList.Count; i++)
            {
                _exceptionsList.Add(excepList[i]);
            }
            if (_exceptionsList.Count > 0)
            {
                FreezePainting = true;
                ErrorListView view = (ErrorListView)_viewsDictionary["ERRORLISTVIEW"];
                view.SetExceptionList(_exceptionsList);
                maresult = GetExceptionListErrorState();                
                DevComponents.DotNetBar.Bar bar = (DevComponents.DotNetBar.Bar)_containersDictionary["ERRORLISTVIEW"].ContainerControl;
                bar.AutoHide = false;
                bar.Show();
                FreezePainting = false;
            }
            return maresult;
        }

        /// <summary>
        /// Appends the exception messages to the list
        /// </summary>
        /// <param name="objexception">Exception to be appended</param>
        /// <returns>Status of Exception list as Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions.MARESULT</returns>
        public Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions.MARESULT AppendExceptionList
            (Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions.InertiaException objexception)
        {
            // Single-exception variant: an exception whose GetExceptionCount is zero is ignored,
            // and otherwise it behaves like the list overload.
            Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions.MARESULT maresult = Exceptions.MARESULT.MARESULT_OK;
            if ((objexception == null) || (objexception.GetExceptionCount() == 0))
            {
                return MARESULT.MARESULT_OK;
            }
            _exceptionsList.Add(objexception);
            if (_exceptionsList.Count > 0)
            {
                FreezePainting = true;
                ErrorListView errorview = (ErrorListView)_viewsDictionary["ERRORLISTVIEW"];
                errorview.SetExceptionList(_exceptionsList);
                maresult = GetExceptionListErrorState();                
                DevComponents.DotNetBar.Bar bar = (DevComponents.DotNetBar.Bar)_containersDictionary["ERRORLISTVIEW"].ContainerControl;
                bar.AutoHide = false;
                bar.Show();
                FreezePainting = false;
            }
            return maresult;
        }


        #endregion

        #endregion
        /// <summary>
        /// Sets button captions and tooltips from the string managers. Tooltips depend on whether a
        /// calling window handle is known, and the mode button offers the opposite of the current
        /// view mode. It needs _MAWndHandle and the controller to be final, which is why the
        /// constructor calls it late.
        /// </summary>
        private void SetUIText()
        {
            _buttonOK.Text = _buttonStringManager.GetString("btnOK");
            _buttonCancel.Text = _buttonStringManager.GetString("btnCancel");

            if (_MAWndHandle != IntPtr.Zero)
            {
                //if MA process exists, 
                //change tooltip of button OK to Return to Analysis mode
                _buttonOK.Tooltip = _tooltipStringManager.GetString("btnOKMA");
                _buttonCancel.Tooltip = _tooltipStringManager.GetString("btnCancelMA");
            }
            else
            {
                //else, change tooltip of button ... to exit IC.
                _buttonOK.Tooltip = _tooltipStringManager.GetString("btnOK");
                _buttonCancel.Tooltip = _tooltipStringManager.GetString("btnCancel");
            }
            if (_inertiaController.InertiaDataManagerObject.GetAssemblyParams("VIEW_MODE_TYPE").StringValue == "ADVANCED_MODE")
            {
                _buttonInertiaMode.Text = _buttonStringManager.GetString("btnSimpleMode");
                _buttonInertiaMode.Tooltip = _tooltipStringManager.GetString("btnSimpleViewMode");
            }
            else
            {
                _buttonInertiaMode.Text = _buttonStringManager.GetString("btnAdvancedMode");
                _buttonInertiaMode.Tooltip = _tooltipStringManager.GetString("btnAdvancedViewMode");
            }
        }

        /// <summary>
        /// Parses the request XML from the calling process and returns true once it has been
        /// processed. Any exception shows ID1001 and returns false, keeping whatever had already
        /// been applied. It reads the calling window handle, the default units for each entity, the
        /// set-in-default-units flag, an optional serialized controller, and model axis names that
        /// override the controller's assembly parameters.
        /// </summary>
        private bool ReadIPCXML(string strXML)
        {
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                // With XmlResolver set to null, LoadXml does not fetch external entities or DTDs
                // that the text may reference.
                xmlDocument.XmlResolver = null;
                xmlDocument.LoadXml(strXML);

                XmlElement root = xmlDocument.DocumentElement;

                XmlNode MADataNode = root.SelectSingleNode("MAData");

                if (MADataNode != null)
                {
                    // MAWinHandle is parsed as a 32-bit decimal number; a non-numeric value throws
                    // and lands in the catch.
                    _MAWndHandle = (IntPtr)Int32.Parse(MADataNode["MAWinHandle"].InnerText);
                }

                XmlNode SettingsDataNode = root.SelectSingleNode("SettingData");

                if (SettingsDataNode != null)
                {
                    XmlNode UnitSetting = SettingsDataNode.SelectSingleNode("MAUnitDefaults");

                    if (UnitSetting != null)
                    {
                        XmlNodeList UnitList = UnitSetting.ChildNodes;
                        if (UnitList != null)
                        {
                            // Each child of MAUnitDefaults gives an id and a DefaultUnit
                            // attribute, and only the first entry per id is kept: ids 3, 5, 3 keep
                            // the first value for id 3 and ignore the second. An absent attribute
                            // yields an empty string, which Int32.Parse rejects.
                            Dictionary<int, int> entityDefaultUnits = new Dictionary<int, int>();

                            for (int i = 0; i < UnitList.Count; i++)
                            {
                                XmlNode UnitNode = UnitList.Item(i);
                                XPathNavigator UnitNavigator = UnitNode.CreateNavigator();
                                int iUnitID = Int32.Parse(UnitNavigator.GetAttribute("id", ""));
                                int iUnitVal = Int32.Parse(UnitNavigator.GetAttribute("DefaultUnit", ""));

                                if (!entityDefaultUnits.ContainsKey(iUnitID))
                                {
                                    entityDefaultUnits.Add(iUnitID, iUnitVal);
                                }
                            }
                            UnitData.SetEntityDefaultUnits(entityDefaultUnits);
                        }
                    }
                    XmlNode UnitInSetting = SettingsDataNode.SelectSingleNode("SetInDefaultUnits");
                    if (UnitInSetting != null)
                    {
                        // The flag read here stays set while the controller below is deserialized
                        // and the axis data applied, and is reset to false at the end of the
                        // success path.
                        UnitData._setInDefaultUnit = Boolean.Parse(UnitInSetting.InnerText);
                    }

                }

                XmlNode SerilizedDataNode = root.SelectSingleNode("SerializedData");
                if (SerilizedDataNode != null)
                {
                    // A serialized controller is wrapped with the copy constructor and replaces
                    // the one built in the window constructor. Without an InertiaController node,
                    // or without a SerializedData node, the existing controller gets the default
                    // solid cylinder instead.
                    XmlNode InertiacontrollerNode = SerilizedDataNode.SelectSingleNode("InertiaController");
                    if (InertiacontrollerNode != null)
                    {
                        InertiaController inertiaController = new InertiaController();
                        CustomXmlSerializer deseralizer = new CustomXmlSerializer();
                        deseralizer.IncludeClassNameAttribute = true;
                        // Deserialize all object information. contained objects.
                        deseralizer.Method = SerializationMethod.Deep;
                        inertiaController = (InertiaController)deseralizer.ReadXml(InertiacontrollerNode, inertiaController);
                        if (inertiaController != null)
                        {
                            //Create Inertia Controller
                            _inertiaController = new InertiaController(inertiaController);
                        }
                    }
                    else
                    {
                        //Add elements same as SIMPLE MODE ELEMENT in Advanced mode
                        if (_inertiaController != null)
                        {
                            _inertiaController.AddElement("SOLID_CYLINDER_ELEMENT");
                        }
                    }
                }
                else
                {
                    if (_inertiaController != null)
                    {
                        _inertiaController.AddElement("SOLID_CYLINDER_ELEMENT");
                    }
                }

                // ModelAxisData is looked up under MAData, and its four fields replace the string
                // values of the matching assembly parameters. The inertia mode becomes
                // SECONDARY_INERTIA_MODE for the text Secondary and PRIMAY_INERTIA_MODE for any
                // other text.
                XmlNode ModelAxisDataNode = MADataNode.SelectSingleNode("ModelAxisData");
                if (ModelAxisDataNode != null)
                {
                    string ModelAxisName = ModelAxisDataNode["AxisName"].InnerText;
                    string ModelComponentName = ModelAxisDataNode["ComponentName"].InnerText;
                    string ModelMechanismName = ModelAxisDataNode["MechanismName"].InnerText;
                    string ModelInertiaMode = ModelAxisDataNode["InertiaMode"].InnerText;
                    Parameter assemblyParam = new Parameter("Dummy variable");

                    assemblyParam.EqualTo(_inertiaController.InertiaDataManagerObject.GetAssemblyParams("AXIS_NAME"));
                    assemblyParam.StringValue = ModelAxisName;
                    _inertiaController.InertiaDataManagerObject.SetAssemblyParams("AXIS_NAME", assemblyParam);

                    assemblyParam.EqualTo(_inertiaController.InertiaDataManagerObject.GetAssemblyParams("COMPONENT_NAME"));
                    assemblyParam.StringValue = ModelComponentName;
                    _inertiaController.InertiaDataManagerObject.SetAssemblyParams("COMPONENT_NAME", assemblyParam);

                    assemblyParam.EqualTo(_inertiaController.InertiaDataManagerObject.GetAssemblyParams("MECHANISM_NAME"));
                    assemblyParam.StringValue = ModelMechanismName;
                    _inertiaController.InertiaDataManagerObject.SetAssemblyParams("MECHANISM_NAME", assemblyParam);

                    assemblyParam.EqualTo(_inertiaController.InertiaDataManagerObject.GetAssemblyParams("INERTIA_MODE"));
                    if (ModelInertiaMode == "Secondary")
                    {
                        assemblyParam.StringValue = "SECONDARY_INERTIA_MODE";
                    }
                    else
                    {
                        assemblyParam.StringValue = "PRIMAY_INERTIA_MODE";
                    }

                    _inertiaController.InertiaDataManagerObject.SetAssemblyParams("INERTIA_MODE", assemblyParam);
                }
                UnitData._setInDefaultUnit = false;
                return true;
            }
            catch (Exception)
            {
                ICMessageBox.Show("ID1001", "Inertia Calculator",
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
