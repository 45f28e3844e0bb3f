/*
 * A WinForms user control that lets the user choose an inertia element's type: solid cylinder,
 * hollow cylinder or SolidWorks import. Each type has a radio button and a styled button, and the
 * constructor binds each button's Checked to its radio so the pair moves together. The owning form
 * passes in the selected element through Initialize and Update, and Update checks the radio that
 * matches the element's ELEMENT_TYPE parameter. A click on either control first asks
 * ShowDataLossMessage for permission, then writes the new type into the shared
 * SelectionParameter.param and raises InertiaEvent with EDIT_ELEMENT_TYPE.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Reflection;

using DevComponents.DotNetBar;

using Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData;
using Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    /// <summary>
    /// Acts as an IView hosted by a wrapper form, and as an IException holder that collects
    /// InertiaException objects for its caller.
    /// </summary>
    public class ElementTypeSelView : UserControl, IView, IException
    {
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Each of these three buttons has its Checked bound to the radio of the same type, so
        /// setting either control also updates the other.
        /// </summary>
        private ButtonX _buttonSolidWorks;
        private ButtonX _buttonHollowCylinder;
        private ButtonX _buttonSolidCylinder;
        /// <summary>
        /// The designer sets AutoCheck off on these radios, so Checked only changes when the code
        /// assigns it.
        /// </summary>
        private RadioButton _radioSolidCylinder;
        private RadioButton _radioHollowCylinder;
        private RadioButton _radioSolidWorks;

        /// <summary>
        ///Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Inertia View Selected element
        /// </summary>
        private Element _selElement;

        /// <summary>
        /// InertaEvents
        /// </summary>
        private event InertiaEventDelegate _inertiaEvent;

        /// <summary>
        /// View events
        /// </summary>
        private event ViewEventDelegate _viewEvent;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the bound controls are released by
            // base.Dispose through the Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElementTypeSelView));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._radioSolidWorks = new System.Windows.Forms.RadioButton();
            this._radioHollowCylinder = new System.Windows.Forms.RadioButton();
            this._buttonHollowCylinder = new DevComponents.DotNetBar.ButtonX();
            this._buttonSolidWorks = new DevComponents.DotNetBar.ButtonX();
            this._radioSolidCylinder = new System.Windows.Forms.RadioButton();
            this._buttonSolidCylinder = new DevComponents.DotNetBar.ButtonX();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.00371F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.95705F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.47853F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.95705F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.47853F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.12513F));
            this.tableLayoutPanel1.Controls.Add(this._radioSolidWorks, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this._radioHollowCylinder, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this._buttonHollowCylinder, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this._buttonSolidWorks, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this._radioSolidCylinder, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this._buttonSolidCylinder, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(753, 101);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // _radioSolidWorks
            // 
            this._radioSolidWorks.AutoCheck = false;
            this._radioSolidWorks.AutoSize = true;
            this._radioSolidWorks.Dock = System.Windows.Forms.DockStyle.Right;
            this._radioSolidWorks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._radioSolidWorks.Location = new System.Drawing.Point(529, 3);
            this._radioSolidWorks.Name = "_radioSolidWorks";
            this._radioSolidWorks.Size = new System.Drawing.Size(14, 95);
            this._radioSolidWorks.TabIndex = 8;
            this._radioSolidWorks.TabStop = true;
            this._radioSolidWorks.UseVisualStyleBackColor = true;
            this._radioSolidWorks.Click += new System.EventHandler(this.OnRadioClick);
            // 
            // _radioHollowCylinder
            // 
            this._radioHollowCylinder.AutoCheck = false;
            this._radioHollowCylinder.AutoSize = true;
            this._radioHollowCylinder.Dock = System.Windows.Forms.DockStyle.Right;
            this._radioHollowCylinder.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._radioHollowCylinder.Location = new System.Drawing.Point(271, 3);
            this._radioHollowCylinder.Name = "_radioHollowCylinder";
            this._radioHollowCylinder.Size = new System.Drawing.Size(14, 95);
            this._radioHollowCylinder.TabIndex = 7;
            this._radioHollowCylinder.TabStop = true;
            this._radioHollowCylinder.UseVisualStyleBackColor = true;
            this._radioHollowCylinder.Click += new System.EventHandler(this.OnRadioClick);
            // 
            // _buttonHollowCylinder
            // 
            this._buttonHollowCylinder.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonHollowCylinder.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this._buttonHollowCylinder.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._buttonHollowCylinder.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._buttonHollowCylinder.Image = ((System.Drawing.Image)(resources.GetObject("_buttonHollowCylinder.Image")));
            this._buttonHollowCylinder.Location = new System.Drawing.Point(288, 19);
            this._buttonHollowCylinder.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this._buttonHollowCylinder.Name = "_buttonHollowCylinder";
            this._buttonHollowCylinder.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._buttonHollowCylinder.Size = new System.Drawing.Size(172, 62);
            this._buttonHollowCylinder.TabIndex = 5;
            this._buttonHollowCylinder.TabStop = false;
            this._buttonHollowCylinder.Text = "    Hollow Cylinder";
            this._buttonHollowCylinder.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // _buttonSolidWorks
            // 
            this._buttonSolidWorks.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonSolidWorks.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this._buttonSolidWorks.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._buttonSolidWorks.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._buttonSolidWorks.Image = ((System.Drawing.Image)(resources.GetObject("_buttonSolidWorks.Image")));
            this._buttonSolidWorks.Location = new System.Drawing.Point(546, 19);
            this._buttonSolidWorks.Margin = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this._buttonSolidWorks.Name = "_buttonSolidWorks";
            this._buttonSolidWorks.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._buttonSolidWorks.Size = new System.Drawing.Size(172, 62);
            this._buttonSolidWorks.TabIndex = 6;
            this._buttonSolidWorks.Text = "    Import from SolidWorks";
            this._buttonSolidWorks.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // _radioSolidCylinder
            // 
            this._radioSolidCylinder.AutoCheck = false;
            this._radioSolidCylinder.AutoSize = true;
            this._radioSolidCylinder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._radioSolidCylinder.Dock = System.Windows.Forms.DockStyle.Right;
            this._radioSolidCylinder.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._radioSolidCylinder.Location = new System.Drawing.Point(13, 3);
            this._radioSolidCylinder.Name = "_radioSolidCylinder";
            this._radioSolidCylinder.Size = new System.Drawing.Size(14, 95);
            this._radioSolidCylinder.TabIndex = 1;
            this._radioSolidCylinder.UseVisualStyleBackColor = true;
            this._radioSolidCylinder.Click += new System.EventHandler(this.OnRadioClick);
            // 
            // _buttonSolidCylinder
            // 
            this._buttonSolidCylinder.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonSolidCylinder.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this._buttonSolidCylinder.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._buttonSolidCylinder.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._buttonSolidCylinder.Image = ((System.Drawing.Image)(resources.GetObject("_buttonSolidCylinder.Image")));
            this._buttonSolidCylinder.Location = new System.Drawing.Point(30, 19);
            this._buttonSolidCylinder.Margin = new System.Windows.Forms.Padding(0);
            this._buttonSolidCylinder.Name = "_buttonSolidCylinder";
            this._buttonSolidCylinder.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._buttonSolidCylinder.Size = new System.Drawing.Size(172, 62);
            this._buttonSolidCylinder.TabIndex = 4;
            this._buttonSolidCylinder.Text = "    Solid Cylinder";
            this._buttonSolidCylinder.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // ElementTypeSelView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(753, 100);
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ElementTypeSelView";
            this.Size = new System.Drawing.Size(753, 101);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Exceptions collected by this view
        /// </summary>
        protected List<InertiaException> _exceptionList = new List<InertiaException>();

        /// <summary>
        /// InitializeComponent has to run first, because the bindings and SetUIText below use the
        /// controls it creates.
        /// </summary>
        public ElementTypeSelView()
        {
            InitializeComponent();

            // With OnPropertyChanged, assigning a button's Checked is pushed to its radio at once,
            // and a change to the radio flows back to the button. This lets the handlers and
            // UpdateControls set either side of a pair.
            _buttonSolidCylinder.DataBindings.Add("Checked", this._radioSolidCylinder, "Checked", true, DataSourceUpdateMode.OnPropertyChanged);
            _buttonHollowCylinder.DataBindings.Add("Checked", _radioHollowCylinder, "Checked", true, DataSourceUpdateMode.OnPropertyChanged);
            _buttonSolidWorks.DataBindings.Add("Checked", _radioSolidWorks, "Checked", true, DataSourceUpdateMode.OnPropertyChanged);

            // Replaces the designer's button captions with strings from ButtonStringManager.
            SetUIText();
        }
        #region IView Methods
        /// <summary>
        /// Occures when some event handled by this View and the Controller wants to inform the View Holder
        /// </summary>
        public event InertiaEventDelegate InertiaEvent
        {
            add
            {
                // Adding and removing handlers is serialized by locking on the control instance.
                lock (this)
                {
                    this._inertiaEvent += value;
                }
            }
            remove
            {
                lock (this)
                {
                    this._inertiaEvent -= value;
                }
            }
        }

        /// <summary>
        /// Occures when some event handled by this view
        /// </summary>
        public event ViewEventDelegate ViewEvent
        {
            add
            {
                lock (this)
                {
                    this._viewEvent += value;
                }
            }
            remove
            {
                lock (this)
                {
                    this._viewEvent -= value;
                }
            }
        }

        /// <summary>
        /// This title is used by the owning Form to show the view title
        /// </summary>
        public string Title
        {
            get
            {
                // The title is fixed; the setter ignores any value it is given.
                return "Please select the Element Type to proceed :";
            }
            set
            {
            }
        }

        /// <summary>
        /// This Image used for the Skin tabbed form that will hold this UserControl
        /// </summary>
        public Image TabImage
        {
            get
            {
                // No image is supplied, so the hosting tab gets null.
                return null;
            }
        }

        /// <summary>
        /// The owning Form (wrapper window) uses this function to pass the initialization event parameter to the IView
        /// </summary>
        /// <param name="eventParameter">Event Parameter passed from the wrapper window</param>
        public void Initialize(EventParameter eventParameter)
        {
            // Only stores the element; the radios are not refreshed until an Update call with one
            // of the refreshing event IDs.
            _selElement = eventParameter._objSelectedElement;
        }

        /// <summary>
        /// The owning Form (wrapper window) uses this function to update the IView
        /// </summary>
        /// <param name="eventID">Cause of update</param>
        /// <param name="eventParameter">Event Parameters</param>
        public void Update(Events.InertiaEvents eventID, EventParameter eventParameter)
        {
            // The stored element is replaced for every event ID, even those that cause no other
            // action.
            _selElement = eventParameter._objSelectedElement;
            switch (eventID)
            {
                // Four event IDs (change selection, add, initialized, edit type) re-sync the
                // radios with the element; every other ID only swaps the stored element.
                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.CHANGE_SELECTED_ELEMENT:
                    {
                        UpdateControls();
                    }
                    break;

                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.ADD_ELEMENT:
                    {
                        UpdateControls();
                    }
                    break;

                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.INITIALIZED:
                    {
                        UpdateControls();
                    }
                    break;


                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.EDIT_ELEMENT_TYPE:
                    {
                        UpdateControls();
                    }
                    break;
                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.INSERT_ELEMENT: break;
                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.UPDATE_ELEMENT: break;
                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.DELETE_ELEMENT: break;
                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.CUT_ELEMENT: break;
                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.COPY_ELEMENT: break;
                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.PASTE_ELEMENT: break;
                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.DELETE_ALL_ELEMENT: break;
                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.CHANGE_INERTIA_MODE: break;
                case Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.CHANGE_ENTRY_MODE: break;
                default: break;
            }
        }
        /// <summary>
        /// Checks the radio button that matches the selected element's type
        /// </summary>
        private void UpdateControls()
        {
            // Needs _selElement to be non-null. If the type string matches none of the three
            // cases, every radio keeps its current state. For example, "SOLIDWORKS_ELEMENT" checks
            // only the SolidWorks radio, and the binding then checks only the SolidWorks button.
            switch (_selElement.GetParam("ELEMENT_TYPE").StringValue)
            {
                case "HOLLOW_CYLINDER_ELEMENT":
                    // All three radios are set explicitly, because AutoCheck is off and the radios
                    // do not clear each other.
                    _radioHollowCylinder.Checked = true;
                    _radioSolidCylinder.Checked = false;
                    _radioSolidWorks.Checked = false;
                    break;
                case "SOLID_CYLINDER_ELEMENT":
                    _radioHollowCylinder.Checked = false;
                    _radioSolidCylinder.Checked = true;
                    _radioSolidWorks.Checked = false;
                    break;
                case "SOLIDWORKS_ELEMENT":
                    _radioHollowCylinder.Checked = false;
                    _radioSolidCylinder.Checked = false;
                    _radioSolidWorks.Checked = true;
                    break;
            }
        }
        /// <summary>
        /// The owning Form (Wrapper Window) will call this function passing the
        /// View's specific event ID from the controller and parameter to update the View.The event
        /// were generated by the viewss Controller (related to Model)
        /// </summary>
        /// <param name="eventID">View's specific event ID</param>
        /// <param name="eventParameter">Event Parameters</param>
        public void Update(Events.ViewEvents eventID, EventParameter eventParameter)
        {
        }

        /// <summary>
        /// Returns the type identifier of this view
        /// </summary>
        /// <returns>View type identifier</returns>
        public string GetViewType()
        {
            // Fixed identifier the host uses to recognize this view.
            return "ELEMENTTYPESELECTIONVIEW";
        }        
        #endregion

        #region Exception
        /// <summary>
        /// Add to exception list
        /// </summary>
        /// <param name="e">IException object to be add to exception list</param>
        public void AddToExceptionList(InertiaException e)
        {
            // A null exception is ignored instead of being added.
            if (e != null)
                _exceptionList.Add(e);
        }

        /// <summary>
        /// Clear all exception in the list
        /// </summary>
        public void ClearExceptionList()
        {

            // Clearing only happens when the list has entries; an empty list is left as it is.
            if (_exceptionList.Count > 0)
                _exceptionList.Clear();
        }

        /// <summary>
        /// remove exception from list
        /// </summary>
        /// <param name="nIndex">Index of the exception to be remove</param>
        public void RemoveException(int nIndex)
        {
            // An index at or beyond Count is ignored. For example, with 2 entries, index 2 does
            // nothing and index 1 removes the last entry.
            if (_exceptionList.Count > nIndex)
                _exceptionList.RemoveAt(nIndex);
        }

        /// <summary>
        /// Get the list of exception if any, else return null
        /// </summary>
        /// <returns>Return list of exception</returns>
        public List<InertiaException> GetExceptionList()
        {
            // Returns the view's own list, so a caller that changes the result changes this view's
            // list.
            if (_exceptionList.Count > 0)
            {
                return _exceptionList;
            }

            // An empty list is reported as null, so callers must check for null, not Count.
            return null;
        }
        #endregion Exception


        #region Event Handler
        /// <summary>
        /// Event Handler for the element type button click.
        /// </summary>
        /// <param name="sender">Sender control</param>
        /// <param name="e">EventArgs</param>
        private void OnButtonClick(object sender, EventArgs e)
        {
            // The sender is matched by Name against the three buttons, the only controls wired to
            // this handler. Any other sender skips all branches and raises the event with the
            // current parameter.
            if (((ButtonX)sender).Name == _buttonSolidCylinder.Name)
            {
                // The button's Checked still shows the current selection here. Clicking the type
                // that is already selected returns without raising an event.
                if (_buttonSolidCylinder.Checked == false)
                {
                    // A declined warning returns before any control or the shared parameter
                    // changes.
                    if (!ShowDataLossMessage())
                    {
                        return;
                    }
                    // Setting the buttons pushes the new state into the bound radios.
                    _buttonSolidCylinder.Checked = true;
                    _buttonHollowCylinder.Checked = false;
                    _buttonSolidWorks.Checked = false;
                    // SelectionParameter.param is shared static state; the type is written there
                    // before the event carries the same object to listeners.
                    SelectionParameter.param._elementType = "SOLID_CYLINDER_ELEMENT";
                }
                else
                {
                    return;
                }
            }
            else if (((ButtonX)sender).Name == _buttonHollowCylinder.Name)
            {
                if (_buttonHollowCylinder.Checked == false)
                {
                    if (!ShowDataLossMessage())
                    {
                        return;
                    }
                    _buttonHollowCylinder.Checked = true;
                    _buttonSolidWorks.Checked = false;
                    _buttonSolidCylinder.Checked = false;
                    SelectionParameter.param._elementType = "HOLLOW_CYLINDER_ELEMENT";
                }
                else
                {
                    return;
                }

            }
            else if (((ButtonX)sender).Name == _buttonSolidWorks.Name)
            {
                if (_buttonSolidWorks.Checked == false)
                {
                    if (!ShowDataLossMessage())
                    {
                        return;
                    }
                    _buttonSolidWorks.Checked = true;
                    _buttonSolidCylinder.Checked = false;
                    _buttonHollowCylinder.Checked = false;
                    SelectionParameter.param._elementType = "SOLIDWORKS_ELEMENT";
                }
                else
                {
                    return;
                }

            }
            // Reached only after a type actually changed, since every other branch returned.
            // Listeners get EDIT_ELEMENT_TYPE with the updated parameter.
            if (_inertiaEvent != null)
                _inertiaEvent(this, Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.EDIT_ELEMENT_TYPE, SelectionParameter.param);

        }

        /// <summary>
        /// Call the element type change event on the Radion button Click.
        /// </summary>
        /// <param name="sender">Sender control</param>
        /// <param name="e">EventArgs</param>
        private void OnRadioClick(object sender, EventArgs e)
        {
            // The radios have AutoCheck off, so a click does not check the radio by itself. That
            // lets a declined warning leave the current selection untouched. Mono's RadioButton
            // toggles Checked before Click even so; that toggle is undone here.
            if (Type.GetType("Mono.Runtime") != null)
            {
                ((RadioButton)sender).Checked = !((RadioButton)sender).Checked;
            }
            // After the Mono adjustment, Checked still holds the state from before the click. A
            // false value therefore means the user picked a type other than the current one.
            if (((RadioButton)sender).Name == _radioHollowCylinder.Name)
            {
                if (_radioHollowCylinder.Checked == false)
                {
                    if (!ShowDataLossMessage())
                    {
                        return;
                    }
                    // Same order as the button handler: the warning is confirmed first, then all
                    // three radios are set and the bindings update the buttons.
                    _radioHollowCylinder.Checked = true;
                    _radioSolidCylinder.Checked = false;
                    _radioSolidWorks.Checked = false;
                    SelectionParameter.param._elementType = "HOLLOW_CYLINDER_ELEMENT";
                }
                else
                {
                    return;
                }

            }
            else if (((RadioButton)sender).Name == _radioSolidCylinder.Name)
            {
                if (_radioSolidCylinder.Checked == false)
                {
                    if (!ShowDataLossMessage())
                    {
                        return;
                    }
                    _radioHollowCylinder.Checked = false;
                    _radioSolidCylinder.Checked = true;
                    _radioSolidWorks.Checked = false;
                    SelectionParameter.param._elementType = "SOLID_CYLINDER_ELEMENT";
                }
                else
                {
                    return;
                }
            }
            else if (((RadioButton)sender).Name == _radioSolidWorks.Name)
            {
                if (_radioSolidWorks.Checked == false)
                {
                    if (!ShowDataLossMessage())
                    {
                        return;
                    }
                    _radioHollowCylinder.Checked = false;
                    _radioSolidCylinder.Checked = false;
                    _radioSolidWorks.Checked = true;
                    SelectionParameter.param._elementType = "SOLIDWORKS_ELEMENT";
                }
                else
                {
                    return;
                }
            }
            // As in OnButtonClick, the event is raised only when the selection changed.
            if (_inertiaEvent != null)
                _inertiaEvent(this, Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events.InertiaEvents.EDIT_ELEMENT_TYPE, SelectionParameter.param);
        }

        /// <summary>
        /// Set Button Strings
        /// </summary>
        private void SetUIText()
        {
            // The button captions come from ButtonStringManager keys, so these captions replace
            // the designer text set in InitializeComponent.
            ButtonStringManager buttonstrg = new ButtonStringManager();
            _buttonSolidCylinder.Text = buttonstrg.GetString("btnSolidCylinder");
            _buttonHollowCylinder.Text = buttonstrg.GetString("btnHollowCylinder");
            _buttonSolidWorks.Text = buttonstrg.GetString("btnImportFromSolidWorks");
        }

        /// <summary>
        /// Returns true when the type change may go ahead. The dialog only appears while warnings
        /// are enabled and the selected element reports unsaved data; otherwise the result is true
        /// without asking.
        /// </summary>
        private bool ShowDataLossMessage()
        {
            if (SelectionParameter._elementChangeWarning == true && _selElement.IsDataChanged)
            {

                CustomMessageBox msgbox = new CustomMessageBox();
                msgbox.MessageTitleText = "Inertia Calculator";
              // Message texts come from the assembly's MessageStrings resource, looked up by ID.
              System.Resources.ResourceManager resman = new System.Resources.ResourceManager("Sellaro.MotionAnalyzer.InertiaCalculator.String_Resources.MessageStrings", System.Reflection.Assembly.GetExecutingAssembly());

          
                msgbox.CheckBoxText = resman.GetString("ID1017");

                string warningText = null;
                // Both click handlers call this before changing any Checked state. The radios
                // still show the type being left, so that type chooses the message; the final else
                // also covers the case where no radio is checked.
                if (_radioHollowCylinder.Checked == true)
                {
                    warningText = resman.GetString("ID1019");
                }
                else if (_radioSolidCylinder.Checked == true)
                {

                    warningText = resman.GetString("ID1018");
                }
                else
                {

                    warningText = resman.GetString("ID1020");
                }

                msgbox.DesciptionText = warningText;

                // Any result other than Yes, including closing the dialog, cancels the change.
                if (msgbox.ShowDialog() != System.Windows.Forms.DialogResult.Yes)
                {
                    // The checkbox is stored inverted: a ticked box turns off later warnings, even
                    // when the change is declined.
                    SelectionParameter._elementChangeWarning = !msgbox.CheckBoxStatus;
                    return false;
                }
                // Accepting clears the element's changed flag, so another type switch without new
                // edits skips the dialog.
                _selElement.IsDataChanged = false;
                SelectionParameter._elementChangeWarning = !msgbox.CheckBoxStatus;
                return true;
            }
            return true;
        }
        #endregion
    }
}
