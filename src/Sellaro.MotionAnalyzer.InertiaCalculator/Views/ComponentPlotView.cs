/*
 * Keeps a two-dimensional plot of the assembly's elements in step with the shared inertia data,
 * and turns user actions on the plot into inertia events. Commands from the drawing setup panel
 * (scale, zoom, rotate) are applied straight to the render control or, for rotation, forwarded as
 * InertiaEvent through the shared SelectionParameter.param. Clicks, moves and resizes in the
 * render control are sent out the same way. Broadcasts come back through Update, which rebuilds or
 * edits the drawn models by converting between element parameters in SI values and model geometry
 * scaled by 1000. Cut state and the last rotation angle persist between these calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Sellaro.MotionAnalyzer.Parameters;
using Sellaro.MotionAnalyzer.InertiaCalculator.Views;
using Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions;
using Sellaro.MotionAnalyzer.InertiaCalculator.Inertia2DRenderControl;
using Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData;
using Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events;
 
namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    /// <summary>
    /// Display Component Plot
    /// </summary>
	public partial class ComponentPlotView : UserControl, IView, IException
    {
        #region Private Data Members
        /// <summary>
        /// Index of the selected element as last received by Initialize or Update, -1 before either
        /// runs; Update keeps the old value so a paste can be compared with the remembered cut
        /// index.
        /// </summary>
        private int _selElementNo = -1;
        /// <summary>
        /// Exceptions collected through the IException members; null entries are never added.
        /// </summary>
        protected List<InertiaException> _exceptionList = new List<InertiaException>();

        /// <summary>
        /// Index of the element most recently cut, meaningful only while _isCutEnabled is true.
        /// </summary>
        private int _modelToCut = 0;
        /// <summary>
        /// Set by CUT_ELEMENT and cleared by COPY_ELEMENT or by the next paste, so a cut removes
        /// its source model at most once.
        /// </summary>
        private bool _isCutEnabled = false;

        /// <summary>
        /// Element object passed in by the last Initialize or Update; drags and resizes are written
        /// into it, and SetTrace reads its trace settings, so it must be set before either happens.
        /// </summary>
        private Element _selElement = null;
        private IDataManager _inertiaDataManager = null;
        /// <summary>
        /// Plot rotation in degrees; ROTATE steps accumulate into it, and UpdateParameters
        /// overwrites it with the start angle minus the COG angle.
        /// </summary>
        private float _rotationAngle = 0; 
        #endregion
        #region Events
        /// <summary>
        /// Raised with this view as sender and the shared SelectionParameter.param as payload,
        /// after the fields the listener needs have been written into that payload.
        /// </summary>
        public event InertiaEventDelegate InertiaEvent;
        public event ViewEventDelegate ViewEvent;
        #endregion
        #region Constructors
		public ComponentPlotView()
		{
			// Child controls are created here, so every subscription below has to follow this
			// call.
			InitializeComponent();

            drawingSetupView1.ScaleEvent += new DrawingSetupView.ScaleEventHandler(drawingSetupView1_ScaleEvent);
            drawingSetupView1.RotateEvent += new DrawingSetupView.RotateEventHandler(drawingSetupView1_RotateEvent);
            drawingSetupView1.ZoomEvent += new DrawingSetupView.ZoomEventHandler(drawingSetupView1_ZoomEvent);

            inertia2DRenderControl1.RenderEvent +=new RenderEventHandler(inertia2DRenderControl1_RenderEvent);
            inertia2DRenderControl1.RenderScaleEvent +=new RenderScaleEventHandler(inertia2DRenderControl1_RenderScaleEvent);
            inertia2DRenderControl1.RenderRotateEvent += new RenderRotateEventHandler(inertia2DRenderControl1_RenderRotateEvent);
            inertia2DRenderControl1.TraceEvent += new TraceEventHandler(inertia2DRenderControl1_TraceEvent);
        }

        private void inertia2DRenderControl1_TraceEvent()
        {
        }

        /// <summary>
        /// Keeps the setup panel's angle readout matching the drawing: with a COG angle of 30 and a
        /// render rotation of 10 the panel shows 20.
        /// </summary>
        private void inertia2DRenderControl1_RenderRotateEvent()
        {
            drawingSetupView1.Angle = inertia2DRenderControl1.COGAngle - inertia2DRenderControl1.RotationAngle;
        }

        /// <summary>
        /// Turns the setup panel's rotation commands into inertia events or render-control
        /// animation calls.
        /// </summary>
        private  void drawingSetupView1_RotateEvent(ROTATE_EVENTS eventID, float angle)
        {
            switch (eventID)
            {
                // Reset and BDC carry no angle of their own; they only tell listeners what to do
                // with the current selection parameters.
                case ROTATE_EVENTS.RESET:
                    //Reset the plot wrt to zero angle

                    if (InertiaEvent != null)
                        InertiaEvent(this, InertiaEvents.RESET_PLOT, SelectionParameter.param);
                    break;
                case ROTATE_EVENTS.BDC:
                    //Set the BDC angle on the plot
                    if (InertiaEvent != null)
                        InertiaEvent(this, InertiaEvents.SET_BDC, SelectionParameter.param);
                    break;
                // Steps accumulate modulo 360 with C# remainder semantics, which keep the sign of
                // the left operand: 350 + 20 gives 10, while -10 + -5 gives -15 rather than 345.
                case ROTATE_EVENTS.ROTATE:
                    //Rotate the entire can clockwise or anti clock wise.

                    _rotationAngle = (_rotationAngle + angle) % 360;
                    // The angle travels to listeners through the shared parameter object, so it
                    // has to be stored there before the event is raised.
                    SelectionParameter.param._rotationAngle = _rotationAngle;

                    if (InertiaEvent != null)
                        InertiaEvent(this, InertiaEvents.ROTATE_PLOT, SelectionParameter.param);
                    break;
                case ROTATE_EVENTS.START_ROTATE_ANIMATE:
                    // While the animation runs, the angle changes only inside the render control;
                    // no event goes out until it is stopped.
                    inertia2DRenderControl1.StartRotateAnimation();
                    break;
                case ROTATE_EVENTS.STOP_ROTATE_ANIMATE:
                    inertia2DRenderControl1.StopRotateAnimation();
                    // On stop, the render control's accumulated rotation is adopted with its sign
                    // flipped, so later ROTATE steps and the ROTATE_PLOT event carry on from the
                    // angle where the animation halted.
                    _rotationAngle = -inertia2DRenderControl1.RotationAngle;
                    SelectionParameter.param._rotationAngle = _rotationAngle;

                    if (InertiaEvent != null)
                        InertiaEvent(this, InertiaEvents.ROTATE_PLOT, SelectionParameter.param);
                    break;
            }
        }

        /// <summary>
        /// The panel holds scale 1000 times larger than the render control, so a panel scale of 100
        /// becomes 0.1 in the renderer.
        /// </summary>
        private  void drawingSetupView1_ScaleEvent(double scale, SCALETYPE scaleType)
        {
            switch (scaleType)
            {
                case  SCALETYPE.AUTO_SCALE:
                    inertia2DRenderControl1.ScaleType = SCALE_TYPE.AUTO;
                    break;
                case SCALETYPE.INPUT_SCALE:
                    // Does nothing unless the panel holds an image. The render control receives a
                    // clone, and the panel's own image is then disposed and cleared, so a later
                    // INPUT_SCALE command is ignored until a new image is loaded.
                    if (drawingSetupView1.Image != null)
                    {
                        inertia2DRenderControl1.SetInputScale((Image)drawingSetupView1.Image.Clone(), Convert.ToSingle(drawingSetupView1.Scale) / 1000f, Convert.ToSingle(drawingSetupView1.XZeroPixel), Convert.ToSingle(drawingSetupView1.YZeroPixel));                    
                        drawingSetupView1.Image.Dispose();
                        drawingSetupView1.Image = null;
                    }
                    break;
                case SCALETYPE.MANUAL_SCALE:
                    inertia2DRenderControl1.Scale = Convert.ToSingle(scale) / 1000f;
                    inertia2DRenderControl1.ScaleType = SCALE_TYPE.MANUAL;
                    break;
            }
            // The plot is redrawn after every scale command, including an INPUT_SCALE that found
            // no image.
            inertia2DRenderControl1.Refresh();
        }

        private void drawingSetupView1_ZoomEvent(ZOOM_EVENT zoomEvent)
        {
            switch (zoomEvent)
            {
                case ZOOM_EVENT.ZOOM_IN:
                    // Zoom in and out apply only in MANUAL or INPUT_IMAGE scale modes; in AUTO
                    // mode the control sets its own scale, so these commands are ignored, and the
                    // factors are 110 and 90.
                    if ((inertia2DRenderControl1.ScaleType == SCALE_TYPE.MANUAL) || (inertia2DRenderControl1.ScaleType == SCALE_TYPE.INPUT_IMAGE))
                    {
                        inertia2DRenderControl1.ApplyZoom(110f);
                    }
                    break;
                case ZOOM_EVENT.ZOOM_OUT:                    
                    if ((inertia2DRenderControl1.ScaleType == SCALE_TYPE.MANUAL) || (inertia2DRenderControl1.ScaleType == SCALE_TYPE.INPUT_IMAGE))
                    {
                        inertia2DRenderControl1.ApplyZoom(90f);
                    }
                    break;
                case ZOOM_EVENT.SET_BEST_FIT:
                    // In image mode, best fit runs only when the plot is not already fitted;
                    // manual and auto modes fit the models instead, every time.
                    if ((inertia2DRenderControl1.ScaleType == SCALE_TYPE.INPUT_IMAGE)&&(inertia2DRenderControl1.IsBestFit==false))
                    {
                        inertia2DRenderControl1.BestFitImage();
                    }
                    else if ((inertia2DRenderControl1.ScaleType == SCALE_TYPE.MANUAL) || (inertia2DRenderControl1.ScaleType == SCALE_TYPE.AUTO))
                    {
                        inertia2DRenderControl1.BestFit();
                    }
                    break;
                case ZOOM_EVENT.RESET_BEST_FIT:
                    // Resetting best fit applies only in image mode and just clears the flag; the
                    // view is not redrawn to any earlier zoom apart from the refresh below.
                    if ((inertia2DRenderControl1.ScaleType == SCALE_TYPE.INPUT_IMAGE) && (inertia2DRenderControl1.IsBestFit == true))
                    {
                        inertia2DRenderControl1.IsBestFit = false;
                    }
                    break;
            }
            inertia2DRenderControl1.Refresh();
        }

        /// <summary>
        /// Mirrors the render control's scale and origin back into the panel. With render scale 0.1
        /// and origin X 50, the panel gets scale 100 and Xzero 50 / 0.1 / 1000 = 0.5.
        /// </summary>
        private void inertia2DRenderControl1_RenderScaleEvent()
        {
            drawingSetupView1.Scale = inertia2DRenderControl1.Scale * 1000.0f;
            drawingSetupView1.Xzero = inertia2DRenderControl1.Origin.X / inertia2DRenderControl1.Scale / 1000.0f;
            drawingSetupView1.Yzero = inertia2DRenderControl1.Origin.Y / inertia2DRenderControl1.Scale / 1000.0f;

        }

        /// <summary>
        /// Forwards user actions on drawn models as inertia events; other render event IDs are
        /// ignored.
        /// </summary>
        private void inertia2DRenderControl1_RenderEvent(RENDEREVENTS eventID, ModelData model)
        {

            switch (eventID)
            {
                case RENDEREVENTS.MODEL_SINGLE_CLICK:
                    // A click raises a selection change only when it lands on a model other than
                    // the one in the shared EventParameter; clicking the already selected model
                    // does nothing.
                    if (EventParameter.param._selectedElementNo != model.ID)
                    {
                        SelectionParameter.param._selElementNumber  = model.ID;
                        if (InertiaEvent != null)
                            InertiaEvent(this, InertiaEvents.CHANGE_SELECTED_ELEMENT, SelectionParameter.param);
                    }
                    break;
                // Move and size share one path: the model's new geometry is written into
                // _selElement, which is then sent as the updated element.
                case RENDEREVENTS.MODEL_MOVED: 
                case RENDEREVENTS.MODEL_SIZED :
                    this.ConvertModelDataToElement(model, _selElement);
                    
                    SelectionParameter.param._selectedElement = _selElement;

                    if (InertiaEvent != null)
                        InertiaEvent(this, InertiaEvents.UPDATE_ELEMENT,SelectionParameter.param);
                    break;
            }
        }

       

        /// <summary>
        /// On load, the render control takes its scale and scale mode from the setup panel,
        /// dividing the scale by 1000 in the same way as the scale handler.
        /// </summary>
        private void ComponentPlotView_Load(object sender, EventArgs e)
        {
            inertia2DRenderControl1.Scale = Convert.ToSingle(drawingSetupView1.Scale) / 1000f;
            switch (drawingSetupView1.ScaleType)
            {
                case  SCALETYPE.AUTO_SCALE:
                    inertia2DRenderControl1.ScaleType = SCALE_TYPE.AUTO;
                    break;
                case SCALETYPE.INPUT_SCALE:
                    inertia2DRenderControl1.ScaleType = SCALE_TYPE.INPUT_IMAGE;
                    break;
                case SCALETYPE.MANUAL_SCALE:
                    inertia2DRenderControl1.ScaleType = SCALE_TYPE.MANUAL;
                    break;
            }
            inertia2DRenderControl1.Refresh();
        }
        #endregion
        #region IView Members

        /// <summary>
        /// Fixed caption; values assigned to the setter are discarded.
        /// </summary>
        public string Title
        {
            get
            {
                return "Component Plot";
            }
            set
            {
                // SET NOT used
            }

        }

        public Image TabImage
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Only stores references; nothing is drawn until the first Update call.
        /// </summary>
        public void Initialize(EventParameter eventParameter)
        {
           
             _selElement = eventParameter._objSelectedElement;
            _inertiaDataManager = eventParameter._dataManager;
            _selElementNo = eventParameter._selectedElementNo;
        }

        /// <summary>
        /// Central handler for inertia broadcasts: it refreshes the stored references, trace, COG
        /// visibility and angles, then edits or rebuilds the drawn models depending on the event
        /// and on who raised it.
        /// </summary>
        public void Update(InertiaEvents eventID, EventParameter eventParameter)
        {
           

            _selElement = eventParameter._objSelectedElement;
            _inertiaDataManager = eventParameter._dataManager;
            // The element selected when the event was raised, e.g. the target of a paste.
            int previousElementNo = _selElementNo;
            _selElementNo = eventParameter._selectedElementNo;
            // Runs on every update, so the trace settings always follow the element received with
            // this event.
            SetTrace();

            // COG marker and rotation are enabled only when the inertia value for the active mode
            // is nonzero; any other mode string, or a zero value, hides the marker and disables
            // rotation.
            if (((_inertiaDataManager.GetAssemblyParams("INERTIA_MODE").StringValue == "PRIMAY_INERTIA_MODE") && (_inertiaDataManager.GetAssemblyParams("PRIMARY_INERTIA").SIValue != 0))
                || ((_inertiaDataManager.GetAssemblyParams("INERTIA_MODE").StringValue == "SECONDARY_INERTIA_MODE") && (_inertiaDataManager.GetAssemblyParams("SECONDARY_INERTIA").SIValue != 0)))
            {
                inertia2DRenderControl1.IsCOGVisible = true;
                drawingSetupView1.IsRotateEnabled = true;
            }
            else
            {
                inertia2DRenderControl1.IsCOGVisible = false;
                drawingSetupView1.IsRotateEnabled = false;
            }
            
            // For events this view raised, the drawing already shows the change, so only
            // UPDATE_ELEMENT redraws one model and the rotate, reset and BDC events only reapply
            // angles; other self-raised events leave the drawing alone. Its own
            // CHANGE_SELECTED_ELEMENT is excluded here, so a click returns through the else branch
            // and moves the highlight.
            if (eventParameter._eventOwner == this.ToString() && eventID != InertiaEvents.CHANGE_SELECTED_ELEMENT)
            {
                if (eventID == InertiaEvents.UPDATE_ELEMENT)
                {
                    this.UpdateParameters(eventParameter);
                    ModelData updatedModel = this.ConvertElementDataToModel(this._selElement, eventParameter._selectedElementNo);
                    updatedModel.IsSelected = true;
                    inertia2DRenderControl1.UpdateModel(updatedModel);
                }
                else if (eventID == InertiaEvents.ROTATE_PLOT || eventID==InertiaEvents.RESET_PLOT ||
                    eventID == InertiaEvents.SET_BDC)
                {
                    
                    this.UpdateParameters(eventParameter);
                }
            }
            else
            {
               
               
                // Events raised by other views stop any running animation and zero the rotation
                // before UpdateParameters applies the angle sent with the event.
                if (eventParameter._eventOwner != this.ToString())
                {
                    inertia2DRenderControl1.StopRotateAnimation();
                    drawingSetupView1.ResetPlayStopButton();
                    inertia2DRenderControl1.ResetRotationAngle();
                }
                // COG and angles are applied before any model changes so redraws use the current
                // values.
                UpdateParameters(eventParameter);
                switch (eventID)
                {
                    case InertiaEvents.INITIALIZED:
                        // Full rebuild: every element from index 0 to count - 1 is converted, with
                        // its list position as its ID, and the one at the selected index is
                        // highlighted.
                        inertia2DRenderControl1.DeleteAll();

                        int nElements = eventParameter._dataManager.GetElementCount();
                        List<Element> elements = eventParameter._dataManager.GetElements(0, eventParameter._dataManager.GetElementCount() - 1);
                        ModelData[] models = new ModelData[nElements];
                        for (int i = 0; i < elements.Count; i++)
                        {

                            models[i] = this.ConvertElementDataToModel(elements[i],i);
                            // An imported CAD part has no shape to draw.
                            if (i == eventParameter._selectedElementNo && models[i] != null)
                                models[i].IsSelected = true;
                            inertia2DRenderControl1.AddModel(models[i]);
                            
                        }
                        UpdateParameters(eventParameter);
                        break;
                    case InertiaEvents.ADD_ELEMENT:
                        // The new model is always marked selected, since the added element arrives
                        // as the selected one.
                        ModelData addedModel = this.ConvertElementDataToModel(this._selElement, eventParameter._selectedElementNo);
                        addedModel.IsSelected = true;
                        inertia2DRenderControl1.AddModel(addedModel);
                        break;
                    case InertiaEvents.INSERT_ELEMENT:
                        // Same conversion as for an add, but handed to InsertModel rather than
                        // appended.
                        ModelData insertedModel = this.ConvertElementDataToModel(this._selElement, eventParameter._selectedElementNo);
                        insertedModel.IsSelected = true;
                        inertia2DRenderControl1.InsertModel(insertedModel);
                        break;
                    // A type change first tries to swap the model in place; when EditModelType
                    // returns false, it falls back to the full rebuild under DELETE_ELEMENT.
                    case InertiaEvents.EDIT_ELEMENT_TYPE:
                        ModelData retypedModel = this.ConvertElementDataToModel(this._selElement, eventParameter._selectedElementNo);
                        // An imported CAD part has no shape, so when one comes or goes the
                        // drawing is redrawn whole.
                        if (retypedModel == null)
                            goto case InertiaEvents.DELETE_ELEMENT;
                        retypedModel.IsSelected = true;
                        if (!inertia2DRenderControl1.EditModelType(retypedModel))
                            goto case InertiaEvents.DELETE_ELEMENT;
                        break;
                    case InertiaEvents.CHANGE_SELECTED_ELEMENT:
                        // Only the highlight moves; no model is converted again.
                        inertia2DRenderControl1.ChangeSelection(eventParameter._selectedElementNo);
                        break;
                    case InertiaEvents.PASTE_ELEMENT:
                        // Pasting a cut element onto itself only cancels the cut, so the drawing
                        // stays as it is.
                        if (_isCutEnabled == true && _modelToCut == previousElementNo)
                        {
                            _isCutEnabled = false;
                            break;
                        }
                        // A paste following a cut first removes the model at the remembered cut
                        // index. COPY_ELEMENT clears the flag, so a paste after a copy keeps the
                        // original. A cut is pasted once.
                        if (_isCutEnabled == true)
                        {
                            // Example: after a cut of element 2 and a paste with element 5
                            // selected beforehand, model 2 is deleted here, and the flag is
                            // cleared before the pasted model is built.
                            inertia2DRenderControl1.DeleteModel(_modelToCut);
                            _isCutEnabled = false;
                        }
                        // The pasted model then replaces the one at the selected index through
                        // EditModelType; if that fails, or the element has no shape, the whole
                        // drawing is rebuilt.
                        ModelData pastedModel = this.ConvertElementDataToModel(this._selElement, eventParameter._selectedElementNo);
                        if (pastedModel == null)
                            goto case InertiaEvents.DELETE_ELEMENT;
                        pastedModel.IsSelected = true;
                        if (!inertia2DRenderControl1.EditModelType(pastedModel))
                            goto case InertiaEvents.DELETE_ELEMENT;
                        break;
                    case InertiaEvents.DELETE_ELEMENT:
                        // Also reached by goto from a type edit or a paste, so it must rebuild the
                        // drawing from the data manager rather than delete a single model.
                        inertia2DRenderControl1.DeleteAll();

                        // Parameters are reapplied before the rebuild, as the COG and angles may
                        // change along with the element list.
                        UpdateParameters(eventParameter);
                        int remainingCount = eventParameter._dataManager.GetElementCount();
                        List<Element> remainingElements = eventParameter._dataManager.GetElements(0, eventParameter._dataManager.GetElementCount() - 1);
                        ModelData[] remainingModels = new ModelData[remainingCount];
                        for (int i = 0; i < remainingElements.Count; i++)
                        {

                            // IDs are reassigned from list positions, so models after a removed
                            // element take on lower IDs.
                            remainingModels[i] = this.ConvertElementDataToModel(remainingElements[i], i);
                            if (i == eventParameter._selectedElementNo && remainingModels[i] != null)
                                remainingModels[i].IsSelected = true;
                            inertia2DRenderControl1.AddModel(remainingModels[i]);

                        }
                        break;
                    case InertiaEvents.UPDATE_ELEMENT:
                        // Handles updates made by other views; the equivalent self-raised case is
                        // handled in the first branch.
                        ModelData updatedModel = this.ConvertElementDataToModel(this._selElement, eventParameter._selectedElementNo);
                        updatedModel.IsSelected = true;
                        inertia2DRenderControl1.UpdateModel(updatedModel);
                        break;
                    case InertiaEvents.CUT_ELEMENT:
                        // A cut only records the index; the model stays drawn until the next paste
                        // removes it.
                        _modelToCut = eventParameter._selectedElementNo;
                        _isCutEnabled = true;
                        break;
                    case InertiaEvents.COPY_ELEMENT:
                        _isCutEnabled = false;
                        break;
                    case InertiaEvents.DELETE_ALL_ELEMENT:
                        // Clears the drawing only; the element list itself is not read.
                        inertia2DRenderControl1.DeleteAll();
                        
                        break;
                    // Mode changes need nothing beyond the COG visibility and parameters already
                    // applied above.
                    case InertiaEvents.CHANGE_INERTIA_MODE:
                    case InertiaEvents.CHANGE_ENTRY_MODE:
                        break;
                }
            }
        }

        public void Update(ViewEvents eventID, EventParameter eventParameter)
        {
        }

        public string GetViewType()
        {
            // Fixed identifier for this view type.
            return "COMPONENTPLOTVIEW";
        }

        #endregion
        #region IException Members

        public void AddToExceptionList(InertiaException e)
        {
            // Null exceptions are skipped rather than stored.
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
            // Removes the entry only when the index is below the count; larger indices are
            // ignored.
            if (_exceptionList.Count> nIndex)
            {
                _exceptionList.RemoveAt(nIndex);
            }
        }

        public List<InertiaException> GetExceptionList()
        {
            // Returns null when the list is empty, and otherwise returns the field itself, so
            // changes the caller makes to it affect this view's list.
            return _exceptionList.Count == 0 ? null : _exceptionList;
        }
        #endregion  

        #region Private Methods
        /// <summary>
        /// Builds a render model from an element's SI parameters, multiplying lengths by 1000 and
        /// halving diameters into radii: OUTER_DIA 0.05 becomes 50, giving an outer radius of 25.
        /// Cuboids always use CG, HEIGHT and WIDTH, whatever their entry mode. An unrecognised
        /// ELEMENT_TYPE leaves the result null.
        /// </summary>
        public ModelData ConvertElementDataToModel(Element element, int ID)
        {
            PointF _center;
            ModelData _model = null;
            // Scale factor between SI values and model coordinates, used both ways.
            int _inMM = 1000;

            switch (element.GetParam("ELEMENT_TYPE").StringValue)
            {
                case "HOLLOW_CYLINDER_ELEMENT":
                    
                    _model = new HollowCylinderData();
                    _model.ID = ID;
                    _model.TYPE =MODELTYPE.HOLLOW_CYLINDER;
                    _center = new PointF(Convert.ToSingle(element.GetParam("CG_X").SIValue * (double)_inMM), Convert.ToSingle(element.GetParam("CG_Y").SIValue *(double)_inMM));
                    ((HollowCylinderData)_model).Center = _center;
                    ((HollowCylinderData)_model).OuterRadius = Convert.ToSingle((element.GetParam("OUTER_DIA").SIValue * (double)_inMM)/2);
                    ((HollowCylinderData)_model).InnerRadius =Convert.ToSingle( (element.GetParam("INTERNAL_DIA").SIValue *(double)_inMM)/2);
                    // Additive and valid flags are copied into the model for every shape type.
                    _model.IsAdditive = element.IsAdditive;
                    _model.IsValid = element.IsValid;
                    break;
                case "SOLID_CYLINDER_ELEMENT":
                    
                    _model = new SolidCylinderData();
                    _model.ID = ID;
                    _model.TYPE =MODELTYPE.CYLINDER;
                    _center = new PointF(Convert.ToSingle(element.GetParam("CG_X").SIValue * (double)_inMM), Convert.ToSingle(element.GetParam("CG_Y").SIValue *(double)_inMM));
                    ((SolidCylinderData)_model).Center = _center;
                    ((SolidCylinderData)_model).Radius = Convert.ToSingle((element.GetParam("DIAMETER").SIValue *(double)_inMM)/2);
                    _model.IsAdditive = element.IsAdditive;
                    _model.IsValid = element.IsValid;
                    break;
                case "CUBOID_ELEMENT":
                    
                    _model = new CuboidData();
                    _model.ID = ID;
                    _model.TYPE = MODELTYPE.CUBOID;
                    _center = new PointF(Convert.ToSingle(element.GetParam("CG_X").SIValue * (double)_inMM), Convert.ToSingle(element.GetParam("CG_Y").SIValue *(double)_inMM));
                    ((CuboidData)_model).Center = _center;
                    ((CuboidData)_model).Height = Convert.ToSingle(element.GetParam("HEIGHT").SIValue * (double)_inMM);
                    ((CuboidData)_model).Width = Convert.ToSingle(element.GetParam("WIDTH").SIValue *(double)_inMM);
                    _model.IsAdditive = element.IsAdditive;
                    _model.IsValid = element.IsValid;
                    break;
                case "PRISM_ELEMENT":

                    _model = new PrismData();
                    _model.ID = ID;
                    _model.TYPE = MODELTYPE.PRISM;
                    ((PrismData)_model).Point1 = new PointF(Convert.ToSingle(element.GetParam("X1").SIValue * (double)_inMM), Convert.ToSingle(element.GetParam("Y1").SIValue * (double)_inMM));
                    ((PrismData)_model).Point2 = new PointF(Convert.ToSingle(element.GetParam("X2").SIValue * (double)_inMM), Convert.ToSingle(element.GetParam("Y2").SIValue * (double)_inMM));
                    ((PrismData)_model).Point3 = new PointF(Convert.ToSingle(element.GetParam("X3").SIValue * (double)_inMM), Convert.ToSingle(element.GetParam("Y3").SIValue * (double)_inMM));
                    _model.IsAdditive = element.IsAdditive;
                    _model.IsValid = element.IsValid;
                    break;

            }

            return _model;
        }

        /// <summary>
        /// Writes a model's geometry back into an element by dividing by 1000. Each parameter is
        /// first copied from the element's existing one with EqualTo, so its other settings
        /// survive, and only the SI value is replaced before SetParam. A new Parameter object is
        /// made for each SetParam call.
        /// </summary>
        public void ConvertModelDataToElement(ModelData model, Element element)
        {
            Parameter _handleVariable = new Parameter("Dummy Varaible");
            int _inMM = 1000;

            // Only the additive flag flows back; the element's validity is not taken from the
            // model.
            element.IsAdditive = model.IsAdditive;

            switch (model.TYPE)
            {
                case MODELTYPE.HOLLOW_CYLINDER :
                    HollowCylinderData _hollowCylinderModel = model as HollowCylinderData;

                    Parameter hollowCgX = new Parameter("Dummy Varaible");
                    hollowCgX.EqualTo(element.GetParam("CG_X"));
                    // The division runs in float before widening to double, so values carry single
                    // precision: a centre of 25.4 gives about 0.0254.
                    hollowCgX.SIValue = (double)(_hollowCylinderModel.Center.X / _inMM);
                    element.SetParam("CG_X", hollowCgX);

                    Parameter hollowCgY = new Parameter("Dummy Varaible");
                    hollowCgY.EqualTo(element.GetParam("CG_Y"));
                    hollowCgY.SIValue = (double)(_hollowCylinderModel.Center.Y / _inMM);
                    element.SetParam("CG_Y", hollowCgY);

                    Parameter outerDia = new Parameter("Dummy Varaible");
                    outerDia.EqualTo(element.GetParam("OUTER_DIA"));
                    // Radius back to diameter: 25 / 1000 * 2 = 0.05, the reverse of the forward
                    // conversion.
                    outerDia.SIValue = (double)(_hollowCylinderModel.OuterRadius / _inMM * 2);
                    element.SetParam("OUTER_DIA", outerDia);

                    Parameter innerDia = new Parameter("Dummy Varaible");
                    innerDia.EqualTo(element.GetParam("INTERNAL_DIA"));
                    innerDia.SIValue = (double)(_hollowCylinderModel.InnerRadius / _inMM * 2);
                    element.SetParam("INTERNAL_DIA", innerDia);
                    break;

                case MODELTYPE.CYLINDER :
                    SolidCylinderData _cylinderModel = model as SolidCylinderData;

                    Parameter cylinderCgX = new Parameter("Dummy Varaible");
                    cylinderCgX.EqualTo(element.GetParam("CG_X"));
                    cylinderCgX.SIValue = (double)(_cylinderModel.Center.X / _inMM);
                    element.SetParam("CG_X", cylinderCgX);

                    Parameter cylinderCgY = new Parameter("Dummy Varaible");
                    cylinderCgY.EqualTo(element.GetParam("CG_Y"));
                    cylinderCgY.SIValue = (double)(_cylinderModel.Center.Y / _inMM);
                    element.SetParam("CG_Y", cylinderCgY);

                    Parameter diameter = new Parameter("Dummy Varaible");
                    diameter.EqualTo(element.GetParam("DIAMETER"));
                    diameter.SIValue = (double)(_cylinderModel.Radius / _inMM * 2);
                    element.SetParam("DIAMETER", diameter);
                    break;

                case MODELTYPE.CUBOID :
                    CuboidData _cuboidModel = model as CuboidData;

                    // Parametric cuboids store centre, height and width; any other entry mode
                    // stores two corners instead. Example: centre X 100 and width 40 give X1 = 0.1
                    // - 0.02 = 0.08 and X2 = 0.12.
                    if (element.GetParam("ENTRY_MODE_TYPE").StringValue == "ENTRY_MODE_PARAMETRIC")
                    {
                        // The first write reuses the Parameter created at the top of the method;
                        // the later ones each get a fresh object.
                        _handleVariable.EqualTo(element.GetParam("CG_X"));
                        _handleVariable.SIValue = (double)(_cuboidModel.Center.X / _inMM);
                        element.SetParam("CG_X", _handleVariable);

                        _handleVariable = new Parameter("Dummy Varaible");
                        _handleVariable.EqualTo(element.GetParam("CG_Y"));
                        _handleVariable.SIValue = (double)(_cuboidModel.Center.Y / _inMM);
                        element.SetParam("CG_Y", _handleVariable);

                        _handleVariable = new Parameter("Dummy Varaible");
                        _handleVariable.EqualTo(element.GetParam("HEIGHT"));
                        _handleVariable.SIValue = (double)(_cuboidModel.Height / _inMM);
                        element.SetParam("HEIGHT", _handleVariable);

                        _handleVariable = new Parameter("Dummy Varaible");
                        _handleVariable.EqualTo(element.GetParam("WIDTH"));
                        _handleVariable.SIValue = (double)(_cuboidModel.Width / _inMM);
                        element.SetParam("WIDTH", _handleVariable);
                    }
                    else
                    {
                        _handleVariable.EqualTo(element.GetParam("X1"));
                        _handleVariable.SIValue = (double)(_cuboidModel.Center.X / _inMM - _cuboidModel.Width / (_inMM * 2));
                        element.SetParam("X1", _handleVariable);

                        _handleVariable = new Parameter("Dummy Varaible");
                        _handleVariable.EqualTo(element.GetParam("Y1"));
                        _handleVariable.SIValue = (double)(_cuboidModel.Center.Y / _inMM - _cuboidModel.Height / (_inMM * 2));
                        element.SetParam("Y1", _handleVariable);

                        _handleVariable = new Parameter("Dummy Varaible");
                        _handleVariable.EqualTo(element.GetParam("X2"));
                        _handleVariable.SIValue = (double)(_cuboidModel.Center.X / _inMM + _cuboidModel.Width / (_inMM * 2));
                        element.SetParam("X2", _handleVariable);

                        _handleVariable = new Parameter("Dummy Varaible");
                        _handleVariable.EqualTo(element.GetParam("Y2"));
                        _handleVariable.SIValue = (double)(_cuboidModel.Center.Y / _inMM + _cuboidModel.Height / (_inMM * 2));
                        element.SetParam("Y2", _handleVariable);
                    }
                    break;

                case MODELTYPE.PRISM :
                    PrismData _prismModel = model as PrismData;
                    // Each of the three prism points maps straight to its X and Y pair, with no
                    // centre or size involved.
                    _handleVariable.EqualTo(element.GetParam("X1"));
                    _handleVariable.SIValue = (double)(_prismModel.Point1.X / _inMM);
                    element.SetParam("X1", _handleVariable);

                    _handleVariable = new Parameter("Dummy Varaible");
                    _handleVariable.EqualTo(element.GetParam("Y1"));
                    _handleVariable.SIValue = (double)(_prismModel.Point1.Y / _inMM);
                    element.SetParam("Y1", _handleVariable);

                    _handleVariable = new Parameter("Dummy Varaible");
                    _handleVariable.EqualTo(element.GetParam("X2"));
                    _handleVariable.SIValue = (double)(_prismModel.Point2.X / _inMM);
                    element.SetParam("X2", _handleVariable);

                    _handleVariable = new Parameter("Dummy Varaible");
                    _handleVariable.EqualTo(element.GetParam("Y2"));
                    _handleVariable.SIValue = (double)(_prismModel.Point2.Y / _inMM);
                    element.SetParam("Y2", _handleVariable);

                    _handleVariable = new Parameter("Dummy Varaible");
                    _handleVariable.EqualTo(element.GetParam("X3"));
                    _handleVariable.SIValue = (double)(_prismModel.Point3.X / _inMM);
                    element.SetParam("X3", _handleVariable);

                    _handleVariable = new Parameter("Dummy Varaible");
                    _handleVariable.EqualTo(element.GetParam("Y3"));
                    _handleVariable.SIValue = (double)(_prismModel.Point3.Y / _inMM);
                    element.SetParam("Y3", _handleVariable);
                    break;

            }
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Refreshes the plot when the drawing setup panel is expanded or collapsed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _expandableSplitter_ExpandedChanged(object sender, ExpandedChangeEventArgs e)
        {
            // Redraws the plot after the setup panel below the splitter is expanded or collapsed.
            this.inertia2DRenderControl1.Refresh();
        }

        /// <summary>
        /// Pushes assembly COG and angles from the data into the render control and setup panel. It
        /// reads _inertiaDataManager, so that field must be set first, as Update does at its start.
        /// </summary>
        private void UpdateParameters(EventParameter eventParameter)
        {
           
                //Update Position of COG
                inertia2DRenderControl1.COG = new PointF(Convert.ToSingle(_inertiaDataManager.GetAssemblyParams("ASSEMBLY_CG_X").SIValue * 1000.0), Convert.ToSingle(_inertiaDataManager.GetAssemblyParams("ASSEMBLY_CG_Y").SIValue * 1000.0));
                // The COG position is scaled by 1000 like the model geometry; the angle arrives in
                // radians and is converted to degrees.
                inertia2DRenderControl1.COGAngle = Convert.ToSingle(eventParameter._COGAngle * (180.0 / Math.PI));

                // Rotation is the start angle minus the COG angle in degrees: a start of pi/2 (90
                // degrees) with a COG angle of 30 gives 60.
                float _angleToHandle = Convert.ToSingle(eventParameter._startAngle * (180.0 / Math.PI)) - inertia2DRenderControl1.COGAngle;
                // When the new rotation is zero but the previous one was not, the control's reset
                // is used instead of assigning 0.
                if (_angleToHandle == 0.0f && _rotationAngle != 0.0f)
                    inertia2DRenderControl1.ResetRotationAngle();
                else
                    inertia2DRenderControl1.RotationAngle = _angleToHandle;
                // Stored so the next ROTATE step accumulates from the angle now shown.
                _rotationAngle = _angleToHandle;
                // The panel displays the raw start angle, not the difference from the COG angle.
                drawingSetupView1.Angle = Convert.ToSingle(eventParameter._startAngle * (180.0 / Math.PI));

                
            
        }


        /// <summary>
        /// Applies the trace mode and trace point of _selElement to the render control, then
        /// redraws; _selElement must not be null.
        /// </summary>
        public void SetTrace()
        {
          Trace _trace=  _selElement.TraceObject;
          // The element's trace points and the render control's have the same members in the
          // same order, so the value maps across unchanged.
          inertia2DRenderControl1.SetTrace(_trace.IsTraceMode, (TRACE_POINT)(int)_trace.TracePoint);
          // Redraws so the new trace settings show at once.
          inertia2DRenderControl1.Refresh();
        }
        #endregion
    }
}
