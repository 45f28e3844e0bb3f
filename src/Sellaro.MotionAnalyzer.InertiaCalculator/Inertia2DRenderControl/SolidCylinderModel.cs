/*
 * Models a circle as four handle points around its center, stored in _points in COORD order: top,
 * right, bottom, left. The constructor and UpdateModel place each handle radius away from the
 * center. Resize drags one handle and shifts the other three by the same distance, so the center
 * stays put. Center and Radius are read back from the handles, and GeneratePath draws the ellipse
 * they enclose. UpdateModel and Resize both restore the previous points when Validation.Check
 * rejects the points or the diameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Inertia2DRenderControl
{
    public class SolidCylinderModel : Model2D
    {
        /// <summary>
        /// Indexes of the four handles in _points; Resize switches on _resizePointIndex using these
        /// values.
        /// </summary>
        enum COORD
        {
            TOP = 0, RIGHT = 1, BOTTOM = 2, LEFT = 3
        }

        /// <summary>
        /// Center, Radius and GeneratePath index into the list, so they need UpdateModel to fill
        /// the four points first.
        /// </summary>
        public SolidCylinderModel()
        {
            _points = new List<PointF>();
        }

        public SolidCylinderModel( int ID, bool isValid, bool isAdditive,
                                PointF center, float radius )
        {
            // A negative radius is clamped to 0, which puts all four handles on the center point.
            if (radius < 0)
            {
                radius = 0.0f;
            }

            _ID = ID;
            _isValid = isValid;
            _isAdditive = isAdditive;

            // Example: center (5, 5) and radius 2 give top (5, 3), right (7, 5), bottom (5, 7) and
            // left (3, 5); top is at the smaller Y.
            PointF pt0 = new PointF( center.X, center.Y - radius ); // top
            PointF pt1 = new PointF( center.X + radius, center.Y ); // right
            PointF pt2 = new PointF( center.X, center.Y + radius ); // bottom
            PointF pt3 = new PointF( center.X - radius, center.Y ); // left
            _points = new List<PointF>() { pt0, pt1, pt2, pt3 };
        }

        public bool UpdateModel( bool isValid, bool isAdditive, PointF center, float radius )
        {
            bool result = true;
            bool prevValid = _isValid;
            bool prevAdditive = _isAdditive;
            // Copies of the handles and flags are taken first so a rejected update can be rolled
            // back.
            List<PointF> prevPoints = new List<PointF>(_points);
            if (radius < 0)
            {
                radius = 0.0f;
            }
            _isValid = isValid;
            _isAdditive = isAdditive;

            PointF pt0 = new PointF( center.X, center.Y - radius ); // top
            PointF pt1 = new PointF( center.X + radius, center.Y ); // right
            PointF pt2 = new PointF( center.X, center.Y + radius ); // bottom
            PointF pt3 = new PointF( center.X - radius, center.Y ); // left
            _points = new List<PointF>() { pt0, pt1, pt2, pt3 };

            // Checks the new handles and the diameter; on failure all three fields return to their
            // snapshot and false is returned.
            if ( !Validation.Check( _points ) ||
                 !Validation.Check( 2.0f * this.Radius ) )
            {
                result = false;
                _isValid = prevValid;
                _isAdditive = prevAdditive;
                _points = prevPoints;
            }
            return result;
        }

        public override bool Resize( PointF point, ref bool invalid )
        {
            // No valid handle index: returns false without touching invalid.
            if ( _resizePointIndex < 0 || _resizePointIndex >= _points.Count )
                return false;

            // d is the drag distance along the grabbed handle's axis. Each case moves that handle
            // by d and the other three by the same d toward or away from the center, so the radius
            // changes by d and the center stays fixed.
            bool result = false;
            float d = 0;
            List<PointF> prevPoints = new List<PointF>(_points);
            switch ( _resizePointIndex )
            {
                case (int)COORD.TOP:
                    // Example: center (0, 0), radius 10, top dragged to Y = -6 gives d = 4; top
                    // becomes (0, -6), right (6, 0), left (-6, 0), bottom (0, 6), so the radius is
                    // 6.
                    d = point.Y - _points[_resizePointIndex].Y;
                    // The drag is refused when the new Y would come within _hitPointWidth /
                    // Plot._scale of the bottom handle's current Y; result stays false and invalid
                    // is untouched.
                    if ( point.Y >= _points[(int)COORD.BOTTOM].Y - _hitPointWidth / Plot._scale )
                        result = false;
                    else
                    {
                        _points[_resizePointIndex] = new PointF( _points[_resizePointIndex].X,
                                                                 point.Y );
                        _points[(int)COORD.RIGHT] = new PointF( _points[(int)COORD.RIGHT].X - d,
                                                                _points[(int)COORD.RIGHT].Y );
                        _points[(int)COORD.LEFT] = new PointF( _points[(int)COORD.LEFT].X + d,
                                                               _points[(int)COORD.LEFT].Y );
                        _points[(int)COORD.BOTTOM] = new PointF( _points[(int)COORD.BOTTOM].X,
                                                                 _points[(int)COORD.BOTTOM].Y - d );
                        result = true;
                    }
                    break;

                case (int)COORD.BOTTOM:
                    // Mirror of TOP: a positive d moves bottom down, and top moves up by the same
                    // d, so the circle grows.
                    d = point.Y - _points[_resizePointIndex].Y;
                    if ( point.Y <= _points[(int)COORD.TOP].Y + _hitPointWidth / Plot._scale )
                        result = false;
                    else
                    {
                        _points[_resizePointIndex] = new PointF( _points[_resizePointIndex].X,
                                                                 point.Y );
                        _points[(int)COORD.RIGHT] = new PointF( _points[(int)COORD.RIGHT].X + d,
                                                                _points[(int)COORD.RIGHT].Y );
                        _points[(int)COORD.LEFT] = new PointF( _points[(int)COORD.LEFT].X - d,
                                                               _points[(int)COORD.LEFT].Y );
                        _points[(int)COORD.TOP] = new PointF( _points[(int)COORD.TOP].X,
                                                              _points[(int)COORD.TOP].Y - d );
                        result = true;
                    }
                    break;

                case (int)COORD.LEFT:
                    // A positive d moves left inward, so right, top and bottom also move toward
                    // the center by d.
                    d = point.X - _points[_resizePointIndex].X;
                    if ( point.X >= _points[(int)COORD.RIGHT].X - _hitPointWidth / Plot._scale )
                        result = false;
                    else
                    {
                        _points[_resizePointIndex] = new PointF( point.X,
                                                                 _points[_resizePointIndex].Y );
                        _points[(int)COORD.RIGHT] = new PointF( _points[(int)COORD.RIGHT].X - d,
                                                                _points[(int)COORD.RIGHT].Y );
                        _points[(int)COORD.TOP] = new PointF( _points[(int)COORD.TOP].X,
                                                              _points[(int)COORD.TOP].Y + d );
                        _points[(int)COORD.BOTTOM] = new PointF( _points[(int)COORD.BOTTOM].X,
                                                                 _points[(int)COORD.BOTTOM].Y - d );
                        result = true;
                    }
                    break;

                case (int)COORD.RIGHT:
                    // A positive d moves right outward, and left, top and bottom move out by the
                    // same d.
                    d = point.X - _points[_resizePointIndex].X;
                    if ( point.X <= _points[(int)COORD.LEFT].X + _hitPointWidth / Plot._scale )
                        result = false;
                    else
                    {
                        _points[_resizePointIndex] = new PointF( point.X,
                                                                 _points[_resizePointIndex].Y );
                        _points[(int)COORD.LEFT] = new PointF( _points[(int)COORD.LEFT].X - d,
                                                               _points[(int)COORD.LEFT].Y );
                        _points[(int)COORD.TOP] = new PointF( _points[(int)COORD.TOP].X,
                                                              _points[(int)COORD.TOP].Y - d );
                        _points[(int)COORD.BOTTOM] = new PointF( _points[(int)COORD.BOTTOM].X,
                                                                 _points[(int)COORD.BOTTOM].Y + d );
                        result = true;
                    }
                    break;
            }

            if ( result )
            {
                // Only a completed drag is validated. A rejection restores the copied handles and
                // sets invalid, so the caller can tell it from a refused drag, which also returns
                // false.
                if ( !Validation.Check( _points ) ||
                     !Validation.Check( 2.0f * this.Radius ) )
                {
                    _points = prevPoints;
                    result = false;
                    invalid = true;
                }
            }

            return result;
        }

        /// <summary>
        /// The ellipse's bounding box starts at the LEFT handle's X and the TOP handle's Y.
        /// </summary>
        public override GraphicsPath GeneratePath()
        {
            PointF left = _points[(int)COORD.LEFT];
            // Width and height are the horizontal and vertical handle spans; the symmetric moves
            // keep them equal, so the ellipse is a circle.
            RectangleF bounds = new RectangleF( new PointF( left.X, _points[(int)COORD.TOP].Y ),
                                                new SizeF( _points[(int)COORD.RIGHT].X -
                                                              _points[(int)COORD.LEFT].X,
                                                           _points[(int)COORD.BOTTOM].Y -
                                                              _points[(int)COORD.TOP].Y ) );
            GraphicsPath path = new GraphicsPath();
            path.AddEllipse( bounds );
            return path;
        }

        public PointF Center
        {
            get
            {
                PointF center = PointF.Empty;
                if ( _points != null )
                {
                    PointF top = _points[(int)COORD.TOP];
                    // The center is read as the top handle's X and the left handle's Y, which both
                    // match the center while the handles stay symmetric.
                    center = new PointF( top.X,
                                         _points[(int)COORD.LEFT].Y );
                }
                return center;
            }
        }

        public float Radius
        {
            get
            {
                float radius = 0;
                if ( _points != null )
                {
                    PointF right = _points[(int)COORD.RIGHT];
                    // Half the horizontal span between right and left, made non-negative by
                    // Math.Abs; for example, right X 7 and left X 3 give 2.
                    radius = Math.Abs( ( right.X - _points[(int)COORD.LEFT].X ) / 2.0f );
                }
                return radius;
            }
        }
    }
}
