/*
 * Windows Forms user control that draws a 2D plot of parts (solid and hollow cylinders, cuboids
 * and prisms) around an axis of rotation, marks a centre of gravity, and lets the user select,
 * drag, resize and trace those parts with the mouse. The host pushes ModelData in through the add,
 * insert, update, type-edit and delete methods; these keep Model2D objects in _modelCollection,
 * repaint the affected area and rerun the current scale mode. User edits go back out through
 * RenderEvent with a ModelData built from the selected part. Scale, origin, rotation angle and
 * scale type live in the shared Plot state, which painting, hit tests and the back-trace helpers
 * all read, so each change to it is followed by SetAutoScale or SetScroll, depending on the scale
 * type, and by a repaint. Mouse input runs as a cycle: MouseDown snapshots the points and sets the
 * drag or resize flag, MouseMove applies each step and rolls it back on failure, and MouseUp
 * rescales and reports the result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using Sellaro.MotionAnalyzer.InertiaCalculator.Properties;
using System.Windows.Forms;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Inertia2DRenderControl
{
    public partial class Inertia2DRenderControl : UserControl
    {
        #region Members

        /// <summary>
        /// Parts in paint order. Paint calls ReverseSort on it before drawing, and MouseDown
        /// hit-tests against it.
        /// </summary>
        private ModelCollection _modelCollection;

        /// <summary>
        /// Centre of gravity in untransformed model coordinates. PointF.Empty means it is not set:
        /// SetBDC skips rotating in that case, and DeleteAll resets the field to it.
        /// </summary>
        private PointF _COG = PointF.Empty;
        private bool _isCOGVisible;

        /// <summary>
        /// Currently selected part, or null. The SelModel setter sets its IsSelected flag, and
        /// ClearSelectedModel clears that flag before dropping the reference.
        /// </summary>
        private Model2D _selModel;
        /// <summary>
        /// _isResizing and _isDragging are set by MouseDown. MouseMove reads them and clears them
        /// when a step fails, and MouseUp always clears both.
        /// </summary>
        private bool _isResizing;
        private bool _isDragging;
        /// <summary>
        /// Pixel offset between the press point and the selected part's transformed Location.
        /// Dragging subtracts it from each mouse point, so the grabbed spot stays under the cursor
        /// instead of Location jumping to the cursor.
        /// </summary>
        float clickOffsetX;
        float clickOffsetY;

        /// <summary>
        /// When false, Paint draws only the selected part.
        /// </summary>
        private bool _isShowAll = true;

        private bool _isEditMode = true;
        /// <summary>
        /// True while this code itself sets SelModel or AutoScrollMinSize. The Resize handler then
        /// returns at once, and the SelModel setter raises no CHANGE_SELECTED_MODEL event back to
        /// the host.
        /// </summary>
        private bool _isUpdatingCode = false;

        /// <summary>
        /// Last mouse-down position in client pixels. MouseMove ignores a move reported at exactly
        /// this point.
        /// </summary>
        private Point _mouseCoord = Point.Empty;
        /// <summary>
        /// Scaled background image used in input-scale mode. _imageOriginal is kept unchanged, and
        /// each zoom or best fit resamples from it rather than from the previous _image.
        /// </summary>
        private Image _image;
        private Image _imageOriginal;
        private Color _axisColor = Color.Gray;
        private int _axisPenWidth = 1;
        private Color _COGColor = Color.Goldenrod;
        private int _COGWidth = 6;

        private enum TOOLTIP { ORIGIN, COG, NONE };
        /// <summary>
        /// Which hover hint is shown: the axis of rotation, the centre of gravity, or nothing.
        /// </summary>
        private TOOLTIP _tooltip = TOOLTIP.NONE;
        private bool _isShowToolTip = true;

        private enum NOTIFICATION { SCALE_CHANGE, ROTATION_RESET, NONE, SCALE_NOT_APPLICABLE };
        /// <summary>
        /// Chooses the text DrawNotification shows in the bottom-right corner.
        /// </summary>
        private NOTIFICATION _notification = NOTIFICATION.NONE;
        /// <summary>
        /// Created on first use, then stopped and restarted by ShowNotification. Its 3-second tick
        /// hides the notification again.
        /// </summary>
        private System.Windows.Forms.Timer _timerNotify;
        private bool _isShowingNotification;

        /// <summary>
        /// While true, MouseMove skips dragging, resizing and cursor changes, SetScroll keeps the
        /// scroll position, and SetAutoScale skips its range check.
        /// </summary>
        private bool _isAnimationRunning = false;
        private System.Windows.Forms.Timer _timerRotateAnimation;

        /// <summary>
        /// Set only when a drag or resize step in MouseMove has succeeded. MouseUp rescales and
        /// reports only in that case.
        /// </summary>
        private bool _selModelChanged = false;
        /// <summary>
        /// Copy of the selected part's points taken at mouse down and used to roll a failed step
        /// back. It is null when the points failed Validation.Check, and then no rollback happens.
        /// </summary>
        private List<PointF> _pointsCopy;

        /// <summary>
        /// True only during ResetRotationAngle's rescale. It lets SetAutoScale apply a fit factor
        /// between 1 and 4 if the current view would fail the range check.
        /// </summary>
        private bool _isResetingRotation;

        /// <summary>
        /// Reference angle set by the host. The RotationAngle setter keeps the stored angle within
        /// a 360-degree window measured from it, and SetBDC rotates to it.
        /// </summary>
        private float _COGAngle;

        /// <summary>
        /// In trace mode a left click does not select or drag. It sets the geometric feature of the
        /// selected part named by _tracePoint.
        /// </summary>
        private bool _isTraceMode;
        private TRACE_POINT _tracePoint;

        /// <summary>
        /// Forces SetAutoScale to apply its fit factor even when that factor lies between 1 and 4.
        /// In input-scale mode it also makes Resize refit the image.
        /// </summary>
        private bool _bestFit;

        /// <summary>
        /// Raised for selection changes and for part edits made with the mouse, carrying a
        /// ModelData copy of the selected part.
        /// </summary>
        public event RenderEventHandler RenderEvent;
        /// <summary>
        /// RenderScaleEvent fires when scale or origin changes, RenderRotateEvent when the rotation
        /// angle changes, and TraceEvent on every mouse press.
        /// </summary>
        public event RenderScaleEventHandler RenderScaleEvent;
        public event RenderRotateEventHandler RenderRotateEvent;
        public event TraceEventHandler TraceEvent;
        #endregion

        #region Constructors
        public Inertia2DRenderControl()
        {
            InitializeComponent();
            // MouseWheel and Resize are hooked here rather than in InitializeComponent. Both end
            // up rerunning or repainting the view.
            this.MouseWheel += Inertia2DRenderControl_MouseWheel;
            this.Resize += new EventHandler(Inertia2DRenderControl_Resize);

            this._modelCollection = new ModelCollection();
        }
        #endregion

        #region Control Operation Methods

        /// <summary>
        /// Builds the Model2D subclass that matches modelData.TYPE and appends it to the
        /// collection. It returns true only for the four known types; an unknown type adds nothing
        /// and returns false, but the view is still rescaled.
        /// </summary>
        public bool AddModel(ModelData modelData)
        {
            bool result = false;

            if (modelData == null)
                return result;

            Model2D model = null;
            // Each cast assumes the runtime class of modelData matches its TYPE. A mismatch throws
            // InvalidCastException before anything is added.
            switch (modelData.TYPE)
            {
                case MODELTYPE.SOLIDCYLINDER:
                    model = new SolidCylinderModel(modelData.ID, modelData.IsValid, modelData.IsAdditive, ((SolidCylinderData)modelData).Center, ((SolidCylinderData)modelData).Radius);
                    this._modelCollection.Add(model);
                    result = true;
                    break;

                case MODELTYPE.HOLLOWCYLINDER:
                    model = new HollowCylinderModel(modelData.ID, modelData.IsValid, modelData.IsAdditive, ((HollowCylinderData)modelData).Center, ((HollowCylinderData)modelData).InnerRadius, ((HollowCylinderData)modelData).OuterRadius);
                    this._modelCollection.Add(model);
                    result = true;
                    break;

                case MODELTYPE.CUBOID:
                    model = new CuboidModel(modelData.ID, modelData.IsValid, modelData.IsAdditive, ((CuboidData)modelData).Center, ((CuboidData)modelData).Width, ((CuboidData)modelData).Height);
                    this._modelCollection.Add(model);
                    result = true;
                    break;

                case MODELTYPE.PRISM:
                    model = new PrismModel(modelData.ID, modelData.IsValid, modelData.IsAdditive, ((PrismData)modelData).Point1, ((PrismData)modelData).Point2, ((PrismData)modelData).Point3);
                    this._modelCollection.Add(model);
                    result = true;
                    break;
            }

            if (model != null)
            {
                // Clearing first sets _selModel to null, so the SelModel setter cannot return
                // early on a matching ID. That matters when EditModelType re-adds a part under the
                // ID of the removed selected part. _isUpdatingCode keeps the selection from being
                // reported back to the host that asked for it.
                if (modelData.IsSelected)
                {
                    ClearSelectedModel();
                    _isUpdatingCode = true;
                    this.SelModel = model;
                    _isUpdatingCode = false;
                }
                else
                    TransfromInvalidate(model.GetLargestPossibleRegion());
            }

            // Auto scale refits the view to the new extents, and manual scale regrows the scroll
            // area. Input scale keeps the image-defined view, so nothing is rerun for it.
            switch (Plot._scaleType)
            {
                case SCALE_TYPE.AUTO_SCALE:
                    this.SetAutoScale();
                    break;
                case SCALE_TYPE.MANUAL_SCALE:
                    this.SetScroll();
                    break;
            }

            return result;
        }

        /// <summary>
        /// Same as AddModel, except every existing ID greater than or equal to the new one is first
        /// moved up by one to free that ID. For example, with IDs 0, 1, 2, inserting ID 1 turns
        /// them into 0, 2, 3, and the new part gets 1. The new part is still appended with Add, so
        /// only IDs show the insertion, not list order.
        /// </summary>
        public bool InsertModel(ModelData modelData)
        {
            bool result = false;

            if (modelData == null)
                return result;

            Model2D model = null;

            for (int i = 0; i < this._modelCollection.Count; i++)
            {
                if (this._modelCollection[i].ID >= modelData.ID)
                {
                    this._modelCollection[i].ID += 1;
                }
            }

            switch (modelData.TYPE)
            {
                case MODELTYPE.SOLIDCYLINDER:
                    model = new SolidCylinderModel(modelData.ID, modelData.IsValid, modelData.IsAdditive, ((SolidCylinderData)modelData).Center, ((SolidCylinderData)modelData).Radius);
                    this._modelCollection.Add(model);
                    result = true;
                    break;

                case MODELTYPE.HOLLOWCYLINDER:
                    model = new HollowCylinderModel(modelData.ID, modelData.IsValid, modelData.IsAdditive, ((HollowCylinderData)modelData).Center, ((HollowCylinderData)modelData).InnerRadius, ((HollowCylinderData)modelData).OuterRadius);
                    this._modelCollection.Add(model);
                    result = true;
                    break;

                case MODELTYPE.CUBOID:
                    model = new CuboidModel(modelData.ID, modelData.IsValid, modelData.IsAdditive, ((CuboidData)modelData).Center, ((CuboidData)modelData).Width, ((CuboidData)modelData).Height);
                    this._modelCollection.Add(model);
                    result = true;
                    break;

                case MODELTYPE.PRISM:
                    model = new PrismModel(modelData.ID, modelData.IsValid, modelData.IsAdditive, ((PrismData)modelData).Point1, ((PrismData)modelData).Point2, ((PrismData)modelData).Point3);
                    this._modelCollection.Add(model);
                    result = true;
                    break;
            }

            if (model != null)
            {
                if (modelData.IsSelected)
                {
                    ClearSelectedModel();
                    _isUpdatingCode = true;
                    this.SelModel = model;
                    _isUpdatingCode = false;
                }
                else
                    TransfromInvalidate(model.GetLargestPossibleRegion());
            }

            switch (Plot._scaleType)
            {
                case SCALE_TYPE.AUTO_SCALE:
                    this.SetAutoScale();
                    break;
                case SCALE_TYPE.MANUAL_SCALE:
                    this.SetScroll();
                    break;
            }

            return result;
        }

        /// <summary>
        /// Finds the part by ID and updates it in place when its class matches the new TYPE.
        /// Otherwise EditModelType replaces it with a part of the new class. When no part has the
        /// ID, it returns false but still rescales.
        /// </summary>
        public bool UpdateModel(ModelData modelData)
        {
            bool result = false;

            if (modelData == null)
                return result;

            Model2D model = null;

            foreach (Model2D item in _modelCollection)
            {
                if (item.ID == modelData.ID)
                {
                    model = item;
                    break;
                }
            }

            if (model != null)
            {
                // The region is captured before the update so that the area the part used to cover
                // is repainted as well.
                RectangleF prevModelRegion = model.GetLargestPossibleRegion();

                switch (modelData.TYPE)
                {
                    case MODELTYPE.SOLIDCYLINDER:
                        if (model is SolidCylinderModel)
                        {
                            ((SolidCylinderModel)model).UpdateModel(modelData.IsValid, modelData.IsAdditive, ((SolidCylinderData)modelData).Center, ((SolidCylinderData)modelData).Radius);
                            result = true;
                        }
                        else
                        {
                            result = this.EditModelType(modelData);
                        }
                        break;

                    case MODELTYPE.HOLLOWCYLINDER:
                        if (model is HollowCylinderModel)
                        {
                            ((HollowCylinderModel)model).UpdateModel(modelData.IsValid, modelData.IsAdditive, ((HollowCylinderData)modelData).Center, ((HollowCylinderData)modelData).InnerRadius, ((HollowCylinderData)modelData).OuterRadius);
                            result = true;
                        }
                        else
                        {
                            result = this.EditModelType(modelData);
                        }
                        break;

                    case MODELTYPE.CUBOID:
                        if (model is CuboidModel)
                        {
                            ((CuboidModel)model).UpdateModel(modelData.IsValid, modelData.IsAdditive, ((CuboidData)modelData).Center, ((CuboidData)modelData).Width, ((CuboidData)modelData).Height);
                            result = true;
                        }
                        else
                        {
                            result = this.EditModelType(modelData);
                        }
                        break;

                    case MODELTYPE.PRISM:
                        if (model is PrismModel)
                        {
                            ((PrismModel)model).UpdateModel(modelData.IsValid, modelData.IsAdditive, ((PrismData)modelData).Point1, ((PrismData)modelData).Point2, ((PrismData)modelData).Point3);
                            result = true;
                        }
                        else
                        {
                            result = this.EditModelType(modelData);
                        }
                        break;
                }

                // The SelModel setter repaints the part's new region, so only the old region is
                // added here. For an unselected part, the union of old and new regions covers both
                // places.
                if (modelData.IsSelected)
                {
                    _isUpdatingCode = true;
                    this.SelModel = model;
                    _isUpdatingCode = false;
                    TransfromInvalidate(prevModelRegion);
                }
                else
                {
                    RectangleF newModelRegion = model.GetLargestPossibleRegion();
                    TransfromInvalidate(RectangleF.Union(prevModelRegion, newModelRegion));
                }
            }
            switch (Plot._scaleType)
            {
                case SCALE_TYPE.AUTO_SCALE:
                    this.SetAutoScale();
                    break;
                case SCALE_TYPE.MANUAL_SCALE:
                    this.SetScroll();
                    break;
            }
            return result;
        }

        /// <summary>
        /// Replaces a part with one of a different type under the same ID. It carries the selection
        /// over through modelData.IsSelected, removes the old part, repaints where it was, and has
        /// AddModel build and append the new one. AddModel rescales, and this method rescales once
        /// more afterwards.
        /// </summary>
        public bool EditModelType(ModelData modelData)
        {
            bool result = false;

            if (modelData == null)
                return result;

            Model2D model = null;

            foreach (Model2D item in _modelCollection)
            {
                if (item.ID == modelData.ID)
                {
                    model = item;
                    break;
                }
            }

            if (model != null)
            {
                if (model.IsSelected)
                    modelData.IsSelected = true;
                RectangleF modelRegion = model.GetLargestPossibleRegion();
                this._modelCollection.Remove(model);
                TransfromInvalidate(modelRegion);

                result = this.AddModel(modelData);
            }
            switch (Plot._scaleType)
            {
                case SCALE_TYPE.AUTO_SCALE:
                    this.SetAutoScale();
                    break;
                case SCALE_TYPE.MANUAL_SCALE:
                    this.SetScroll();
                    break;
            }
            return result;
        }

        /// <summary>
        /// Selects a part by ID without raising RenderEvent and returns true if any part has that
        /// ID. If the selected part already has the ID, or the ID appears twice, the setter's
        /// same-ID check leaves the first match selected.
        /// </summary>
        public bool ChangeSelection(int ID)
        {
            bool result = false;

            foreach (Model2D item in this._modelCollection)
            {
                if (item.ID == ID)
                {
                    _isUpdatingCode = true;
                    this.SelModel = item;
                    _isUpdatingCode = false;
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Removes the part with the given ID, then moves every higher ID down by one so IDs stay
        /// contiguous. For example, deleting 1 from 0, 1, 2, 3 leaves 0, 1, 2. The selection is
        /// cleared first when it is the part being deleted, so _selModel never points at a removed
        /// part.
        /// </summary>
        public bool DeleteModel(int ID)
        {
            bool result = false;

            if (this._selModel != null && this._selModel.ID == ID)
                ClearSelectedModel();

            Model2D modelToDel = null;

            // With no break, a duplicated ID resolves to the last part that carries it.
            for (int i = 0; i < this._modelCollection.Count; i++)
            {
                if (this._modelCollection[i].ID == ID)
                {
                    modelToDel = this._modelCollection[i];
                }
            }

            if (modelToDel != null)
            {
                RectangleF modelRegion = modelToDel.GetLargestPossibleRegion();
                this._modelCollection.Remove(modelToDel);
                result = true;
                for (int i = 0; i < this._modelCollection.Count; i++)
                {
                    if (this._modelCollection[i].ID > ID)
                    {
                        this._modelCollection[i].ID -= 1;
                    }
                }
                TransfromInvalidate(modelRegion);
            }
            switch (Plot._scaleType)
            {
                case SCALE_TYPE.AUTO_SCALE:
                    this.SetAutoScale();
                    break;
                case SCALE_TYPE.MANUAL_SCALE:
                    this.SetScroll();
                    break;
            }
            return result;
        }

        /// <summary>
        /// Resets parts, selection, centre of gravity and rotation, and raises RenderRotateEvent so
        /// the host can read the zero angle. With the collection empty, SetAutoScale sets the scale
        /// to 100 and centres the origin, and SetScroll clears the scroll area and centres the
        /// origin. It always returns true.
        /// </summary>
        public bool DeleteAll()
        {
            this._selModel = null;
            this._modelCollection.Clear();
            this._COG = PointF.Empty;
            Plot._rotationAngle = 0f;
            if (RenderRotateEvent != null)
                RenderRotateEvent();
            switch (Plot._scaleType)
            {
                case SCALE_TYPE.AUTO_SCALE:
                    this.SetAutoScale();
                    break;
                case SCALE_TYPE.MANUAL_SCALE:
                    this.SetScroll();
                    break;
            }
            return true;
        }

        /// <summary>
        /// Unselects and repaints the current part, if there is one. It does not raise RenderEvent.
        /// </summary>
        private void ClearSelectedModel()
        {
            if (this._selModel != null)
            {
                this._selModel.IsSelected = false;
                TransfromInvalidate(this._selModel.GetLargestPossibleRegion());
            }
            this._selModel = null;
        }

        /// <summary>
        /// Builds the ModelData snapshot sent out by RenderEvent, including the additive flag. The
        /// branch is chosen by the class of _selModel while values are read from model; every
        /// caller here passes _selModel. Returns null when nothing is selected or the class is none
        /// of the four.
        /// </summary>
        private ModelData ConvertModelToData(Model2D model)
        {
            ModelData modelData = null;

            if (this._selModel != null)
            {
                if (this._selModel is SolidCylinderModel)
                {
                    modelData = new SolidCylinderData(model.ID, model.IsSelected, model.IsValid, ((SolidCylinderModel)model).Center, ((SolidCylinderModel)model).Radius);
                    modelData.IsAdditive = model.IsAdditive;
                }
                else if (this._selModel is HollowCylinderModel)
                {
                    modelData = new HollowCylinderData(model.ID, model.IsSelected, model.IsValid, ((HollowCylinderModel)model).Center, ((HollowCylinderModel)model).InnerRadius, ((HollowCylinderModel)model).OuterRadius);
                    modelData.IsAdditive = model.IsAdditive;
                }
                else if (this._selModel is CuboidModel)
                {
                    modelData = new CuboidData(model.ID, model.IsSelected, model.IsValid, ((CuboidModel)model).Center, ((CuboidModel)model).Width, ((CuboidModel)model).Height);
                    modelData.IsAdditive = model.IsAdditive;
                }
                else if (this._selModel is PrismModel)
                {
                    modelData = new PrismData(model.ID, model.IsSelected, model.IsValid, ((PrismModel)model).Point1, ((PrismModel)model).Point2, ((PrismModel)model).Point3);
                    modelData.IsAdditive = model.IsAdditive;
                }
            }

            return modelData;
        }

        /// <summary>
        /// Maps a point in scroll-adjusted client pixels back to model coordinates by inverting the
        /// current Plot transformation matrix. Mouse handlers use it before moving, resizing or
        /// tracing parts.
        /// </summary>
        private PointF BackTracePointF(PointF point)
        {
            Matrix matrix = Plot.GetTransformationMatrix();
            matrix.Invert();
            PointF[] points = new PointF[] { point };
            matrix.TransformPoints(points);
            return points[0];
        }

        /// <summary>
        /// Repaints a transformed-coordinate rectangle. In manual and input scale, painting is
        /// offset by AutoScrollPosition, so the region is shifted by the same amount; it then grows
        /// by 6 pixels on each side. For example, (10, 20, 30, 40) with scroll position (0, -50)
        /// becomes (10, -30, 30, 40), then (4, -36, 42, 52).
        /// </summary>
        private void TransfromInvalidate(RectangleF rect)
        {
            Region region = new Region(rect);
            if (Plot._scaleType == SCALE_TYPE.MANUAL_SCALE || Plot._scaleType == SCALE_TYPE.INPUT_SCALE)
            {
                region.Translate(this.AutoScrollPosition.X, this.AutoScrollPosition.Y);
            }
            Graphics g = this.CreateGraphics();
            RectangleF regionBound = region.GetBounds(g);
            g.Dispose();
            regionBound.Inflate(6, 6);
            this.Invalidate(Rectangle.Round(regionBound));
        }

        /// <summary>
        /// Returns the bounds, in client pixels, of all parts plus the COG after the full plot
        /// transform, joined with the origin. Going through a path gives the axis-aligned box of
        /// the rotated rectangle (Mono's Region returns a negative height for the flipped Y axis).
        /// Returns Empty when there are no parts.
        /// </summary>
        private RectangleF GetPlotRectangle()
        {
            if (this._modelCollection.Count == 0)
                return RectangleF.Empty;
            RectangleF plotRect = this._modelCollection[0].GetNonTransformedBounds();
            for (int i = 1; i < this._modelCollection.Count; i++)
            {
                plotRect = RectangleF.Union(plotRect, this._modelCollection[i].GetNonTransformedBounds());
            }

            // A zero-size rectangle at the centre of gravity stretches the union to reach it even
            // when it lies outside every part.
            RectangleF COGRect = new RectangleF(this._COG, SizeF.Empty);
            plotRect = RectangleF.Union(plotRect, COGRect);

            GraphicsPath _plot = new GraphicsPath();
            _plot.AddRectangle(plotRect);
            _plot.Transform(Plot.GetTransformationMatrix());
            plotRect = _plot.GetBounds();

            // The origin, already in client pixels, is joined after transforming so the axis of
            // rotation always lies inside the result.
            RectangleF originRect = new RectangleF(Plot._origin, SizeF.Empty);
            plotRect = RectangleF.Union(plotRect, originRect);

            return plotRect;
        }

        /// <summary>
        /// Joins the same model-space bounds and centre of gravity, but moves only the rectangle's
        /// location through the non-scaled matrix. Width and height stay in model units before the
        /// origin is joined.
        /// </summary>
        private RectangleF GetNonScaledPlotRectangle()
        {
            if (this._modelCollection.Count == 0)
                return RectangleF.Empty;
            RectangleF plotRect = this._modelCollection[0].GetNonTransformedBounds();
            for (int i = 1; i < this._modelCollection.Count; i++)
            {
                plotRect = RectangleF.Union(plotRect, this._modelCollection[i].GetNonTransformedBounds());
            }

            RectangleF COGRect = new RectangleF(this._COG, SizeF.Empty);
            plotRect = RectangleF.Union(plotRect, COGRect);

            Matrix _plot = Plot.GetNonScaledTransformationMatrix();
            PointF[] points = new PointF[] { plotRect.Location };
            _plot.TransformPoints(points);
            plotRect.Location = points[0];

            RectangleF originRect = new RectangleF(Plot._origin, SizeF.Empty);
            plotRect = RectangleF.Union(plotRect, originRect);

            return plotRect;
        }

        /// <summary>
        /// Manual-scale counterpart of SetAutoScale. It keeps the scale, shifts Plot._origin and
        /// sets AutoScrollMinSize so the whole plot plus a 5-pixel margin lies in the scrollable
        /// area. It returns false, with the origin restored, when the scale type is not manual or
        /// the result fails the checks.
        /// </summary>
        private bool SetScroll()
        {
            PointF prevOrigin = Plot._origin;
            // The first call seeds the scroll size with the client size; this happens even when
            // the scale type is not manual.
            if (this.AutoScrollMinSize == Size.Empty)
                this.AutoScrollMinSize = this.ClientSize;
            Size prevMinSize = this.AutoScrollMinSize;
            if (Plot._scaleType != SCALE_TYPE.MANUAL_SCALE)
                return false;

            // With no parts, the scroll area is removed and the origin goes to the client centre.
            if (this._modelCollection.Count == 0)
            {
                this.AutoScrollMinSize = Size.Empty;
                this.Origin = new PointF(this.ClientSize.Width / 2, this.ClientSize.Height / 2);
                return true;
            }

            RectangleF plotRect = this.GetPlotRectangle();
            plotRect.Inflate(5, 5);

            float width = this.ClientSize.Width;
            float height = this.ClientSize.Height;

            // When a scroll bar is not yet shown, its width or height is subtracted so the plot
            // still fits if that bar appears.
            if (!this.VerticalScroll.Visible)
            {
                width = width - SystemInformation.VerticalScrollBarWidth;
            }
            if (!this.HorizontalScroll.Visible)
            {
                height = height - SystemInformation.HorizontalScrollBarHeight;
            }

            // A plot sticking out past the left or top edge pushes the origin over by that amount.
            // For example, plotRect.X = -40 moves the origin 40 pixels right. plotRect itself is
            // not recomputed, so later checks use the old position.
            if (plotRect.X < 0)
            {
                Plot._origin.X = Plot._origin.X + Math.Abs(plotRect.X);
            }

            if (plotRect.Y < 0)
            {
                Plot._origin.Y = Plot._origin.Y + Math.Abs(plotRect.Y);
            }

            // A plot wider than the view makes the scroll area that wide, and if the plot starts
            // right of 0 the origin moves left so the plot starts at 0. A plot that fits but
            // overflows on the right is pulled back. For example, with width 500, X 100 and width
            // 450, movePt is -50.
            if (plotRect.Width > width)
            {
                width = plotRect.Width;
                if (plotRect.X > 0)
                {
                    Plot._origin.X = Plot._origin.X - Math.Abs(plotRect.X);
                }
            }
            else if (plotRect.X > 0 && plotRect.X + plotRect.Width > width)
            {
                float movePt = width - (plotRect.X + plotRect.Width);
                Plot._origin.X = Plot._origin.X + movePt;
            }

            if (plotRect.Height > height)
            {
                height = plotRect.Height;
                if (plotRect.Y > 0)
                {
                    Plot._origin.Y = Plot._origin.Y - Math.Abs(plotRect.Y);
                }
            }
            else if (plotRect.Y > 0 && plotRect.Y + plotRect.Height > height)
            {
                float movePt = height - (plotRect.Y + plotRect.Height);
                Plot._origin.Y = Plot._origin.Y + movePt;
            }

            int prevWidth = this.AutoScrollMinSize.Width;
            int prevHeight = this.AutoScrollMinSize.Height;

            // Casting to int truncates the fractional part, so 700.8 pixels becomes 700.
            Size minSize = new Size((int)width, (int)height);
            // An origin or size that fails Validation.Check restores the previous origin and
            // returns false without a notification.
            if (!Validation.Check(Plot._origin) || !Validation.Check(minSize))
            {
                Plot._origin = prevOrigin;
                return false;
            }

            // More than 100000 pixels of scroll size or origin is refused. The origin is restored
            // and the not-applicable notification is shown, but a scroll size seeded above stays
            // in place.
            if (minSize.Width > 100000 || minSize.Height > 100000 || Plot._origin.X > 100000 || Plot._origin.Y > 100000)
            {
                Plot._origin = prevOrigin;
                this._notification = NOTIFICATION.SCALE_NOT_APPLICABLE;
                this.ShowNotification();
                return false;
            }

            // The flag makes a Resize raised while the scroll size changes return without calling
            // SetScroll again.
            _isUpdatingCode = true;
            this.AutoScrollMinSize = minSize;
            _isUpdatingCode = false;
            // AutoScrollPosition reads back as negative offsets, so they are negated for the
            // setter. When the plot grew on the left or top, the offset grows by the same amount
            // so the view keeps the same content; for example, a width going from 600 to 700 adds
            // 100. During rotation animation the position is left alone.
            if (!this._isAnimationRunning)
            {
                int minDiffWidth = -this.AutoScrollPosition.X;
                int minDiffHeight = -this.AutoScrollPosition.Y;

                if ((int)plotRect.X < 0)
                {
                    minDiffWidth = minDiffWidth + this.AutoScrollMinSize.Width - prevWidth;
                }
                if ((int)plotRect.Y < 0)
                {
                    minDiffHeight = minDiffHeight + this.AutoScrollMinSize.Height - prevHeight;
                }
                this.AutoScrollPosition = new Point(minDiffWidth, minDiffHeight);
            }
            // Repaints only when the scroll size or origin actually changed, and reports only an
            // origin change.
            if (prevMinSize != this.AutoScrollMinSize || prevOrigin != Plot._origin)
                this.Invalidate();

            if (prevOrigin != Plot._origin)
            {
                if (RenderScaleEvent != null)
                    RenderScaleEvent();
            }

            return true;
        }

        /// <summary>
        /// Auto-scale fit: clears the scroll area, puts the origin at the client centre and
        /// rescales so a box symmetric about the origin holds the whole plot. It returns false,
        /// keeping the scale, when the plot has no width or height, fails the check, or the new
        /// scale goes out of range.
        /// </summary>
        private bool SetAutoScale()
        {
            float prevPlotScale = Plot._scale;
            PointF prevPlotOrigin = Plot._origin;

            // An open out-of-range notification is closed on every call, even when the scale type
            // is not auto.
            if (this._notification == NOTIFICATION.SCALE_NOT_APPLICABLE && this._isShowingNotification)
                CloseNotification();

            if (Plot._scaleType != SCALE_TYPE.AUTO_SCALE)
                return false;

            bool loop = false;
            do
            {
                loop = false;
                this.AutoScrollMinSize = Size.Empty;
                Plot._origin = new PointF(this.ClientSize.Width / 2, this.ClientSize.Height / 2);

                // With no parts, the scale goes back to 100 and the method returns before any
                // repaint or event.
                if (this._modelCollection.Count == 0)
                {
                    Plot._scale = 100;
                    return true;
                }

                RectangleF plotRect = this.GetPlotRectangle();
                if (plotRect.Width == 0 || plotRect.Height == 0)
                    return false;

                // A width or height equal to exactly one of these two values makes the loop run
                // one more pass with the scale just set.
                if (plotRect.Width == 3.0517578e-05f || plotRect.Height == 1.5258789e-05f)
                    loop = true;

                if (!Validation.Check(plotRect))
                    return false;

                // Uses the larger of the distances from the origin to the left and right edges,
                // and likewise for top and bottom, then doubles them. For example, with the origin
                // at x 200 and the plot spanning x 50 to 450, the distances are 150 and 250,
                // giving an extent of 500.
                float leftdist = Plot._origin.X - plotRect.X;
                float topdist = Plot._origin.Y - plotRect.Y;
                if (plotRect.X + plotRect.Width - Plot._origin.X > leftdist)
                {
                    leftdist = plotRect.X + plotRect.Width - Plot._origin.X;
                }
                if (plotRect.Y + plotRect.Height - Plot._origin.Y > topdist)
                {
                    topdist = plotRect.Y + plotRect.Height - Plot._origin.Y;
                }

                RectangleF extents = new RectangleF(new PointF(0, 0), new SizeF(2 * leftdist, 2 * topdist));

                float fitFactor = 1;
                // A 10-pixel margin in total. With a client width of 400, width is 390, and an
                // extent of 500 gives xscale 0.78. The smaller of the two ratios is taken.
                int width = this.ClientSize.Width - 10;
                int height = this.ClientSize.Height - 10;

                float xscale = width / extents.Width;
                float yscale = height / extents.Height;

                if (xscale < yscale)
                {
                    fitFactor = xscale;
                }
                else
                {
                    fitFactor = yscale;
                }

                // The scale changes only when the plot overflows (factor below 1), fills less than
                // a quarter of the view (factor above 4), or best fit is forced. For example, a
                // factor of 0.78 turns scale 100 into 78. Factors from 1 to 4 leave the scale as
                // it is.
                if (((fitFactor < 1 || fitFactor > 4) && fitFactor > 0) || this._bestFit)
                {
                    Plot._scale = Plot._scale * fitFactor;

                    // The range check back-traces the bottom-right client corner. It runs only
                    // when unrotated and not animating. On failure the previous scale comes back
                    // and the notification is shown, while the origin stays centred.
                    if (!this._isAnimationRunning && this.RotationAngle == 0)
                    {
                        PointF newPt = new PointF(this.ClientSize.Width, this.ClientSize.Height);
                        newPt = BackTracePointF(newPt);
                        if (!Validation.Check(Plot._scale) || !Validation.Check(newPt))
                        {
                            Plot._scale = prevPlotScale;
                            this._notification = NOTIFICATION.SCALE_NOT_APPLICABLE;
                            this.ShowNotification();
                            return false;
                        }
                    }
                }
                else if(this._isResetingRotation)
                {
                    PointF testPt = new PointF(this.ClientSize.Width, this.ClientSize.Height);
                    testPt = BackTracePointF(testPt);
                    if (!Validation.Check(testPt))
                        Plot._scale = Plot._scale * fitFactor;
                }
            } while (loop);

            // Repaints and raises RenderScaleEvent only when the scale or origin differs from what
            // it was on entry.
            if (prevPlotScale != Plot._scale || prevPlotOrigin != Plot._origin)
                this.Invalidate();
            if (prevPlotScale != Plot._scale || prevPlotOrigin != Plot._origin)
            {
                if (RenderScaleEvent != null)
                    RenderScaleEvent();
            }
            return true;

        }

        /// <summary>
        /// Switches to image-backed mode: the caller supplies the pixels-per-mm scale and the pixel
        /// position of the origin, and the scroll area becomes the image size. Two clones are kept
        /// and the passed image is disposed, so the caller must not use it afterwards. No rescale
        /// or repaint is done here.
        /// </summary>
        public void SetInputScale(Image image, float scale, float xZero, float yZero)
        {
            Plot._scale = scale;
            Plot._scaleType = SCALE_TYPE.INPUT_SCALE;
            Plot._origin = new PointF(xZero, yZero);
            this.AutoScrollMinSize = image.Size;
            this._image = (Image)image.Clone();
            this._imageOriginal = (Image)this._image.Clone();
            image.Dispose();
        }

        /// <summary>
        /// Turns a client mouse point into scrolled-content coordinates by subtracting the negative
        /// scroll offset. For example, mouse (10, 10) with scroll position (-100, -40) gives (110,
        /// 50). In auto scale there is no scroll area, so the point is unchanged.
        /// </summary>
        private PointF AdjustPointFForAutoScroll(PointF point)
        {
            Matrix _autoScrollMatrix = new Matrix();
            _autoScrollMatrix.Translate(-this.AutoScrollPosition.X, -this.AutoScrollPosition.Y);
            PointF[] points = new PointF[] { point };
            _autoScrollMatrix.TransformPoints(points);
            return points[0];
        }

        /// <summary>
        /// Moves a content rectangle into client coordinates, the opposite of
        /// AdjustPointFForAutoScroll.
        /// </summary>
        private RectangleF AdjustRectangleFForAutoScroll(RectangleF rect)
        {
            rect.X = rect.X + this.AutoScrollPosition.X;
            rect.Y = rect.Y + this.AutoScrollPosition.Y;
            return rect;
        }

        /// <summary>
        /// Rotates the view to the stored COGAngle, but only once a centre of gravity has been set.
        /// </summary>
        public void SetBDC()
        {
            if (this._COG != System.Drawing.PointF.Empty)
            {
                this.RotationAngle = this.COGAngle;
            }
        }

        /// <summary>
        /// Draws the hover bubble beside the origin or the centre of gravity. In manual and input
        /// scale the Graphics is shifted by the scroll offset so plot coordinates line up; Paint
        /// resets the transform before calling this.
        /// </summary>
        private void DrawTooltip(Graphics g)
        {
            if (!_isShowToolTip)
                return;

            g.SmoothingMode = SmoothingMode.AntiAlias;

            if (Plot._scaleType == SCALE_TYPE.MANUAL_SCALE || Plot._scaleType == SCALE_TYPE.INPUT_SCALE)
            {
                g.TranslateTransform(this.AutoScrollPosition.X, this.AutoScrollPosition.Y);
            }

            string text = "";
            PointF plotPoint = PointF.Empty;
            switch (this._tooltip)
            {
                case TOOLTIP.ORIGIN:
                    text = string.Format("Axis of Rotation");
                    plotPoint = new PointF(Plot._origin.X, Plot._origin.Y);
                    break;
                case TOOLTIP.COG:
                    // Coordinates are shown only when unrotated. They are rounded to 3 decimals
                    // and switch to the 0.00E00 form when nonzero but rounding to zero, or beyond
                    // ±100000; for example, 0.0004 shows as 4.00E-04.
                    if (this.RotationAngle == 0)
                    {
                        string strX = Math.Round(this._COG.X, 3).ToString();
                        string strY = Math.Round(this._COG.Y, 3).ToString();

                        if (this._COG.X != 0)
                        {
                            if (Math.Round(this._COG.X, 3) == 0 || this._COG.X > 100000 || this._COG.X < -100000)
                            {
                                strX = this._COG.X.ToString("0.00E00");
                            }
                        }

                        if (this._COG.Y != 0)
                        {
                            if (Math.Round(this._COG.Y, 3) == 0 || this._COG.Y > 100000 || this._COG.Y < -100000)
                            {
                                strY = this._COG.Y.ToString("0.00E00");
                            }
                        }

                        text = string.Format("Centre of Gravity\n ({0} mm, {1} mm)", strX, strY);
                    }
                    else
                    {
                        text = "Centre of Gravity";
                    }
                    plotPoint = Plot.GetTransformedPointF(this._COG);
                    break;
                // No tooltip: repaint everything so any earlier bubble is erased, and draw
                // nothing.
                case TOOLTIP.NONE:
                    this.Invalidate();
                    return;
            }

            StringFormat drawFormat = new StringFormat();
            drawFormat.Alignment = StringAlignment.Center;
            drawFormat.LineAlignment = StringAlignment.Center;
            Font drawFont = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Regular, GraphicsUnit.Pixel);
            float drawStringWidth = 0f;
            string[] tok = text.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string item in tok)
            {
                // Width is estimated as 0.6 of the font size per character instead of being
                // measured. For example, "Axis of Rotation" is 16 × 6.6 = 105.6 pixels.
                float tstringWidth = (drawFont.Size * 0.6f) * item.Length;
                if (drawStringWidth < tstringWidth)
                {
                    drawStringWidth = tstringWidth;
                }
            }
            float drawStringHeight = drawFont.Height * tok.Length + 4;
            RectangleF rtSize = Rectangle.Empty;
            float textX;
            float textY;
            // The bubble sits 10 pixels right of the point when it fits left of the vertical
            // scroll bar, otherwise to the left.
            if (this.ClientSize.Width - SystemInformation.VerticalScrollBarWidth > plotPoint.X + (drawStringWidth + 12))
                textX = plotPoint.X + 10;
            else
                textX = plotPoint.X - drawStringWidth - 10;

            // Vertically, it stays level with the point near the top, goes above it near the
            // bottom edge, and is otherwise centred on it.
            if (plotPoint.Y < (2 * drawFont.Height - this.AutoScrollPosition.Y))
                textY = plotPoint.Y;
            else if (this.ClientSize.Height - SystemInformation.HorizontalScrollBarHeight < (plotPoint.Y + (2 * drawFont.Height)))
                textY = plotPoint.Y - drawStringHeight - 5;
            else
                textY = plotPoint.Y - (drawFont.Height / 2);

            rtSize = new RectangleF(textX, textY, drawStringWidth, drawStringHeight);

            // Translucent fill that shades from white to gray top to bottom.
            LinearGradientBrush brush_f = new LinearGradientBrush(rtSize, Color.FromArgb(180, Color.White), Color.FromArgb(180, Color.Gray), 90);
            DrawRoundRect(g, brush_f, rtSize, 4, 255);

            g.DrawString(text, drawFont, Brushes.Black, rtSize, drawFormat);
        }

        /// <summary>
        /// Draws straight to the screen through CreateGraphics, outside a Paint cycle, so a
        /// notification shows at once.
        /// </summary>
        private void DrawNotification()
        {
            Graphics gg = this.CreateGraphics();
            this.DrawNotification(gg);
            gg.Dispose();
        }
        /// <summary>
        /// Builds the text for the current notification and places a box 8 pixels in from the
        /// bottom-right client corner. When no notification is showing, it only invalidates that
        /// area so the next Paint erases the box. The transform is reset so scrolling never moves
        /// it.
        /// </summary>
        private void DrawNotification(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.ResetTransform();
            string text = "";
            switch (this._notification)
            {
                case NOTIFICATION.SCALE_CHANGE:
                    text = string.Format("Scale: {0} pixel/mm", Plot._scale);
                    break;
                case NOTIFICATION.ROTATION_RESET:
                    text = "Rotation Reset";
                    break;
                case NOTIFICATION.SCALE_NOT_APPLICABLE:
                    // In input scale, SCALE_NOT_APPLICABLE leaves the text empty.
                    if (Plot._scaleType == SCALE_TYPE.AUTO_SCALE)
                    {
                        text = "Auto Scale could not be applied as it will get out of range."; 
                    }
                    else if(Plot._scaleType == SCALE_TYPE.MANUAL_SCALE)
                    {
                        text = "Manual Scale value is not applicable as control becomes too large.";
                    }
                    break;
            }

            StringFormat drawFormat = new StringFormat();
            drawFormat.Alignment = StringAlignment.Center;
            drawFormat.LineAlignment = StringAlignment.Center;
            Font drawFont = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Bold, GraphicsUnit.Pixel);
            float drawStringWidth = 0f;
            string[] tok = text.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string item in tok)
            {
                float tstringWidth = (drawFont.Size * 0.6f) * item.Length;
                if (drawStringWidth < tstringWidth)
                {
                    drawStringWidth = tstringWidth;
                }
            }
            float drawStringHeight = drawFont.Height * tok.Length + 4;
            RectangleF rtSize = Rectangle.Empty;
            float textX = this.ClientRectangle.Width - drawStringWidth - 8;
            float textY = this.ClientRectangle.Height - drawStringHeight - 8;
            rtSize = new RectangleF(textX, textY, drawStringWidth, drawStringHeight);
            rtSize.Inflate(4, 4);

            Rectangle region = Rectangle.Round(rtSize);
            // The invalidated area is 5 pixels larger than the inflated box, so its outline is
            // erased too.
            region.Inflate(5, 5);
            if (!this._isShowingNotification)
            {
                this.Invalidate(region);
                return;
            }
            LinearGradientBrush brush_f = new LinearGradientBrush(rtSize, Color.FromArgb(220, Color.LightGray), Color.FromArgb(220, Color.Black), 90);
            DrawRoundRect(g, brush_f, rtSize, 3, 255);

            Brush fontBrush = new SolidBrush(Color.FromArgb(255, Color.GhostWhite));
            g.DrawString(text, drawFont, fontBrush, rtSize, drawFormat);
            fontBrush.Dispose();
        }

        /// <summary>
        /// Stops the timer, clears the flag, and lets DrawNotification invalidate the box so it
        /// disappears on the next Paint.
        /// </summary>
        private void CloseNotification()
        {
            if (this._timerNotify != null)
                this._timerNotify.Stop();
            this._isShowingNotification = false;
            this.DrawNotification();
        }

        /// <summary>
        /// Stops a running timer and starts it again, so each new notification gets the full 3
        /// seconds. It draws at once; Paint also redraws the box for as long as the flag stays set.
        /// </summary>
        private void ShowNotification()
        {
            if (this._timerNotify == null)
            {
                this._timerNotify = new System.Windows.Forms.Timer();
                this._timerNotify.Tick += new EventHandler(_timerNotify_Tick);
                this._timerNotify.Interval = 3000;
            }
            if (this._timerNotify.Enabled)
                this._timerNotify.Stop();
            this._isShowingNotification = true;
            this._timerNotify.Start();
            this.DrawNotification();
        }

        /// <summary>
        /// Closes any notification and starts a 10-ms timer. Each tick turns the view by one degree
        /// through RotationAngle.
        /// </summary>
        public void StartRotateAnimation()
        {
            if (this._isShowingNotification) CloseNotification();

            this._isAnimationRunning = true;
            if (this._timerRotateAnimation == null)
            {
                this._timerRotateAnimation = new System.Windows.Forms.Timer();
                this._timerRotateAnimation.Tick += new EventHandler(_timerRotateAnimation_Tick);
                this._timerRotateAnimation.Interval = 10;
            }
            if (this._timerRotateAnimation.Enabled)
                this._timerRotateAnimation.Stop();
            this._timerRotateAnimation.Start();
        }

        /// <summary>
        /// Stops the ticks and clears the animation flag, so dragging, scroll positioning and range
        /// checks resume.
        /// </summary>
        public void StopRotateAnimation()
        {
            if (this._timerRotateAnimation != null)
            {
                if (this._timerRotateAnimation.Enabled)
                    this._timerRotateAnimation.Stop();
            }
            this._isAnimationRunning = false;
        }

        /// <summary>
        /// Builds a closed path of four straight edges and four quarter-circle corners of the given
        /// radius, going clockwise from the top-left. The arcs start at 270, 0, 90 and 180 degrees.
        /// The path is filled with the brush and outlined in dim gray.
        /// </summary>
        private void DrawRoundRect(Graphics g, Brush brush, RectangleF rectF, float radius, int transparency)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;

            float x = rectF.X;
            float y = rectF.Y;
            float w = rectF.Width;
            float h = rectF.Height;

            GraphicsPath gp = new GraphicsPath();
            gp.AddLine(x + radius, y, x + w - radius, y);
            gp.AddArc(x + w - (radius * 2), y, radius * 2, radius * 2, 270, 90);
            gp.AddLine(x + w, y + radius, x + w, y + h - radius);
            gp.AddArc(x + w - (radius * 2), y + h - (radius * 2), radius * 2, radius * 2, 0, 90);
            gp.AddLine(x + w - radius, y + h, x + radius, y + h);
            gp.AddArc(x, y + h - (radius * 2), radius * 2, radius * 2, 90, 90);
            gp.AddLine(x, y + h - radius, x, y + radius);
            gp.AddArc(x, y, radius * 2, radius * 2, 180, 90);
            gp.CloseFigure();

            g.FillPath(brush, gp);

            if (transparency < 0 || transparency < 255)
            {
                transparency = 255;
            }
            Pen pen_g = new Pen(Color.FromArgb(transparency, Color.DimGray));
            g.DrawPath(pen_g, gp);
            gp.Dispose();
        }

        /// <summary>
        /// Does nothing when already unrotated. Otherwise it writes the angle to Plot directly, so
        /// no RenderRotateEvent is raised. It rescales with the reset flag set, repaints, and shows
        /// the rotation-reset notification.
        /// </summary>
        public void ResetRotationAngle()
        {
            if (Plot._rotationAngle != 0)
            {
                Plot._rotationAngle = 0f;
                this._isResetingRotation = true;
                switch (Plot._scaleType)
                {
                    case SCALE_TYPE.AUTO_SCALE:
                        this.SetAutoScale();
                        break;
                    case SCALE_TYPE.MANUAL_SCALE:
                        this.SetScroll();
                        break;
                }
                this._isResetingRotation = false;
                this.Invalidate();
                this._notification = NOTIFICATION.ROTATION_RESET;
                this.ShowNotification();
            }
        }

        /// <summary>
        /// Turning trace on sets a cross cursor. Turning it off leaves the cross until MouseMove
        /// sets another cursor.
        /// </summary>
        public void SetTrace(bool isTrace, TRACE_POINT tracePoint)
        {
            _isTraceMode = isTrace;
            _tracePoint = tracePoint;
            if (_isTraceMode == true)
            {
                this.Cursor = System.Windows.Forms.Cursors.Cross;
            }
        }

        /// <summary>
        /// Applies a trace click, given in model coordinates, to the selected part. Only the branch
        /// whose trace point matches the part's class acts; otherwise nothing changes and no event
        /// is raised. Every failure shows a message and leaves the part as it was.
        /// </summary>
        private void ApplyTrace(PointF transformedPt)
        {
            bool doRender = false;

            if (!_isTraceMode)
                return;
            if (_tracePoint == TRACE_POINT.NONE)
                return;

            if (!Validation.Check(transformedPt))
            {
                string errorMessage = new MsgStringResManager().GetString("ID1007");
                MessageBox.Show(errorMessage, "Component Plot", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (_tracePoint == TRACE_POINT.SOLIDCYLINDER_CENTER && _selModel is SolidCylinderModel)
            {
                if (!((SolidCylinderModel)_selModel).UpdateModel(_selModel.IsValid, _selModel.IsAdditive, transformedPt, ((SolidCylinderModel)_selModel).Radius))
                {
                    string errorMessage = new MsgStringResManager().GetString("ID1007");
                    MessageBox.Show(errorMessage, "Component Plot", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                doRender = true;
            }

            // The radius is the distance from the centre to the click. For example, centre (0, 0)
            // and click (3, 4) give a radius of 5.
            if (_tracePoint == TRACE_POINT.SOLIDCYLINDER_DIAMETER && _selModel is SolidCylinderModel)
            {
                float radius = (float)Math.Sqrt(Math.Pow(transformedPt.X - ((SolidCylinderModel)_selModel).Center.X, 2) + Math.Pow(transformedPt.Y - ((SolidCylinderModel)_selModel).Center.Y, 2));
                if (!((SolidCylinderModel)_selModel).UpdateModel(_selModel.IsValid, _selModel.IsAdditive, ((SolidCylinderModel)_selModel).Center, radius))
                {
                    string errorMessage = new MsgStringResManager().GetString("ID1007");
                    MessageBox.Show(errorMessage, "Component Plot", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                doRender = true;
            }

            if (_tracePoint == TRACE_POINT.HOLLOWCYLINDER_CENTER && _selModel is HollowCylinderModel)
            {
                if (!((HollowCylinderModel)_selModel).UpdateModel(_selModel.IsValid, _selModel.IsAdditive, transformedPt, ((HollowCylinderModel)_selModel).InnerRadius, ((HollowCylinderModel)_selModel).OuterRadius))
                {
                    string errorMessage = new MsgStringResManager().GetString("ID1007");
                    MessageBox.Show(errorMessage, "Component Plot", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                doRender = true;
            }

            if (_tracePoint == TRACE_POINT.HOLLOWCYLINDER_INNERDIA && _selModel is HollowCylinderModel)
            {
                float innerRadius = (float)Math.Sqrt(Math.Pow(transformedPt.X - ((HollowCylinderModel)_selModel).Center.X, 2) + Math.Pow(transformedPt.Y - ((HollowCylinderModel)_selModel).Center.Y, 2));
                // An inner radius must stay below the outer one, while an outer radius only has to
                // exceed the inner one when the inner one is nonzero.
                if (innerRadius >= ((HollowCylinderModel)_selModel).OuterRadius)
                {
                    string errorMessage = new MsgStringResManager().GetString("ID1003");
                    MessageBox.Show(errorMessage, "Component Plot", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (!((HollowCylinderModel)_selModel).UpdateModel(_selModel.IsValid, _selModel.IsAdditive, ((HollowCylinderModel)_selModel).Center, innerRadius, ((HollowCylinderModel)_selModel).OuterRadius))
                {
                    string errorMessage = new MsgStringResManager().GetString("ID1007");
                    MessageBox.Show(errorMessage, "Component Plot", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                doRender = true;
            }

            if (_tracePoint == TRACE_POINT.HOLLOWCYLINDER_OUTERIDIA && _selModel is HollowCylinderModel)
            {
                float outerRadius = (float)Math.Sqrt(Math.Pow(transformedPt.X - ((HollowCylinderModel)_selModel).Center.X, 2) + Math.Pow(transformedPt.Y - ((HollowCylinderModel)_selModel).Center.Y, 2));
                if (((HollowCylinderModel)_selModel).InnerRadius != 0 && outerRadius <= ((HollowCylinderModel)_selModel).InnerRadius)
                {
                    string errorMessage = new MsgStringResManager().GetString("ID1004");
                    MessageBox.Show(errorMessage, "Component Plot", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (!((HollowCylinderModel)_selModel).UpdateModel(_selModel.IsValid, _selModel.IsAdditive, ((HollowCylinderModel)_selModel).Center, ((HollowCylinderModel)_selModel).InnerRadius, outerRadius))
                {
                    string errorMessage = new MsgStringResManager().GetString("ID1007");
                    MessageBox.Show(errorMessage, "Component Plot", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                doRender = true;
            }

            if (_tracePoint == TRACE_POINT.CUBOID_CENTER && _selModel is CuboidModel)
            {
                if (!((CuboidModel)_selModel).UpdateModel(_selModel.IsValid, _selModel.IsAdditive, transformedPt, ((CuboidModel)_selModel).Width, ((CuboidModel)_selModel).Height))
                {
                    string errorMessage = new MsgStringResManager().GetString("ID1007");
                    MessageBox.Show(errorMessage, "Component Plot", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                doRender = true;
            }

            // Corners are kept in the order (x0,y0), (x2,y0), (x2,y2), (x0,y2). A click that is
            // not beyond the opposite corner in both X and Y is ignored without a message. For
            // example, corners (0,0) and (4,2) with a click at (6,3) give (0,0), (6,0), (6,3),
            // (0,3).
            if (_tracePoint == TRACE_POINT.CUBOID_TOPRIGHT && _selModel is CuboidModel)
            {
                if (transformedPt.X <= _selModel.Points[3].X)
                    return;
                if (transformedPt.Y <= _selModel.Points[0].Y)
                    return;

                // A full copy of the points is made first, so a result that fails validation can
                // be put back whole.
                List<PointF> prevPoints = new List<PointF>(_selModel.Points);

                _selModel.Points[2] = new PointF(transformedPt.X, transformedPt.Y);
                _selModel.Points[1] = new PointF(transformedPt.X, _selModel.Points[0].Y);
                _selModel.Points[3] = new PointF(_selModel.Points[0].X, transformedPt.Y);

                if (!Validation.Check(_selModel.Points) || !Validation.Check(((CuboidModel)_selModel).Width) || !Validation.Check(((CuboidModel)_selModel).Height))
                {
                    _selModel.Points = prevPoints;
                    string errorMessage = new MsgStringResManager().GetString("ID1007");
                    MessageBox.Show(errorMessage, "Component Plot", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                doRender = true;
            }

            // Mirror of the top-right case: the click becomes corner 0, and it must lie below and
            // left of corner 2.
            if (_tracePoint == TRACE_POINT.CUBOID_BOTTOMLEFT && _selModel is CuboidModel)
            {
                if (transformedPt.X >= _selModel.Points[2].X)
                    return;
                if (transformedPt.Y >= _selModel.Points[2].Y)
                    return;

                List<PointF> prevPoints = new List<PointF>(_selModel.Points);

                _selModel.Points[0] = new PointF(transformedPt.X, transformedPt.Y);
                _selModel.Points[3] = new PointF(transformedPt.X, _selModel.Points[3].Y);
                _selModel.Points[1] = new PointF(_selModel.Points[1].X, transformedPt.Y);

                if (!Validation.Check(_selModel.Points) || !Validation.Check(2 * ((CuboidModel)_selModel).Width) || !Validation.Check(2 * ((CuboidModel)_selModel).Height))
                {
                    _selModel.Points = prevPoints;
                    string errorMessage = new MsgStringResManager().GetString("ID1007");
                    MessageBox.Show(errorMessage, "Component Plot", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                doRender = true;
            }

            if (_tracePoint == TRACE_POINT.CUBOID_WIDTH && _selModel is CuboidModel)
            {
                // The width is twice the horizontal distance from the centre, so the cuboid stays
                // centred. For example, centre x 5 and a click at x 8 give width 6.
                float width = 2 * Math.Abs(transformedPt.X - ((CuboidModel)_selModel).Center.X);
                if (width == 0)
                {
                    string errorMessage = new MsgStringResManager().GetString("ID1005");
                    MessageBox.Show(errorMessage, "Component Plot", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (!((CuboidModel)_selModel).UpdateModel(_selModel.IsValid, _selModel.IsAdditive, ((CuboidModel)_selModel).Center, width, ((CuboidModel)_selModel).Height))
                {
                    string errorMessage = new MsgStringResManager().GetString("ID1007");
                    MessageBox.Show(errorMessage, "Component Plot", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                doRender = true;
            }

            if (_tracePoint == TRACE_POINT.CUBOID_HEIGHT && _selModel is CuboidModel)
            {
                float height = 2 * Math.Abs(transformedPt.Y - ((CuboidModel)_selModel).Center.Y);
                if (height == 0)
                {
                    string errorMessage = new MsgStringResManager().GetString("ID1006");
                    MessageBox.Show(errorMessage, "Component Plot", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (!((CuboidModel)_selModel).UpdateModel(_selModel.IsValid, _selModel.IsAdditive, ((CuboidModel)_selModel).Center, ((CuboidModel)_selModel).Width, height))
                {
                    string errorMessage = new MsgStringResManager().GetString("ID1007");
                    MessageBox.Show(errorMessage, "Component Plot", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                doRender = true;
            }

            // Each prism branch replaces one vertex and puts it back if the points or the
            // resulting bounds fail validation.
            if (_tracePoint == TRACE_POINT.PRISM_POINT1 && _selModel is PrismModel)
            {
                PointF prev = _selModel.Points[0];
                _selModel.Points[0] = new PointF(transformedPt.X, transformedPt.Y);

                if (!Validation.Check(_selModel.Points) || !Validation.Check(_selModel.GetNonTransformedBounds()))
                {
                    _selModel.Points[0] = prev;
                    string errorMessage = new MsgStringResManager().GetString("ID1007");
                    MessageBox.Show(errorMessage, "Component Plot", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                doRender = true;
            }
            if (_tracePoint == TRACE_POINT.PRISM_POINT2 && _selModel is PrismModel)
            {
                PointF prev = _selModel.Points[1];
                _selModel.Points[1] = new PointF(transformedPt.X, transformedPt.Y);

                if (!Validation.Check(_selModel.Points) || !Validation.Check(_selModel.GetNonTransformedBounds()))
                {
                    _selModel.Points[1] = prev;
                    string errorMessage = new MsgStringResManager().GetString("ID1007");
                    MessageBox.Show(errorMessage, "Component Plot", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                doRender = true;
            }
            if (_tracePoint == TRACE_POINT.PRISM_POINT3 && _selModel is PrismModel)
            {
                PointF prev = _selModel.Points[2];
                _selModel.Points[2] = new PointF(transformedPt.X, transformedPt.Y);

                if (!Validation.Check(_selModel.Points) || !Validation.Check(_selModel.GetNonTransformedBounds()))
                {
                    _selModel.Points[2] = prev;
                    string errorMessage = new MsgStringResManager().GetString("ID1007");
                    MessageBox.Show(errorMessage, "Component Plot", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                doRender = true;
            }


            // Reported as RESIZE_MODEL only when some branch changed the part, including when it
            // only moved a centre.
            if (RenderEvent != null)
            {
                if (doRender)
                    RenderEvent(RENDEREVENTS.RESIZE_MODEL, ConvertModelToData(_selModel));
            }
        }

        #endregion

        #region Event Handlers
        /// <summary>
        /// On load, the origin starts at the client centre with no scroll area.
        /// </summary>
        private void Inertia2DRenderControl_Load(object sender, EventArgs e)
        {
            this.Origin = new PointF(this.ClientSize.Width / 2, this.ClientSize.Height / 2);
            this.AutoScrollMinSize = Size.Empty;
        }

        /// <summary>
        /// Scrolling changes the paint offset, so the whole control is repainted and any
        /// notification is closed.
        /// </summary>
        private void Inertia2DRenderControl_Scroll(object sender, ScrollEventArgs e)
        {
            if(this._isShowingNotification)
                this.CloseNotification();
            this.Invalidate();
        }

        /// <summary>
        /// Paints the whole control: the white background, the image region under the current
        /// scroll offset in input scale, the rotation-direction hint, the axes and origin marker,
        /// the parts, and the centre-of-gravity line. The tooltip and notification come last, in
        /// client coordinates.
        /// </summary>
        private void Inertia2DRenderControl_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.Clear(Color.White);

            if (Plot._scaleType == SCALE_TYPE.INPUT_SCALE)
            {
                // The source rectangle starts at the negated scroll offset. For example, scroll
                // position (-100, -40) copies the image from (100, 40) onward into the client
                // area.
                Bitmap bg = (Bitmap)this._image;
                g.DrawImage(bg, this.ClientRectangle, new Rectangle(-this.AutoScrollPosition.X, -this.AutoScrollPosition.Y, this.ClientSize.Width, this.ClientSize.Height), GraphicsUnit.Pixel);
            }

            int paintWidth, paintHeight;
            if (Plot._scaleType == SCALE_TYPE.MANUAL_SCALE || Plot._scaleType == SCALE_TYPE.INPUT_SCALE)
            {
                g.TranslateTransform(this.AutoScrollPosition.X, this.AutoScrollPosition.Y);
                // The axes are drawn across the larger of the scroll area and the client size, so
                // they span all scrollable content.
                if (this.AutoScrollMinSize.Width > this.ClientSize.Width)
                    paintWidth = this.AutoScrollMinSize.Width;
                else
                    paintWidth = this.ClientSize.Width;
                if (this.AutoScrollMinSize.Height > this.ClientSize.Height)
                    paintHeight = this.AutoScrollMinSize.Height;
                else
                    paintHeight = this.ClientSize.Height;
            }
            else
            {
                paintWidth = this.ClientSize.Width;
                paintHeight = this.ClientSize.Height;
            }

            string text = "Positive Rotation";
            StringFormat drawFormat = new StringFormat();
            drawFormat.Alignment = StringAlignment.Center;
            drawFormat.LineAlignment = StringAlignment.Center;
            Font drawFont = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Regular, GraphicsUnit.Pixel);
            int stringWidth = (int)((drawFont.Size * 0.6f) * text.Length);
            // The "Positive Rotation" label sits at the top right of DisplayRectangle, with a
            // quarter-arc arrow below it showing the direction.
            int posx = this.DisplayRectangle.Width - stringWidth + 6;
            int posy = 2;
            Rectangle txtRect = new Rectangle(posx, posy, stringWidth, (int)(drawFont.Size + 4.0f));
            g.DrawString(text, drawFont, Brushes.DimGray, txtRect, drawFormat);

            Rectangle arcRect = new Rectangle(txtRect.X + txtRect.Width / 2 - 25, txtRect.Y + txtRect.Height + 5, 60, 50);
            Pen arcPen = new Pen(Color.Gray, 1f);
            arcPen.EndCap = LineCap.ArrowAnchor;
            g.DrawArc(arcPen, arcRect, 270, 90);

            Pen axisPen = new Pen(this._axisColor, this._axisPenWidth);
            g.DrawLine(axisPen, new PointF(0, Plot._origin.Y), new PointF(paintWidth, Plot._origin.Y));
            g.DrawString("X", new Font(FontFamily.GenericSansSerif, 8), Brushes.Gray, new PointF(this.DisplayRectangle.Width - 15, Plot._origin.Y + 4));
            g.DrawLine(axisPen, new PointF(Plot._origin.X, 0), new PointF(Plot._origin.X, paintHeight));
            g.DrawString("Y", new Font(FontFamily.GenericSansSerif, 8), Brushes.Gray, new PointF(Plot._origin.X + 4, 4));

            Brush brush = new SolidBrush(this._axisColor);
            g.FillEllipse(brush, new RectangleF(Plot._origin.X - 3, Plot._origin.Y - 3, 6, 6));
            float roWidth = 15;
            g.DrawEllipse(axisPen, Plot._origin.X - roWidth / 2, Plot._origin.Y - roWidth / 2, roWidth, roWidth);


            // Parts are drawn after ReverseSort. Drawing stops at the first part whose Render
            // returns false.
            this._modelCollection.ReverseSort();

            if (this._isShowAll)
            {
                foreach (Model2D item in this._modelCollection)
                {
                    if (!item.Render(g))
                        break;
                }
            }
            else if (this._selModel != null)
            {
                // With ShowAll off, only the selected part is drawn.
                this._selModel.Render(g);
            }

            if (this._isCOGVisible)
            {
                // The line from the origin to the centre of gravity is skipped when the
                // transformed point fails validation.
                PointF COG = Plot.GetTransformedPointF(this._COG);
                if (Validation.Check(COG))
                {
                    Pen COGAxisPen = new Pen(new SolidBrush(this._COGColor), 2);
                    g.DrawLine(COGAxisPen, Plot._origin, COG);
                    Brush gdiBrush = new SolidBrush(this._COGColor);
                    g.FillEllipse(gdiBrush, COG.X - this._COGWidth / 2, COG.Y - this._COGWidth / 2, this._COGWidth, this._COGWidth);

                    float COGroWidth = 15;
                    Pen COGrectPen = new Pen(new SolidBrush(this._COGColor), 1f);
                    g.DrawEllipse(COGrectPen, COG.X - COGroWidth / 2, COG.Y - COGroWidth / 2, COGroWidth, COGroWidth);

                    COGAxisPen.Dispose();
                    gdiBrush.Dispose();
                    COGrectPen.Dispose();
                }
            }

            axisPen.Dispose();
            brush.Dispose();

            // The scroll translation is dropped here so DrawTooltip can apply its own offset and
            // the notification stays pinned to the client corner.
            g.ResetTransform();

            if (this._isShowToolTip && this._tooltip != TOOLTIP.NONE)
            {
                DrawTooltip(g);
            }

            if (this._isShowingNotification)
            {
                this.DrawNotification(g);
            }
        }

        /// <summary>
        /// Computes two forms of the press point: mouseCoord in scrolled content pixels, which hit
        /// tests use against transformed shapes, and newMouseCoord in model units, which tracing
        /// uses. It then hides any tooltip and raises TraceEvent on every press before deciding
        /// what the press does.
        /// </summary>
        private void Inertia2DRenderControl_MouseDown(object sender, MouseEventArgs e)
        {
            this._mouseCoord = new Point(e.X, e.Y);
            PointF mouseCoord = new PointF(e.X, e.Y);
            mouseCoord = AdjustPointFForAutoScroll(mouseCoord);
            PointF newMouseCoord = BackTracePointF(mouseCoord);
            if (this._tooltip != TOOLTIP.NONE)
            {
                this._tooltip = TOOLTIP.NONE;
                this.Invalidate();
            }

            this._selModelChanged = false;

            if (this.TraceEvent != null)
                this.TraceEvent();

            // A left press in trace mode only traces. Otherwise, a left press on a resize handle
            // of the selected part, in edit mode, starts a resize. Any other press hit-tests for a
            // part to select, opens the context menu on a right press, and starts a drag on a left
            // press in edit mode.
            if (this._isTraceMode && e.Button == MouseButtons.Left)
            {
                this.ApplyTrace(newMouseCoord);
            }
            else
            {
                //* check if Mouse down is on resize point of selected drawing
                if (e.Button == MouseButtons.Left && this.EditMode && this._selModel != null && this._selModel.IsSelected && this._selModel.SetResizePoint(mouseCoord))
                {
                    // The snapshot is taken only when the current points are valid, so a rollback
                    // never restores invalid points.
                    if (Validation.Check(this._selModel.Points))
                    {
                        this._pointsCopy = new List<PointF>(this._selModel.Points);
                    }
                    else
                        this._pointsCopy = null;

                    this.Cursor = System.Windows.Forms.Cursors.NoMove2D;
                    this._isResizing = true;
                }
                else
                {
                    Model2D model = this._modelCollection.HitTest(mouseCoord);
                    if (model != null)
                    {
                        if (!model.IsSelected)
                        {
                            // Selecting with the mouse goes through the SelModel setter with
                            // _isUpdatingCode false, so the host gets CHANGE_SELECTED_MODEL.
                            this.SelModel = model;
                        }
                        if (e.Button == MouseButtons.Right)
                        {
                            this._contextMenuStrip.Show(this, e.X, e.Y);
                        }

                        if (e.Button == MouseButtons.Left && this.EditMode)
                        {
                            if (e.Button == MouseButtons.Left && _selModel != null && !_isTraceMode)
                            {
                                if (Validation.Check(this._selModel.Points))
                                {
                                    this._pointsCopy = new List<PointF>(this._selModel.Points);
                                }
                                else
                                    this._pointsCopy = null;

                                PointF modelTransLoc = Plot.GetTransformedPointF(this._selModel.Location);
                                clickOffsetX = mouseCoord.X - modelTransLoc.X;
                                clickOffsetY = mouseCoord.Y - modelTransLoc.Y;
                                this.Cursor = System.Windows.Forms.Cursors.SizeAll;
                                this._isDragging = true;

                            }

                        }
                    }
                }
            }

        }

        private void Inertia2DRenderControl_MouseMove(object sender, MouseEventArgs e)
        {
            // A move reported at exactly the press point is ignored, so a click without motion
            // never counts as a drag step or changes the tooltip.
            if (this._mouseCoord == new Point(e.X, e.Y)) return;

            PointF mouseCoord = new PointF(e.X, e.Y);
            mouseCoord = AdjustPointFForAutoScroll(mouseCoord);
            PointF newMouseCoord = BackTracePointF(mouseCoord);

            if (!this._isAnimationRunning)
            {
                //* check for model drag
                if (this.EditMode && this._isDragging && this._selModel != null)
                {
                    RectangleF prevModelRegion = this._selModel.GetLargestPossibleRegion();
                    // The grab offset is removed before back-tracing, so the part's Location
                    // follows the mouse at the same distance as at the press.
                    PointF clickedPt = new PointF(mouseCoord.X - clickOffsetX, mouseCoord.Y - clickOffsetY);
                    clickedPt = BackTracePointF(clickedPt);
                    if (Validation.Check(clickedPt) && this._selModel.SetPosition(clickedPt))
                    {
                        this._selModelChanged = true;

                        RectangleF newModelRegion = this._selModel.GetLargestPossibleRegion();
                        TransfromInvalidate(RectangleF.Union(prevModelRegion, newModelRegion));
                    }
                    else
                    {
                        // A failed move shows message ID1001, restores the snapshot, repaints both
                        // regions and ends the drag, so further moves do nothing until the next
                        // press.
                        string errorMessage = new MsgStringResManager().GetString("ID1001");
                        MessageBox.Show(errorMessage, "Component Plot", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        this._selModelChanged = false;

                        if (this._pointsCopy != null)
                        {
                            this._selModel.Points = new List<PointF>(this._pointsCopy);
                        }
                        RectangleF newModelRegion = this._selModel.GetLargestPossibleRegion();
                        TransfromInvalidate(RectangleF.Union(prevModelRegion, newModelRegion));

                        this._isDragging = false;
                    }
                }
                //* check for model resizing
                else if (this.EditMode && this._isResizing && this._selModel != null)
                {
                    RectangleF prevModelRegion = this._selModel.GetLargestPossibleRegion();
                    bool triggerExceedAdjacentPoints = false;
                    // Resize takes model coordinates and reports through the ref flag whether the
                    // point went past its neighbouring points. Message ID1002 is shown only in
                    // that case, but the rollback happens on any failure.
                    if (Validation.Check(newMouseCoord) && this._selModel.Resize(newMouseCoord, ref triggerExceedAdjacentPoints))
                    {
                        this._selModelChanged = true;

                        RectangleF newModelRegion = this._selModel.GetLargestPossibleRegion();
                        TransfromInvalidate(RectangleF.Union(prevModelRegion, newModelRegion));
                    }
                    else
                    {
                        if (triggerExceedAdjacentPoints)
                        {
                            string errorMessage = new MsgStringResManager().GetString("ID1002");
                            MessageBox.Show(errorMessage, "Component Plot", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        this._selModelChanged = false;

                        if (this._pointsCopy != null)
                        {
                            this._selModel.Points = new List<PointF>(this._pointsCopy);
                        }
                        RectangleF newModelRegion = this._selModel.GetLargestPossibleRegion();
                        TransfromInvalidate(RectangleF.Union(prevModelRegion, newModelRegion));

                        this._isResizing = false;
                    }
                }
                else if (this._selModel != null)
                {
                    // Hover cursor: resize arrows over a handle in edit mode, a move cursor over
                    // the part, and otherwise the default. In trace mode the cursor is left alone.
                    if (this.EditMode && this._selModel.IsResizePoint(mouseCoord) && !_isTraceMode)
                    {
                        this.Cursor = Cursors.NoMove2D;
                    }
                    else if (this._selModel.Contains(mouseCoord) && !_isTraceMode)
                    {
                        this.Cursor = Cursors.SizeAll;
                    }
                    else if (!_isTraceMode)
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            if (this._isShowToolTip)
            {
                // While the left button is held, tooltips are switched off.
                if (e.Button == MouseButtons.Left)
                {
                    TOOLTIP prevtip = this._tooltip;

                    this._tooltip = TOOLTIP.NONE;
                    if (prevtip != this._tooltip)
                    {
                        this.Invalidate();
                    }
                }
                else
                {
                    // Hit areas are 15-pixel circles around the origin and the transformed centre
                    // of gravity, matching the rings drawn in Paint. The origin is checked first,
                    // so it wins where the two overlap.
                    GraphicsPath originHitPath = new GraphicsPath();
                    float originSize = 15;
                    originHitPath.AddEllipse(Plot._origin.X - originSize / 2, Plot._origin.Y - originSize / 2, originSize, originSize);
                    GraphicsPath COGHitPath = new GraphicsPath();
                    PointF COG = Plot.GetTransformedPointF(this._COG);
                    COGHitPath.AddEllipse(COG.X - originSize / 2, COG.Y - originSize / 2, originSize, originSize);

                    TOOLTIP prevTips = this._tooltip;

                    if (originHitPath.IsVisible(mouseCoord))
                    {
                        // Staying over the same target returns before any redraw.
                        if (this._tooltip == TOOLTIP.ORIGIN)
                            return;
                        this._tooltip = TOOLTIP.ORIGIN;
                    }
                    else if (COGHitPath.IsVisible(mouseCoord))
                    {
                        if (this._tooltip == TOOLTIP.COG)
                            return;
                        this._tooltip = TOOLTIP.COG;
                    }
                    else
                    {
                        this._tooltip = TOOLTIP.NONE;
                    }
                    // The new tooltip is drawn at once. When it changed to none, DrawTooltip
                    // repaints the control to remove the old bubble.
                    if (prevTips != this._tooltip)
                    {
                        Graphics gg = this.CreateGraphics();
                        this.DrawTooltip(gg);
                        gg.Dispose();
                    }
                }
            }

        }

        private void _timerNotify_Tick(object sender, EventArgs e)
        {
            this._timerNotify.Stop();
            this.CloseNotification();
        }

        private void Inertia2DRenderControl_MouseUp(object sender, MouseEventArgs e)
        {
            // Reports only when a drag or resize step succeeded. In auto scale a failed refit
            // restores the snapshot, repaints and sends no event. In manual scale a failed
            // SetScroll only skips the event. In input scale nothing is refitted and the event is
            // always raised.
            if (this._selModelChanged && this._isDragging && this._selModel != null)
            {
                switch (Plot._scaleType)
                {
                    case SCALE_TYPE.AUTO_SCALE:
                        if (SetAutoScale())
                        {
                            if (RenderEvent != null)
                            {
                                RenderEvent(RENDEREVENTS.RELOCATE_MODEL, ConvertModelToData(this._selModel));
                            }

                        }
                        else
                        {
                            RectangleF prevModelRegion = this._selModel.GetLargestPossibleRegion();
                            if (this._pointsCopy != null)
                            {
                                this._selModel.Points = new List<PointF>(this._pointsCopy);
                            }
                            RectangleF newModelRegion = this._selModel.GetLargestPossibleRegion();
                            TransfromInvalidate(RectangleF.Union(prevModelRegion, newModelRegion));
                        }
                        break;
                    case SCALE_TYPE.MANUAL_SCALE:
                        if (SetScroll())
                        {
                            if (RenderEvent != null)
                            {
                                RenderEvent(RENDEREVENTS.RELOCATE_MODEL, ConvertModelToData(this._selModel));
                            }
                        }
                        break;
                    case SCALE_TYPE.INPUT_SCALE:
                        if (RenderEvent != null)
                        {
                            RenderEvent(RENDEREVENTS.RELOCATE_MODEL, ConvertModelToData(this._selModel));
                        }
                        break;
                }
            }
            else if (this._selModelChanged && this._isResizing && this._selModel != null)
            {
                switch (Plot._scaleType)
                {
                    case SCALE_TYPE.AUTO_SCALE:
                        if (SetAutoScale())
                        {
                            if (RenderEvent != null)
                            {
                                RenderEvent(RENDEREVENTS.RESIZE_MODEL, ConvertModelToData(this._selModel));
                            }
                            this._isResizing = false;
                        }
                        else
                        {
                            RectangleF prevModelRegion = this._selModel.GetLargestPossibleRegion();
                            if (this._pointsCopy != null)
                            {
                                this._selModel.Points = new List<PointF>(this._pointsCopy);
                            }
                            RectangleF newModelRegion = this._selModel.GetLargestPossibleRegion();
                            TransfromInvalidate(RectangleF.Union(prevModelRegion, newModelRegion));
                        }
                        break;
                    case SCALE_TYPE.MANUAL_SCALE:
                        if (SetScroll())
                        {
                            if (RenderEvent != null)
                            {
                                RenderEvent(RENDEREVENTS.RESIZE_MODEL, ConvertModelToData(this._selModel));
                            }
                            this._isResizing = false;
                        }
                        else
                        {
                            RectangleF prevModelRegion = this._selModel.GetLargestPossibleRegion();
                            if (this._pointsCopy != null)
                            {
                                this._selModel.Points = new List<PointF>(this._pointsCopy);
                            }
                            RectangleF newModelRegion = this._selModel.GetLargestPossibleRegion();
                            TransfromInvalidate(RectangleF.Union(prevModelRegion, newModelRegion));
                        }
                        break;
                    case SCALE_TYPE.INPUT_SCALE:
                        if (RenderEvent != null)
                        {
                            RenderEvent(RENDEREVENTS.RELOCATE_MODEL, ConvertModelToData(this._selModel));
                        }
                        break;
                }

            }

            // Both flags end here whatever happened, so the next press starts a fresh cycle.
            this._isDragging = this._isResizing = false;

        }

        /// <summary>
        /// The wheel may scroll the content, so the control is repainted and any notification is
        /// closed, as on Scroll.
        /// </summary>
        private void Inertia2DRenderControl_MouseWheel(object sender, MouseEventArgs e)
        {
            if (this._isShowingNotification)
                this.CloseNotification();
            this.Invalidate();
        }

        private void ToolStripMenuItemSendBack_Click(object sender, EventArgs e)
        {
            if (this._selModel != null)
            {
                // Changes only the paint order within the collection. Only the selected part's
                // area is repainted.
                this._modelCollection.SendModelToBack(this._selModel);
                this.TransfromInvalidate(this._selModel.GetLargestPossibleRegion());
            }
        }

        private void ToolStripMenuItemBringFront_Click(object sender, EventArgs e)
        {
            if (this._selModel != null)
            {
                this._modelCollection.BringModelToFront(this._selModel);
                this.TransfromInvalidate(this._selModel.GetLargestPossibleRegion());
            }
        }

        /// <summary>
        /// Resizes raised while this code sets the scroll size are ignored. Otherwise the current
        /// scale mode is rerun; in input scale the image is refitted only while best fit is on.
        /// </summary>
        private void Inertia2DRenderControl_Resize(object sender, EventArgs e)
        {
            if (this._isUpdatingCode)
            {
                return;
            }
            switch (Plot._scaleType)
            {
                case SCALE_TYPE.AUTO_SCALE:
                    this.SetAutoScale();
                    break;
                case SCALE_TYPE.MANUAL_SCALE:
                    this.SetScroll();
                    break;
                case SCALE_TYPE.INPUT_SCALE:
                    if (this._bestFit)
                    {
                        this.BestFitImage();
                    }
                    break;
            }

        }

        /// <summary>
        /// Left empty so the default background erase does not run; Paint clears to white itself,
        /// which together with DoubleBuffered keeps each frame drawn in one pass.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        /// <summary>
        /// Leaving the control hides any tooltip.
        /// </summary>
        private void Inertia2DRenderControl_MouseLeave(object sender, EventArgs e)
        {
            if (this._tooltip != TOOLTIP.NONE)
            {
                this._tooltip = TOOLTIP.NONE;
                this.Invalidate();
            }
        }


        /// <summary>
        /// The setter negates its argument, so the stored angle drops by one degree per tick before
        /// wrapping. For example, a stored -30 is passed as 31 and stored as -31.
        /// </summary>
        private void _timerRotateAnimation_Tick(object sender, EventArgs e)
        {
            this.RotationAngle = -(Plot._rotationAngle - 1);
            Invalidate();
        }

        #endregion

        #region Object Properties

        /// <summary>
        /// Writes the shared Plot origin directly, without a repaint or rescale.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public System.Drawing.PointF Origin
        {
            get { return Plot._origin; }
            set { Plot._origin = value; }
        }

        /// <summary>
        /// When false, clicks only select parts. Dragging, resizing and resize-handle cursors are
        /// disabled.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool EditMode
        {
            get { return this._isEditMode; }
            set { this._isEditMode = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public bool ShowAll
        {
            get { return this._isShowAll; }
            set { this._isShowAll = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public System.Drawing.PointF COG
        {
            get { return this._COG; }
            // Repaints the boxes around the lines from (0, 0) to the old and the new centre of
            // gravity, each grown by the marker width in model units. For example, 6 pixels at
            // scale 100 is 0.06.
            set
            {
                PointF origin = PointF.Empty;
                GraphicsPath prevCOGRectPath = new GraphicsPath();
                prevCOGRectPath.AddLine(origin, this._COG);
                RectangleF prevCOGRect = prevCOGRectPath.GetBounds();
                prevCOGRect.Inflate(this._COGWidth / Plot._scale, this._COGWidth / Plot._scale);

                this._COG = value;

                prevCOGRectPath.Reset();
                prevCOGRectPath.AddLine(origin, this._COG);
                RectangleF curCOGRect = prevCOGRectPath.GetBounds();
                curCOGRect.Inflate(this._COGWidth / Plot._scale, this._COGWidth / Plot._scale);

                TransfromInvalidate(RectangleF.Union(prevCOGRect, curCOGRect));
                prevCOGRectPath.Dispose();
            }
        }

        [System.ComponentModel.Browsable(false)]
        public bool IsCOGVisible
        {
            get { return this._isCOGVisible; }
            set { this._isCOGVisible = value; }
        }



        [System.ComponentModel.Browsable(false)]
        public bool IsShowToolTip
        {
            get { return this._isShowToolTip; }
            // Turning tooltips off also clears the current tooltip state but does not repaint.
            set
            {
                _isShowToolTip = value;
                if (!_isShowToolTip)
                {
                    this._tooltip = TOOLTIP.NONE;
                }
            }
        }

        [System.ComponentModel.Browsable(false)]
        public float Scale
        {
            get { return Plot._scale; }
            // Zero is refused with message ID1011, and a value equal to the current scale or
            // failing validation is ignored. In auto scale the fit may override the new value. In
            // manual scale a failed SetScroll restores the old scale and raises RenderScaleEvent
            // so the host can read it back. Every accepted value ends with a repaint.
            set
            {
                if (value == 0)
                {
                    string errorMsg = new MsgStringResManager().GetString("ID1011");
                    MessageBox.Show(errorMsg, "Component Plot", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (Plot._scale != value)
                {
                    if (Validation.Check(value))
                    {
                        float prevValue = Plot._scale;
                        Plot._scale = value;

                        switch (Plot._scaleType)
                        {
                            case SCALE_TYPE.AUTO_SCALE:
                                this.SetAutoScale();
                                break;
                            case SCALE_TYPE.MANUAL_SCALE:
                                if (!this.SetScroll())
                                {
                                    Plot._scale = prevValue;
                                    if (RenderScaleEvent != null)
                                        RenderScaleEvent();
                                }
                                break;
                        }

                        this.Invalidate();

                    }
                }
            }
        }

        [System.ComponentModel.Browsable(false)]
        public SCALE_TYPE ScaleType
        {
            get { return Plot._scaleType; }
            set
            {
                // Switching to auto or manual scale refits at once. Switching to input scale does
                // nothing more here; SetInputScale supplies the image.
                if (Plot._scaleType != value)
                {
                    Plot._scaleType = value;
                    switch (value)
                    {
                        case SCALE_TYPE.AUTO_SCALE:
                            this.SetAutoScale();
                            break;
                        case SCALE_TYPE.MANUAL_SCALE:
                            this.SetScroll();
                            break;
                    }
                }
            }
        }

        [System.ComponentModel.Browsable(false)]
        public float RotationAngle
        {
            get { return Plot._rotationAngle; }
            // Stores the negated value, so the getter returns the opposite sign of what was set.
            // One shift of 360 keeps COGAngle minus the stored angle within (0, 360). For example,
            // with COGAngle 90, setting -95 gives 95, then 95 - 360 = -265, so the difference is
            // 355. The setter then rescales, closes any notification, repaints and raises
            // RenderRotateEvent.
            set
            {
                value = -value;
                // The change test uses the negated value before any 360 shift is applied.
                if (Plot._rotationAngle != value)
                {
                    float COGAngle = this.COGAngle;
                    if (COGAngle - value <= 0)
                    {
                        Plot._rotationAngle = value - 360;
                    }
                    else if (COGAngle - value >= 360)
                    {
                        Plot._rotationAngle = 360 + value;
                    }
                    else
                    {
                        Plot._rotationAngle = value;
                    }

                    switch (Plot._scaleType)
                    {
                        case SCALE_TYPE.AUTO_SCALE:
                            this.SetAutoScale();
                            break;
                        case SCALE_TYPE.MANUAL_SCALE:
                            this.SetScroll();
                            break;
                    }
                    if (this._isShowingNotification)
                        this.CloseNotification();
                    // The control repaints itself: under Mono the window's Refresh does not
                    // reach a control nested this deep.
                    this.Invalidate();
                    if (RenderRotateEvent != null)
                        RenderRotateEvent();
                }
            }
        }

        [System.ComponentModel.Browsable(false)]
        public float COGAngle
        {
            get { return _COGAngle; }
            set { _COGAngle = value; }
        }




        [System.ComponentModel.Browsable(false)]
        private Model2D SelModel
        {
            get { return this._selModel; }
            // Null is ignored, and so is a part with the same ID as the current selection, even if
            // it is a different object. Otherwise the old part is unselected, the new one is
            // flagged and repainted, and RenderEvent is raised unless this code set the selection
            // itself.
            set
            {
                if (value == null)
                    return;

                if (this._selModel != null && this._selModel.ID == value.ID)
                    return;

                if (this._selModel != null && this._selModel.ID != value.ID)
                {
                    ClearSelectedModel();
                }
                this._selModel = value;
                this._selModel.IsSelected = true;
                TransfromInvalidate(this._selModel.GetLargestPossibleRegion());
                if (RenderEvent != null && !this._isUpdatingCode)
                    RenderEvent(RENDEREVENTS.CHANGE_SELECTED_MODEL, ConvertModelToData(this._selModel));
            }
        }


        /// <summary>
        /// Setting this directly changes how mouse moves, scrolling and fitting behave without
        /// starting or stopping the timer.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool IsAnimationRunning
        {
            get { return this._isAnimationRunning; }
            set { this._isAnimationRunning = value; }
        }

        public bool IsBestFit
        {
            get { return this._bestFit; }
            // Only has an effect in input scale with an image loaded. Turning it off sets the
            // scroll area back to the client size without resizing the image.
            set
            {
                if (Plot._scaleType == SCALE_TYPE.INPUT_SCALE)
                {
                    if (this._image == null || this._imageOriginal == null)
                        return;

                    this._bestFit = value;
                    if (!this._bestFit)
                    {
                        this.AutoScrollMinSize = this.ClientSize;
                    }
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Applies zoom in/out of the image by the given percentage.
        /// </summary>
        public void ApplyZoom(float percentage)
        {
            //* divide the percentage by 100
            percentage = percentage / 100;

            // The percentage becomes a factor; for example, 110 becomes 1.1. In input scale, the
            // longer side of the original image sets which dimension is zoomed, and best fit is
            // turned off. In manual scale the factor goes through the Scale property. Other scale
            // types do nothing.
            if (Plot._scaleType == SCALE_TYPE.INPUT_SCALE)
            {

                if (this._imageOriginal == null)
                {
                    return;
                }
                if(this._bestFit)
                {
                    this._bestFit = false;
                }
                int newSize = 0;
                int currentSize = 0;
                if (this._imageOriginal.Height > this._imageOriginal.Width)
                {
                    currentSize = this._image.Height;
                    // Math.Round with 0 digits rounds halves to the even neighbour. For example, a
                    // 500-pixel side at factor 1.1 gives 550.
                    newSize = (int)Math.Round(this._image.Height * percentage, 0);
                }
                else
                {
                    currentSize = this._image.Width;
                    newSize = (int)Math.Round(this._image.Width * percentage, 0);
                }
                // A step that would shrink the image by exactly one pixel is refused with messages
                // ID1008 and ID1010. For example, a 10-pixel side at factor 0.9 gives 9.
                if (currentSize - newSize == 1)
                {
                    string errorMessage = new MsgStringResManager().GetString("ID1008");
                    errorMessage = errorMessage + "\n" + new MsgStringResManager().GetString("ID1010");
                    MessageBox.Show(errorMessage, "Component Plot", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                try
                {
                    // Resampled from the untouched original at the new size, so the image does not
                    // lose more detail with each zoom.
                    Image resizedImage = this.ResizeImageFile(this._imageOriginal, newSize);

                    this._image.Dispose();
                    this._image = resizedImage;

                    // The factor is recomputed from the rounded sizes so the parts stay aligned
                    // with the image. For example, 7 × 1.1 = 7.7 rounds to 8, giving 8/7, about
                    // 1.143, for both scale and origin.
                    percentage = (float)newSize / (float)currentSize;

                    Plot._scale = Plot._scale * percentage;
                    Plot._origin = new PointF(Plot._origin.X * percentage, Plot._origin.Y * percentage);
                    _isUpdatingCode = true;
                    this.AutoScrollMinSize = resizedImage.Size;
                    _isUpdatingCode = false;

                    if (RenderScaleEvent != null)
                        RenderScaleEvent();
                }
                catch (Exception error)
                {
                    string errorMessage = new MsgStringResManager().GetString("ID1008");
                    errorMessage = errorMessage + "\n" + error.Message;
                    MessageBox.Show(errorMessage, "Component Plot", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (Plot._scaleType == SCALE_TYPE.MANUAL_SCALE)
            {
                this.Scale = Plot._scale * percentage;
                if (RenderScaleEvent != null)
                    RenderScaleEvent();
            }
        }

        /// <summary>
        /// resizes _image according to panel size
        /// </summary>
        public void BestFitImage()
        {
            // Fits the image inside the client area, which includes any scroll bars since the
            // fitted image needs none. The side with less slack limits the fit. For example, a
            // 600×400 client and a 1200×600 image have slack -600 and -200, so width limits and
            // the target is 600. ResizeImageFile then yields 600×300, and scale and origin shrink
            // by the same factor.
            if (Plot._scaleType == SCALE_TYPE.INPUT_SCALE)
            {
                if (this._imageOriginal == null || this._image == null)
                    return;

                this._bestFit = true;
                int originalWidth = this._imageOriginal.Width;
                int originalHeight = this._imageOriginal.Height;
                float originalRatio = (float)originalWidth / (float)originalHeight;

                int maxWidth, maxHeight;
                maxWidth = this.ClientSize.Width;
                maxHeight = this.ClientSize.Height;
                if (this.HorizontalScroll.Visible)
                {
                    maxHeight = maxHeight + SystemInformation.HorizontalScrollBarHeight;
                }
                if (this.VerticalScroll.Visible)
                {
                    maxWidth = maxWidth + SystemInformation.VerticalScrollBarWidth;
                }

                int maxValue;
                int valueForScale;
                if (maxWidth - originalWidth < maxHeight - originalHeight)
                {
                    if (originalWidth > originalHeight)
                    {
                        maxValue = maxWidth;
                        valueForScale = this._image.Width;
                    }
                    else
                    {
                        // If the limiting side is not the longer one, the target for the longer
                        // side is derived from the aspect ratio, because ResizeImageFile always
                        // sizes the longer side.
                        maxValue = (int)(maxWidth / originalRatio);
                        valueForScale = this._image.Height;
                    }
                }
                else
                {
                    if (originalHeight > originalWidth)
                    {
                        maxValue = maxHeight;
                        valueForScale = this._image.Height;
                    }
                    else
                    {
                        maxValue = (int)(maxHeight * originalRatio);
                        valueForScale = this._image.Width;
                    }

                }
                try
                {
                    Image resizedImage = this.ResizeImageFile(this._imageOriginal, maxValue);

                    this._image.Dispose();
                    this._image = resizedImage;

                    // This is the ratio to the current image, not to the original, because Plot's
                    // scale and origin already match the current image.
                    float percentage = (float)maxValue / (float)valueForScale;

                    Plot._scale = Plot._scale * percentage;
                    Plot._origin = new PointF(Plot._origin.X * percentage, Plot._origin.Y * percentage);
                    _isUpdatingCode = true;
                    this.AutoScrollMinSize = Size.Empty;
                    _isUpdatingCode = false;
                    if (RenderScaleEvent != null)
                        RenderScaleEvent();
                }
                catch (Exception error)
                {
                    string errorMessage = new MsgStringResManager().GetString("ID1009");
                    errorMessage = errorMessage + "\n" + error.Message;
                    MessageBox.Show(errorMessage, "Component Plot", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

            }
        }

        /// <summary>
        /// Returns a new image whose longer side equals targetSize, keeping the aspect ratio with
        /// truncation; for example, 1200×600 with target 600 gives 600×300. A side that truncates
        /// to 0 throws with message ID1010. The result is drawn into a 24-bit bitmap at 72 dpi with
        /// high-quality bicubic filtering, then read back through a JPEG stream.
        /// </summary>
        private Image ResizeImageFile(Image original, int targetSize)
        {
            try
            {
                int width, height;
                if (original.Height > original.Width)
                {
                    height = targetSize;
                    width = (int)(original.Width * ((float)targetSize / (float)original.Height));
                }
                else
                {
                    width = targetSize;
                    height = (int)(original.Height * ((float)targetSize / (float)original.Width));
                }

                if (height == 0 || width == 0)
                {
                    string errorMessage = new MsgStringResManager().GetString("ID1010");
                    throw new Exception(errorMessage);
                }

                Image copyOfOriginal = (Image)original.Clone();
                Bitmap processed = new Bitmap(width, height, PixelFormat.Format24bppRgb);
                processed.SetResolution(72, 72);
                Graphics graphicHandle = Graphics.FromImage(processed);
                graphicHandle.SmoothingMode = SmoothingMode.AntiAlias;
                graphicHandle.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphicHandle.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                graphicHandle.DrawImage(copyOfOriginal, new Rectangle(0, 0, width, height), 0, 0, original.Width, original.Height, GraphicsUnit.Pixel);

                // The MemoryStream is not disposed, because an Image loaded with FromStream needs
                // its stream for as long as the image exists.
                MemoryStream ms = new MemoryStream();
                processed.Save(ms, ImageFormat.Jpeg);
                copyOfOriginal.Dispose();
                processed.Dispose();
                graphicHandle.Dispose();
                ms.Position = 0;

                return Image.FromStream(ms);
            }
            catch (Exception e)
            {
                // Errors go to the caller; ApplyZoom and BestFitImage catch them and show them in
                // a message box.
                throw e;
            }
        }

        /// <summary>
        /// Forces one auto fit regardless of the fit factor. In manual scale the type is switched
        /// to auto only for the call, because SetAutoScale returns early otherwise, and then
        /// switched back without SetScroll, so the scroll area stays cleared until the next
        /// SetScroll. In input scale only the flag toggles.
        /// </summary>
        public void BestFit()
        {
            this._bestFit = true;
            switch (Plot._scaleType)
            {
                case SCALE_TYPE.AUTO_SCALE:
                    this.SetAutoScale();
                    break;
                case SCALE_TYPE.MANUAL_SCALE:
                    Plot._scaleType = SCALE_TYPE.AUTO_SCALE;
                    this.SetAutoScale();
                    Plot._scaleType = SCALE_TYPE.MANUAL_SCALE;
                    break;
            }
            this._bestFit = false;
        }
        #endregion

    }

}
