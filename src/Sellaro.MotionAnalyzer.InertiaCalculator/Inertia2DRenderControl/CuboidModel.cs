/*
 * Models an axis-aligned rectangle as four corner points in the inherited _points list, stored in
 * COORD order. The constructor and UpdateModel derive the corners from a center, width and height.
 * Resize moves the corner picked by the inherited _resizePointIndex and drags the two neighbours
 * that share its X or Y, so the shape stays a rectangle. UpdateModel and Resize copy the corners
 * first and restore them when a Validation.Check call fails. GeneratePath, Center, Width and
 * Height all read the same list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Inertia2DRenderControl
{
    public class CuboidModel : Model2D
    {
        /// <summary>
        /// Indexes into _points; the BOTTOM pair has the smaller Y, since the builders place it at
        /// center.Y minus half the height.
        /// </summary>
        public enum COORD
        {
            LEFTBOTTOM = 0, RIGHTBOTTOM = 1, RIGHTTOP = 2, LEFTTOP = 3
        }

        /// <summary>
        /// Starts with an empty corner list, which UpdateModel replaces.
        /// </summary>
        public CuboidModel()
        {
            _points = new List<PointF>();
        }

        public CuboidModel( int ID, bool isValid, bool isAdditive,
                            PointF center, float width, float height )
        {
            _ID = ID;
            _isValid = isValid;
            _isAdditive = isAdditive;

            // For center (10, 20), width 4 and height 6 the corners are (8, 17), (12, 17), (12,
            // 23), (8, 23).
            PointF pt0 = new PointF( center.X - width / 2.0f, center.Y - height / 2.0f );
            PointF pt1 = new PointF( pt0.X + width, pt0.Y );
            PointF pt2 = new PointF( pt0.X + width, pt0.Y + height );
            PointF pt3 = new PointF( pt0.X, pt0.Y + height );
            _points = new List<PointF>() { pt0, pt1, pt2, pt3 };
        }

        /// <summary>
        /// Replaces validity, additivity and corners together. When the new corners or the doubled
        /// width or height fail Validation.Check, it restores all three and returns false, so a
        /// rejected update leaves the model as it was.
        /// </summary>
        public bool UpdateModel( bool isValid, bool isAdditive, PointF center, float width, float height )
        {
            bool result = true;
            bool prevValid = _isValid;
            bool prevAdditive = _isAdditive;
            // Copied because the failure branch must restore the corners as they were before this
            // call.
            List<PointF> prevPoints = new List<PointF>(_points);
            _isValid = isValid;
            _isAdditive = isAdditive;

            PointF pt0 = new PointF( center.X - width / 2.0f, center.Y - height / 2.0f );
            PointF pt1 = new PointF( pt0.X + width, pt0.Y );
            PointF pt2 = new PointF( pt0.X + width, pt0.Y + height );
            PointF pt3 = new PointF( pt0.X, pt0.Y + height );
            _points = new List<PointF>() { pt0, pt1, pt2, pt3 };

            if ( !Validation.Check( _points ) ||
                 !Validation.Check( 2.0f * this.Width ) ||
                 !Validation.Check( 2.0f * this.Height ) )
            {
                result = false;
                _isValid = prevValid;
                _isAdditive = prevAdditive;
                _points = prevPoints;
            }
            return result;
        }

        /// <summary>
        /// Moves the corner at _resizePointIndex to point and returns true only when the move is
        /// kept. A move that would bring the corner within d of an opposite side is refused and
        /// changes nothing. A move that passes those checks but then fails validation is undone and
        /// sets invalid to true; invalid is never set to false here.
        /// </summary>
        public override bool Resize( PointF point, ref bool invalid )
        {
            if ( _resizePointIndex < 0 || _resizePointIndex >= _points.Count )
                return false;

            bool result = false;
            // Copied before the switch because the cases edit _points in place.
            List<PointF> prevPoints = new List<PointF>(_points);
            // Minimum gap between the dragged corner and the opposite sides: _borderWidth divided
            // by Plot._scale, so 2 at a scale of 2 gives 1.
            float d = _borderWidth / Plot._scale;
            switch ( _resizePointIndex )
            {
                // With corners (8, 17), (12, 17), (12, 23), (8, 23) and d 1, dragging to (11.5,
                // 18) is refused because 11.5 >= 12 - 1. Dragging to (9, 18) is kept: LEFTTOP
                // becomes (9, 23), RIGHTBOTTOM becomes (12, 18) and RIGHTTOP stays where it is.
                case (int)COORD.LEFTBOTTOM:
                    if ( point.Y >= _points[(int)COORD.LEFTTOP].Y - d || point.X >= _points[(int)COORD.RIGHTBOTTOM].X - d )
                        result = false;
                    else
                    {
                        _points[_resizePointIndex] = point;
                        _points[(int)COORD.LEFTTOP] = new PointF( point.X,
                                                             _points[(int)COORD.LEFTTOP].Y );
                        _points[(int)COORD.RIGHTBOTTOM] = new PointF( _points[(int)COORD.RIGHTBOTTOM].X,
                                                                      point.Y );
                        result = true;
                    }
                    break;
                case (int)COORD.RIGHTBOTTOM:
                    if ( point.Y >= _points[(int)COORD.RIGHTTOP].Y - d || point.X <= _points[(int)COORD.LEFTBOTTOM].X + d )
                        result = false;
                    else
                    {
                        _points[_resizePointIndex] = point;
                        _points[(int)COORD.RIGHTTOP] = new PointF( point.X,
                                                            _points[(int)COORD.RIGHTTOP].Y );
                        _points[(int)COORD.LEFTBOTTOM] = new PointF( _points[(int)COORD.LEFTBOTTOM].X,
                                                                    point.Y );
                        result = true;
                    }
                    break;
                case (int)COORD.RIGHTTOP:
                    if ( point.Y <= _points[(int)COORD.RIGHTBOTTOM].Y + d || point.X <= _points[(int)COORD.LEFTTOP].X + d )
                        result = false;
                    else
                    {
                        _points[_resizePointIndex] = point;
                        _points[(int)COORD.RIGHTBOTTOM] = new PointF( point.X,
                                                            _points[(int)COORD.RIGHTBOTTOM].Y );
                        _points[(int)COORD.LEFTTOP] = new PointF( _points[(int)COORD.LEFTTOP].X,
                                                                    point.Y );
                        result = true;
                    }
                    break;
                case (int)COORD.LEFTTOP:
                    if ( point.Y <= _points[(int)COORD.LEFTBOTTOM].Y + d || point.X >= _points[(int)COORD.RIGHTTOP].X - d )
                        result = false;
                    else
                    {
                        _points[_resizePointIndex] = point;
                        _points[(int)COORD.LEFTBOTTOM] = new PointF( point.X,
                                                            _points[(int)COORD.LEFTBOTTOM].Y );
                        _points[(int)COORD.RIGHTTOP] = new PointF( _points[(int)COORD.RIGHTTOP].X,
                                                                    point.Y );
                        result = true;
                    }
                    break;
            }

            // Only a kept move is validated, and the doubled width and height are checked along
            // with the corners.
            if ( result )
            {
                if ( !Validation.Check( _points ) ||
                     !Validation.Check( 2.0f * this.Width ) ||
                     !Validation.Check( 2.0f * this.Height ) )
                {
                    _points = prevPoints;
                    result = false;
                    invalid = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Closes the four corners, in list order, into one polygon.
        /// </summary>
        public override GraphicsPath GeneratePath()
        {
            GraphicsPath path = new GraphicsPath();
            path.AddPolygon( _points.ToArray() );
            return path;
        }

        /// <summary>
        /// X is the midpoint of the bottom edge and Y the midpoint of the left edge; the result is
        /// PointF.Empty when there is no list.
        /// </summary>
        public PointF Center
        {
            get
            {
                PointF center = PointF.Empty;
                if ( _points != null )
                {
                    PointF pt = _points[1];
                    center = new PointF( ( pt.X + _points[0].X ) / 2.0f, ( _points[3].Y + _points[0].Y ) / 2.0f );
                }
                return center;
            }
        }

        /// <summary>
        /// Absolute X distance between the two bottom corners, or 0 when there is no list.
        /// </summary>
        public float Width
        {
            get
            {
                float width = 0;
                if ( _points != null )
                {
                    PointF pt = _points[1];
                    width = Math.Abs( pt.X - _points[0].X );
                }
                return width;
            }
        }

        /// <summary>
        /// Absolute Y distance between the two left corners, or 0 when there is no list.
        /// </summary>
        public float Height
        {
            get
            {
                float height = 0;
                if ( _points != null )
                {
                    PointF pt = _points[0];
                    height = Math.Abs( pt.Y - _points[3].Y );
                }
                return height;
            }
        }
    }
}
