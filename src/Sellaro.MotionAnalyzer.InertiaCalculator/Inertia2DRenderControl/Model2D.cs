using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Inertia2DRenderControl
{
    /// <summary>
    /// Model2D class
    /// </summary>
    public abstract class Model2D : IComparable
    {

        #region Fields

        /// <summary>
        /// Declare member variables
        /// </summary>

        protected bool _isValid = true;

        /// <summary>
        /// Border color
        /// </summary>
        protected Color _borderColor = Color.DarkGray;

        /// <summary>
        //Fill color
        /// </summary>
        protected Color _fillColor = Color.LightGray;

        /// <summary>
        //Selected border color
        /// </summary>
        protected Color _selBorderColor = Color.OrangeRed;

        /// <summary>
        //Selected fill color
        /// </summary>
        protected Color _selFillColor = Color.NavajoWhite;

        /// <summary>
        //Hit Point color
        /// </summary>
        protected Color _hitPointColor = Color.Red;

        /// <summary>
        /// Model's ID
        /// </summary>
        protected int _ID;

        /// <summary>
        /// Transparency for the model background
        /// </summary>
        private int _transparency = 200;

        /// <summary>
        /// Point's width
        /// </summary>
        protected int _hitPointWidth = 5;

        /// <summary>
        /// Boundary line width
        /// </summary>
        protected int _borderWidth = 2;

        /// <summary>
        /// Selected/De-selected + Additive/Subtractive
        /// </summary>
        protected bool _isSelected;
        protected bool _isAdditive = true;

        /// <summary>
        /// Resize point index
        /// </summary>
        protected int _resizePointIndex = -1;

        /// <summary>
        /// Z-Order
        /// </summary>
        protected int _ZOrder;

        /// <summary>
        /// List to contain the co-ordinates of the points
        /// </summary>
        protected List<PointF> _points;

        #endregion

        #region Constructors
        /// <summary>
        /// Protected constructor
        /// </summary>
        protected Model2D()
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Render the model on the incoming graphics hand over obtained from the device
        /// </summary>
        /// <param name="graphics">Graphics device parameter</param>
        /// <returns>True if the generated path is valid</returns>
        public bool Render(Graphics graphics)
        {
            //Parse through the points and render the model
            try
            {
                //Points can be null, if user tries to remove any point.
                //In such case, we need not render model
                if (null != _points)
                {
                    //Generate graphics path from the supplied matrix
                    //and doodle models implementation
                    GraphicsPath gPath = GeneratePath();

                    //Get the transformation matrix
                    Matrix _matrix = Plot.GetTransformationMatrix();
                    // The path is moved into device space before validation, so the check runs on
                    // the screen coordinates that will be drawn.
                    gPath.Transform(_matrix);
                    
                    // This is the only path that returns false. The path is then neither filled
                    // nor outlined.
                    if (!Sellaro.MotionAnalyzer.InertiaCalculator.Inertia2DRenderControl.Validation.Check(gPath.PathPoints))
                    {
                        return false;
                    }

                    //Check for Additive / Subtractive model
                    if (_isSelected)
                    {
                        // Additive shapes use the selection fill colour. Subtractive shapes are
                        // filled with translucent white so they read as removed material. Both get
                        // the selection border.
                        if (_isAdditive)
                        {                         
                            // Create the transparent fill brush
                            SolidBrush brush = new SolidBrush
                                (Color.FromArgb(_transparency, _selFillColor));

                            // Create the border    
                            Pen pen
                            = new Pen(_selBorderColor, (float)_borderWidth);

                            //Draw the path and path outline
                            graphics.FillPath(brush, gPath);
                            graphics.DrawPath(pen, gPath);

                            brush.Dispose();
                            pen.Dispose();
                        }
                        else
                        {
                            // Create the transparent fill brush
                            SolidBrush brush = new SolidBrush
                                (Color.FromArgb(_transparency, Color.White));

                            // Create the border    
                            Pen pen
                            = new Pen(_selBorderColor, (float)_borderWidth);

                            //Draw the path and path outline
                            graphics.FillPath(brush, gPath);
                            graphics.DrawPath(pen, gPath);

                            brush.Dispose();
                            pen.Dispose();
                        }
                        //Render the resize points
                        foreach (PointF p in _points)
                        {
                            //Get the transformed point
                            PointF _transPoint = Plot.GetTransformedPointF(p);
                            // Handles are drawn in device space at a fixed pixel size, so they do
                            // not grow with the scale. The half width uses integer division: a
                            // width of 5 gives an offset of 2, so the ellipse spans x-2 to x+3.
                            SolidBrush brush = new SolidBrush(_hitPointColor);
                            graphics.FillEllipse(brush, new RectangleF
                                (_transPoint.X - _hitPointWidth / 2, _transPoint.Y - _hitPointWidth / 2,
                                _hitPointWidth, _hitPointWidth));
                            brush.Dispose();
                        }
                    }
                    else
                    {
                        if (_isAdditive)
                        {
                            // Create the transparent fill brush
                            SolidBrush brush = new SolidBrush
                                (Color.FromArgb(_transparency, _fillColor));

                            // Create the border    
                            Pen pen
                            = new Pen(_borderColor, (float)_borderWidth);


                            //Draw the path and path outline
                            graphics.FillPath(brush, gPath);
                            graphics.DrawPath(pen, gPath);

                            brush.Dispose();
                            pen.Dispose();
                        }
                        else
                        {
                            // Create the transparent fill brush
                            SolidBrush brush = new SolidBrush
                                (Color.FromArgb(_transparency, Color.White));

                            // Create the border    
                            Pen pen
                            = new Pen(_borderColor, (float)_borderWidth);

                            //Draw the path and path outline
                            graphics.FillPath(brush, gPath);
                            graphics.DrawPath(pen, gPath);

                            brush.Dispose();
                            pen.Dispose();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // Any exception thrown during drawing is swallowed above and still reported as true.
            return true;
        }
        /// <summary>
        /// Check whether the current graphic path contains the point supplied
        /// </summary>
        /// <param name="point">Point paramter</param>
        /// <returns>Whether the point lies in the current graphic region or not</returns>
        public bool Contains(PointF point)
        {
            //Generate graphics path from the supplied matrix
            //and doodle models implementation
            GraphicsPath gPath = GeneratePath();

            //Get the transformation matrix
            Matrix _matrix = Plot.GetTransformationMatrix();
            // The click point is expected in device coordinates, because the path is transformed
            // before the test.
            gPath.Transform(_matrix);
            try
            {
                if (gPath.IsVisible(point))
                {
                    return true;
                }
                return false;
            }
            catch
            {
                // If IsVisible throws, the point is counted as a hit.
                return true;
            }
        }

        /// <summary>
        /// Generate the path map
        /// </summary>
        /// <returns>Graphics path of the model</returns>
        public virtual GraphicsPath GeneratePath()
        {
            // The base class yields an empty path. Each shape supplies its own outline by
            // overriding this.
            return new GraphicsPath();
        }

        /// <summary>
        /// Get the largest possible path of the model(inclusive of resize rectangles)
        /// </summary>
        /// <returns>Rectangle</returns>
        public RectangleF GetLargestPossibleRegion()
        {
            GraphicsPath _path = GeneratePath();
            Matrix _matrix = Plot.GetTransformationMatrix();
            _path.Transform(_matrix);

            // The bounds are in device space, after scale, flip and rotation.
            RectangleF rect = _path.GetBounds();

            //For certain models like Line & point, a rectangle is not generated
            if (rect == RectangleF.Empty)
            {
                // For a path with no area, the result is a zero-size rectangle at the first model
                // point. That point is untransformed, unlike the bounds above. An empty point list
                // throws here.
                rect.Location = _points[0];
            }
            return rect;
        }

        /// <summary>
        /// Get the bounds of the un-transformed shape
        /// </summary>
        /// <returns>Rectangle</returns>
        public RectangleF GetNonTransformedBounds()
        {
            float _X1, _X2;
            float _Y1, _Y2;
            // This requires at least one point, otherwise indexing throws. The result is in model
            // units with y up, so Y is the smallest y value.
            _X1 = _X2 = _points[0].X;
            _Y1 = _Y2 = _points[0].Y;
            foreach (PointF point in _points)
            {
                if (point.X < _X1)
                {
                    _X1 = point.X;
                }
                if (point.Y < _Y1)
                {
                    _Y1 = point.Y;
                }
                if (point.X > _X2)
                {
                    _X2 = point.X;
                }
                if (point.Y > _Y2)
                {
                    _Y2 = point.Y;
                }
            }
            //Create the current Rectangle
            RectangleF _rect
            = new RectangleF(_X1, _Y1,
                                Math.Abs(_X2 - _X1), Math.Abs(_Y2 - _Y1));
            return _rect;
        }

        /// <summary>
        /// Check whether the mouse point is on a resize point
        /// </summary>
        /// <param name="point">Point parameter</param>
        /// <returns>Valid resize point or not</returns>
        public bool IsResizePoint(PointF point)
        {
            // Dividing by the scale sizes the square in model units so it covers _hitPointWidth
            // pixels after the transform. For example, width 5 at scale 2 gives a 2.5 unit square
            // centred on the point, which becomes 5 pixels.
            bool _isResizePoint = false;

            //Iterate through each point
            foreach (PointF p in _points)
            {
                //Extract a new region
                RectangleF _rect = new RectangleF
                                (p.X - _hitPointWidth / (2 * Plot._scale), p.Y - _hitPointWidth / (2 * Plot._scale),
                                _hitPointWidth / Plot._scale, _hitPointWidth / Plot._scale);
                // A path, as Mono's Region gets a negative height from the flipped Y axis.
                GraphicsPath _region = new GraphicsPath();
                _region.AddRectangle(_rect);
                // The region goes through the full matrix, so the mouse point must be in device
                // coordinates.
                _region.Transform(Plot.GetTransformationMatrix());
                if (_region.IsVisible(point))
                {
                    _isResizePoint = true;
                }
            }
            return _isResizePoint;
        }

        /// <summary>
        /// Check whether the mouse point is on a resize point and remember its index
        /// </summary>
        /// <param name="point">Point parameter</param>
        /// <returns>Valid resize point or not</returns>
        public bool SetResizePoint(PointF point)
        {
            // Reset the resize pooint
            _resizePointIndex = -1;

            bool _isResizePoint = false;

            //Iterate through each point
            foreach (PointF p in _points)
            {
                //Extract a new region
                RectangleF _rect = new RectangleF
                                (p.X - _hitPointWidth / (2 * Plot._scale), p.Y - _hitPointWidth / (2 * Plot._scale),
                                _hitPointWidth / Plot._scale, _hitPointWidth / Plot._scale);
                GraphicsPath _region = new GraphicsPath();
                _region.AddRectangle(_rect);
                _region.Transform(Plot.GetTransformationMatrix());
                if (_region.IsVisible(point))
                {
                    // The loop does not break, so when handles overlap the last match wins.
                    // IndexOf returns the first point with equal coordinates, so duplicate points
                    // resolve to the earlier index.
                    _resizePointIndex = _points.IndexOf(p);
                    _isResizePoint = true;
                }
            }
            return _isResizePoint;
        }
        /// <summary>
        /// Set the position of an object
        /// </summary>
        /// <param name="transformedMousePoint">Discrete increment in PointF</param>
        public bool SetPosition(PointF transformedMousePoint)
        {
            bool _success = true;
            //Get the mouse down point
            float _distX = transformedMousePoint.X - _points[0].X;
            // The offset is measured from the first point, which is snapped onto the target, and
            // every point moves by the same amount. For example, with _points[0] at (1, 1) and the
            // target at (4, 3), every point shifts by (3, 2).
            float _distY = transformedMousePoint.Y - _points[0].Y;

            //Create a new point array which will hold the new points
            List<PointF> _pointList = new List<PointF>();

            //Inform all points of it's new Location
            for (int i = 0; i < _points.Count; i++)
            {
                // The new points are built in a separate list so the shape is replaced as a whole
                // or not at all.
                _pointList.Add(new PointF(_points[i].X + _distX, _points[i].Y + _distY));
            }

            //Now check for the validity of the points
            if (Validation.Check(_pointList))
            {
                //Now assign to the original points array
                _points = _pointList;
            }
            else
            {
                // When validation fails, _points stays unchanged.
                _success = false;
            }

            return _success;

        }

        /// <summary>
        /// Resize the model
        /// </summary>
        /// <param name="point">Incoming PointF</param>
        /// <param name="invalid">Invalidate</param>
        /// <returns>Success of the resize operation</returns>
        virtual public bool Resize(PointF point, ref bool invalid)
        {
            // The base class cannot resize. Shapes that support resizing override this.
            return false;
        }

        /// <summary>
        /// Clone the current model
        /// </summary>
        /// <returns>Clone of the current object</returns>
        virtual public Model2D Clone()
        {
            Model2D clone;
            // Any subclass not tested here is cloned as a PrismModel. The clone relies on each
            // subclass constructor having created _points, since points are added to it below.
            if (this is SolidCylinderModel)
            {
                clone = new SolidCylinderModel();
            }
            else if (this is HollowCylinderModel)
            {
                clone = new HollowCylinderModel();
            }
            else if (this is CuboidModel)
            {
                clone = new CuboidModel();
            }
            else
            {
                clone = new PrismModel();
            }
            // Colours and hit point width are not copied, so the clone keeps the defaults.
            clone._ID = this._ID;
            clone._isAdditive = this._isAdditive;
            clone._isSelected = this._isSelected;
            clone._isValid = this._isValid;
            clone._ZOrder = this._ZOrder;
            //Copy the contents of the list
            foreach (PointF p in this._points)
            {
                // The points are copied into the clone's own list, so moving the clone does not
                // move the source.
                clone._points.Add(p);
            }
            clone._resizePointIndex = this._resizePointIndex;
            return clone;
        }
        #endregion

        #region Methods - IComparable

        /// <summary>
        /// Provide the compare method for the implementation of the sort routine
        /// </summary>
        /// <param name="obj">Compared Object</param>
        /// <returns>Result of the comparison</returns>
        public int CompareTo(Object obj)
        {
            // obj must be a Model2D, otherwise the cast throws. Lower ZOrder sorts first.
            return this.ZOrder.CompareTo(((Model2D)obj).ZOrder);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Model's Z order
        /// </summary>
        public int ZOrder
        {
            get { return _ZOrder; }
            set { _ZOrder = value; }
        }

        /// <summary>
        /// Model selected or not
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set { _isSelected = value; }
        }

        /// <summary>
        /// Validation
        /// </summary>
        public bool IsValid
        {
            get
            {
                return _isValid;
            }
            set
            {
                _isValid = value;
            }
        }
        
        /// <summary>
        /// Get the current point
        /// </summary>
        public PointF Location
        {
            get
            {
                // This throws when _points is null or empty. The setter ignores its value. Moving
                // a shape goes through SetPosition.
                return _points[0];
            }
            set
            {
            }
        }

        /// <summary>
        /// Additive/Subtractive
        /// </summary>
        public bool IsAdditive
        {
            get { return _isAdditive; }
            set { _isAdditive = value; }
        }

        /// <summary>
        /// Model's ID
        /// </summary>
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// Array of co-ordinates
        /// </summary>
        public List<PointF> Points
        {
            // The list itself is shared, not copied. Render skips drawing when this is set to
            // null.
            get { return _points; }
            set { _points = value; }
        }

        /// <summary>
        /// Hit Point Color
        /// </summary>
        public Color HitPointColor
        {
            get { return _hitPointColor; }
            set { _hitPointColor = value; }
        }

        /// <summary>
        /// Point's width
        /// </summary>
        public int HitPointWidth
        {
            get { return _hitPointWidth; }
            set { _hitPointWidth = value; }
        }

        #endregion
    }

    /// <summary>
    /// Utility class to reverse sort the list based on the ZOrder
    /// parameter of the inheriting model
    /// </summary>
    public class ReverseZOrderComparer: IComparer
    {
        /// <summary>
        /// Implementation of the Compare method for the model
        /// </summary>
        /// <param name="modelA">Compared Object</param>
        /// <param name="modelB">Compared Object</param>
        /// <returns>Result of the comparison</returns>
        public int Compare(System.Object modelA, System.Object modelB)
        {
            // The arguments are swapped, so higher ZOrder comes first, for example to hit-test the
            // topmost shape before the ones below.
            return ((Model2D)modelB).CompareTo((Model2D)modelA);
        }

    }

}
