using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Inertia2DRenderControl
{
    /// <summary>
    /// Circle kept as four handles, one at each compass point of its bounding box; the COORD values
    /// index _points and double as resize handle indices.
    /// </summary>
    public class SolidCylinderModel : Model2D
    {
        enum COORD
        {
            TOP = 0, RIGHT = 1, BOTTOM = 2, LEFT = 3
        }

        public SolidCylinderModel()
        {
            _points = new List<PointF>();
        }

        public SolidCylinderModel( int ID, bool isValid, bool isAdditive,
                                PointF center, float radius )
        {
            // A negative radius is clamped to zero, which collapses all four handles onto the
            // center instead of swapping top with bottom.
            if (radius < 0)
            {
                radius = 0.0f;
            }

            _ID = ID;
            _isValid = isValid;
            _isAdditive = isAdditive;

            PointF pt0 = new PointF( center.X, center.Y - radius ); // top
            PointF pt1 = new PointF( center.X + radius, center.Y ); // right
            PointF pt2 = new PointF( center.X, center.Y + radius ); // bottom
            PointF pt3 = new PointF( center.X - radius, center.Y ); // left
            _points = new List<PointF>() { pt0, pt1, pt2, pt3 };
        }

        /// <summary>
        /// Rebuilds the handles from center and radius, then rolls back points and both flags if
        /// validation fails. Returns false on rollback; the caller's arguments are never applied
        /// partially.
        /// </summary>
        public bool UpdateModel( bool isValid, bool isAdditive, PointF center, float radius )
        {
            bool result = true;
            bool prevValid = _isValid;
            bool prevAdditive = _isAdditive;
            // Copied before the rebuild so the previous shape can be restored whole on failure.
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

            // The diameter, 2 × Radius, is what gets checked, so a radius of 5 is validated as 10.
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

        /// <summary>
        /// Drags one handle and moves the other three so the circle stays round about the same
        /// center. A drag of d on one handle moves the opposite handle by -d and the two side
        /// handles in by d, so the diameter changes by 2d. For example, dragging TOP down by 3
        /// moves BOTTOM up by 3 and brings LEFT and RIGHT in by 3 each. The invalid flag is set
        /// only when the geometry check rejects the result, not when the drag is refused for
        /// crossing.
        /// </summary>
        public override bool Resize( PointF point, ref bool invalid )
        {
            // No handle grabbed, or an index past this shape's handles, leaves the model
            // untouched.
            if ( _resizePointIndex < 0 || _resizePointIndex >= _points.Count )
                return false;

            bool result = false;
            float d = 0;
            List<PointF> prevPoints = new List<PointF>(_points);
            switch ( _resizePointIndex )
            {
                case (int)COORD.TOP:
                    d = point.Y - _points[_resizePointIndex].Y;
                    // Refuses a drag that would bring TOP within one handle width, in screen
                    // pixels converted to model units through Plot._scale, of BOTTOM, so the
                    // circle cannot collapse or turn inside out.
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

            // The geometry check runs only when a drag was applied; a refused drag returns false
            // without flagging invalid.
            if ( result )
            {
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
                    // TOP and BOTTOM share the center X and LEFT and RIGHT share the center Y, so
                    // the center is read from TOP.X and LEFT.Y.
                    PointF top = _points[(int)COORD.TOP];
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
                    // Abs keeps the radius non-negative even when LEFT lies right of RIGHT, as
                    // happens after a negative radius is clamped and then edited.
                    radius = Math.Abs( ( right.X - _points[(int)COORD.LEFT].X ) / 2.0f );
                }
                return radius;
            }
        }
    }

    /// <summary>
    /// Two concentric circles: indices 0–3 are the outer compass handles and 4–7 the inner ones, in
    /// the same top, right, bottom, left order.
    /// </summary>
    public class HollowCylinderModel : Model2D
    {
        enum COORD
        {
            TOP = 0, RIGHT = 1, BOTTOM = 2, LEFT = 3,
            INTTOP = 4, INTRIGHT = 5, INTBOTTOM = 6, INTLEFT = 7 
        }

        public HollowCylinderModel()
        {
            _points = new List<PointF>();
        }

        public HollowCylinderModel( int ID, bool isValid, bool isAdditive,
                                    PointF center, float intRadius, float outRadius )
        {
            _ID = ID;
            _isValid = isValid;
            _isAdditive = isAdditive;
            if ( intRadius < 0 )
            {
                intRadius = 0.0f;
            }
            if ( outRadius < 0 )
            {
                outRadius = 0.0f;
            }
            // An inner radius that would equal or exceed the outer one is dropped to zero, which
            // turns the ring into a solid disc rather than an inverted ring.
            if ( intRadius >= outRadius )
            {
                intRadius = 0.0f;
            }
 
            PointF outPoint0 = new PointF( center.X, center.Y - outRadius ); // top
            PointF outPoint1 = new PointF( center.X + outRadius, center.Y ); // right
            PointF outPoint2 = new PointF( center.X, center.Y + outRadius ); // bottom
            PointF outPoint3 = new PointF( center.X - outRadius, center.Y ); // left
            PointF inPoint0 = new PointF( center.X, center.Y - intRadius ); // top
            PointF inPoint1 = new PointF( center.X + intRadius, center.Y ); // right
            PointF inPoint2 = new PointF( center.X, center.Y + intRadius ); // bottom
            PointF inPoint3 = new PointF( center.X - intRadius, center.Y ); // left
            _points = new List<PointF>() { outPoint0, outPoint1, outPoint2, outPoint3,
                                           inPoint0, inPoint1, inPoint2, inPoint3 };
        }

        public bool UpdateModel( bool isValid, bool isAdditive, PointF center, float intRadius, float outRadius )
        {
            bool result = true;
            bool prevValid = _isValid;
            bool prevAdditive = _isAdditive;
            List<PointF> prevPoints = new List<PointF>(_points);
            _isValid = isValid;
            _isAdditive = isAdditive;
            if (intRadius < 0)
            {
                intRadius = 0.0f;
            }
            if (outRadius < 0)
            {
                outRadius = 0.0f;
            }
            if (intRadius >= outRadius)
            {
                intRadius = 0.0f;
            }

            PointF outPoint0 = new PointF( center.X, center.Y - outRadius ); // top
            PointF outPoint1 = new PointF( center.X + outRadius, center.Y ); // right
            PointF outPoint2 = new PointF( center.X, center.Y + outRadius ); // bottom
            PointF outPoint3 = new PointF( center.X - outRadius, center.Y ); // left
            PointF inPoint0 = new PointF( center.X, center.Y - intRadius ); // top
            PointF inPoint1 = new PointF( center.X + intRadius, center.Y ); // right
            PointF inPoint2 = new PointF( center.X, center.Y + intRadius ); // bottom
            PointF inPoint3 = new PointF( center.X - intRadius, center.Y ); // left
            _points = new List<PointF>() { outPoint0, outPoint1, outPoint2, outPoint3,
                                           inPoint0, inPoint1, inPoint2, inPoint3 };

            if ( !Validation.Check( _points ) ||
                 !Validation.Check( 2.0f * this.InnerRadius ) ||
                 !Validation.Check( 2.0f * this.OuterRadius ) )
            {
                result = false;
                _isValid = prevValid;
                _isAdditive = prevAdditive;
                _points = prevPoints;
            }
            return result;
        }

        /// <summary>
        /// Outer handles change only the outer radius and inner handles only the inner one, each
        /// about the fixed center. Every drag keeps the wall thickness, outer radius minus inner
        /// radius, above one pixel converted to model units.
        /// </summary>
        public override bool Resize( PointF point, ref bool invalid )
        {
            if ( _resizePointIndex < 0 || _resizePointIndex >= _points.Count )
                return false;

            bool result = false;
            float d = 0;
            PointF inRight = _points[(int)COORD.INTRIGHT];
            // Radii are taken from the horizontal handles before the switch, so every bound below
            // compares against the shape as it was before this drag.
            float intRadius = ( inRight.X - _points[(int)COORD.INTLEFT].X ) / 2.0f;
            PointF right = _points[(int)COORD.RIGHT];
            float outRadius = ( right.X - _points[(int)COORD.LEFT].X ) / 2.0f;
            List<PointF> prevPoints = new List<PointF>(_points);
            switch ( _resizePointIndex )
            {
                case (int)COORD.TOP:
                    d = point.Y - _points[_resizePointIndex].Y;
                    // Dragging TOP down by d shrinks the outer radius by d. For example, with
                    // outer 10, inner 4 and scale 1, any d of 5 or more is refused.
                    if ( outRadius - d <= intRadius + 1.0f / Plot._scale )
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
                    d = point.Y - _points[_resizePointIndex].Y;
                    if ( outRadius + d <= intRadius + 1.0f / Plot._scale )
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
                    d = point.X - _points[_resizePointIndex].X;
                    if ( outRadius - d <= intRadius + 1.0f / Plot._scale )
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
                    d = point.X - _points[_resizePointIndex].X;
                    if ( outRadius + d <= intRadius + 1.0f / Plot._scale )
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

                case (int)COORD.INTTOP:
                    d = point.Y - _points[_resizePointIndex].Y;
                    // Growing the inner circle must leave a wall thicker than one pixel. The inner
                    // circle also cannot flip past its own opposite handle, mirroring the solid
                    // cylinder's rule.
                    if ( outRadius - intRadius + d <= 1.0f / Plot._scale ||
                         point.Y >= _points[(int)COORD.INTBOTTOM].Y - _hitPointWidth / Plot._scale )
                        result = false;
                    else
                    {
                        _points[_resizePointIndex] = new PointF( _points[_resizePointIndex].X,
                                                                 point.Y );
                        _points[(int)COORD.INTRIGHT] = new PointF( _points[(int)COORD.INTRIGHT].X - d,
                                                                   _points[(int)COORD.INTRIGHT].Y );
                        _points[(int)COORD.INTLEFT] = new PointF( _points[(int)COORD.INTLEFT].X + d,
                                                                  _points[(int)COORD.INTLEFT].Y );
                        _points[(int)COORD.INTBOTTOM] = new PointF( _points[(int)COORD.INTBOTTOM].X,
                                                                    _points[(int)COORD.INTBOTTOM].Y - d );
                        result = true;
                    }
                    break;

                case (int)COORD.INTBOTTOM:
                    d = point.Y - _points[_resizePointIndex].Y;
                    if ( outRadius - intRadius - d <= 1.0f / Plot._scale ||
                         point.Y <= _points[(int)COORD.INTTOP].Y + _hitPointWidth / Plot._scale )
                        result = false;
                    else
                    {
                        _points[_resizePointIndex] = new PointF( _points[_resizePointIndex].X,
                                                                 point.Y );
                        _points[(int)COORD.INTRIGHT] = new PointF( _points[(int)COORD.INTRIGHT].X + d,
                                                                   _points[(int)COORD.INTRIGHT].Y );
                        _points[(int)COORD.INTLEFT] = new PointF( _points[(int)COORD.INTLEFT].X - d,
                                                                  _points[(int)COORD.INTLEFT].Y );
                        _points[(int)COORD.INTTOP] = new PointF( _points[(int)COORD.INTTOP].X,
                                                                 _points[(int)COORD.INTTOP].Y - d );
                        result = true;
                    }
                    break;

                case (int)COORD.INTLEFT:
                    d = point.X - _points[_resizePointIndex].X;
                    if ( outRadius - intRadius + d <= 1.0f / Plot._scale ||
                         point.X >= _points[(int)COORD.INTRIGHT].X - _hitPointWidth / Plot._scale )
                        result = false;
                    else
                    {
                        _points[_resizePointIndex] = new PointF( point.X,
                                                                 _points[_resizePointIndex].Y );
                        _points[(int)COORD.INTRIGHT] = new PointF( _points[(int)COORD.INTRIGHT].X - d,
                                                                   _points[(int)COORD.INTRIGHT].Y );
                        _points[(int)COORD.INTTOP] = new PointF( _points[(int)COORD.INTTOP].X,
                                                                 _points[(int)COORD.INTTOP].Y + d );
                        _points[(int)COORD.INTBOTTOM] = new PointF( _points[(int)COORD.INTBOTTOM].X,
                                                                    _points[(int)COORD.INTBOTTOM].Y - d );
                        result = true;
                    }
                    break;

                case (int)COORD.INTRIGHT:
                    d = point.X - _points[_resizePointIndex].X;
                    if ( outRadius - intRadius - d <= 1.0f / Plot._scale ||
                         point.X <= _points[(int)COORD.INTLEFT].X + _hitPointWidth / Plot._scale )
                        result = false;
                    else
                    {
                        _points[_resizePointIndex] = new PointF( point.X,
                                                                 _points[_resizePointIndex].Y );
                        _points[(int)COORD.INTLEFT] = new PointF( _points[(int)COORD.INTLEFT].X - d,
                                                                  _points[(int)COORD.INTLEFT].Y );
                        _points[(int)COORD.INTTOP] = new PointF( _points[(int)COORD.INTTOP].X,
                                                                 _points[(int)COORD.INTTOP].Y - d );
                        _points[(int)COORD.INTBOTTOM] = new PointF( _points[(int)COORD.INTBOTTOM].X,
                                                                    _points[(int)COORD.INTBOTTOM].Y + d );
                        result = true;
                    }
                    break;
            }

            if ( result )
            {
                if ( !Validation.Check( _points ) ||
                     !Validation.Check( 2.0f * this.InnerRadius ) ||
                     !Validation.Check( 2.0f * this.OuterRadius ) )
                {
                    _points = prevPoints;
                    result = false;
                    invalid = true;
                }
            }

            return result;
        }

        public override GraphicsPath GeneratePath()
        {
            PointF left = _points[(int)COORD.LEFT];
            RectangleF outRect = new RectangleF( new PointF( left.X, _points[(int)COORD.TOP].Y ),
                                                new SizeF( _points[(int)COORD.RIGHT].X - _points[(int)COORD.LEFT].X,
                                                            _points[(int)COORD.BOTTOM].Y - _points[(int)COORD.TOP].Y ) );
            GraphicsPath path = new GraphicsPath();
            path.AddEllipse( outRect );
            // The inner ellipse is added only when it has size. Under the path's default alternate
            // fill mode, the overlap is left unfilled, which draws the hole.
            if ( InnerRadius != 0.0f )
            {
                PointF inLeft = _points[(int)COORD.INTLEFT];
                RectangleF inRect = new RectangleF( new PointF( inLeft.X, _points[(int)COORD.INTTOP].Y ),
						                new SizeF( _points[(int)COORD.INTRIGHT].X - _points[(int)COORD.INTLEFT].X,
						                           _points[(int)COORD.INTBOTTOM].Y - _points[(int)COORD.INTTOP].Y ) );
                path.AddEllipse( inRect );                            
            }
            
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
                    center = new PointF( top.X,
                                         _points[(int)COORD.LEFT].Y );
                }
                return center;
            }
        }

        public float InnerRadius
        {
            get
            {
                float innerRadius = 0;
                if ( _points != null )
                {
                    PointF inRight = _points[(int)COORD.INTRIGHT];
                    innerRadius = Math.Abs( ( inRight.X - _points[(int)COORD.INTLEFT].X ) / 2.0f );
                }
                return innerRadius;
            }
        }

        public float OuterRadius
        {
            get
            {
                float outerRadius = 0;
                if ( _points != null )
                {
                    PointF right = _points[(int)COORD.RIGHT];
                    outerRadius = Math.Abs( ( right.X - _points[(int)COORD.LEFT].X ) / 2.0f );
                }
                return outerRadius;
            }
        }
    }

    /// <summary>
    /// Rectangle corners run in order LEFTBOTTOM, RIGHTBOTTOM, RIGHTTOP, LEFTTOP, which also makes
    /// the polygon outline in GeneratePath. The LEFTBOTTOM corner is placed at the smaller Y, the
    /// centre minus half the height, so "bottom" holds the smaller Y.
    /// </summary>
    public class CuboidModel : Model2D
    {
        public enum COORD
        {
            LEFTBOTTOM = 0, RIGHTBOTTOM = 1, RIGHTTOP = 2, LEFTTOP = 3
        }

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

            // With center (10, 20), width 4 and height 6, the corners come out as (8,17), (12,17),
            // (12,23) and (8,23).
            PointF pt0 = new PointF( center.X - width / 2.0f, center.Y - height / 2.0f );
            PointF pt1 = new PointF( pt0.X + width, pt0.Y );
            PointF pt2 = new PointF( pt0.X + width, pt0.Y + height );
            PointF pt3 = new PointF( pt0.X, pt0.Y + height );
            _points = new List<PointF>() { pt0, pt1, pt2, pt3 };
        }

        public bool UpdateModel( bool isValid, bool isAdditive, PointF center, float width, float height )
        {
            bool result = true;
            bool prevValid = _isValid;
            bool prevAdditive = _isAdditive;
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
        /// Moves the grabbed corner freely and drags its two neighbours along one axis each, so the
        /// shape stays axis-aligned. The diagonal corner never moves.
        /// </summary>
        public override bool Resize( PointF point, ref bool invalid )
        {
            if ( _resizePointIndex < 0 || _resizePointIndex >= _points.Count )
                return false;

            bool result = false;
            List<PointF> prevPoints = new List<PointF>(_points);
            // Minimum side length is one border width in screen pixels, converted to model units,
            // so a drag cannot shrink a side to zero or cross the opposite side.
            float d = _borderWidth / Plot._scale;
            switch ( _resizePointIndex )
            {
                case (int)COORD.LEFTBOTTOM:
                    // LEFTBOTTOM must stay below LEFTTOP in Y and left of RIGHTBOTTOM in X, each
                    // by at least d.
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

        public override GraphicsPath GeneratePath()
        {
            GraphicsPath path = new GraphicsPath();
            path.AddPolygon( _points.ToArray() );
            return path;
        }

        public PointF Center
        {
            get
            {
                PointF center = PointF.Empty;
                if ( _points != null )
                {
                    // Indices 0, 1 and 3 map to LEFTBOTTOM, RIGHTBOTTOM and LEFTTOP, so these give
                    // the X span and the Y span.
                    PointF pt = _points[1];
                    center = new PointF( ( pt.X + _points[0].X ) / 2.0f, ( _points[3].Y + _points[0].Y ) / 2.0f );
                }
                return center;
            }
        }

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

    /// <summary>
    /// Triangle given by three free vertices. Unlike the other shapes, its handles have no ordering
    /// or minimum size rule; acceptance rests entirely on Validation.
    /// </summary>
    class PrismModel : Model2D
    {
        public PrismModel()
        {
            _points = new List<PointF>();
        }

        public PrismModel( int ID, bool isValid, bool isAdditive,
                                PointF p1, PointF p2, PointF p3 )
        {
            _ID = ID;
            _isValid = isValid;
            _isAdditive = isAdditive;

            _points = new List<PointF>() { p1, p2, p3 };
        }

        public bool UpdateModel( bool isValid, bool isAdditive, PointF p1, PointF p2, PointF p3 )
        {
            bool result = true;
            bool prevValid = _isValid;
            bool prevAdditive = _isAdditive;
            List<PointF> prevPoints = new List<PointF>(_points);
            _isValid = isValid;
            _isAdditive = isAdditive;

            _points = new List<PointF>() { p1, p2, p3 };

            // Checks both the vertices and the untransformed bounding box, so a degenerate or
            // oversized triangle is rolled back as a whole.
            if ( !Validation.Check( _points ) ||
                 !Validation.Check( this.GetNonTransformedBounds() ) )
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
            bool result = true;
            List<PointF> prevPoints = new List<PointF>(_points);
            if ( _resizePointIndex < 0 || _resizePointIndex >= _points.Count )
            {
                result = false;
            }
            else
            {
                // Only the grabbed vertex moves; the other two stay where they are.
                _points[_resizePointIndex] = point;

                // result is always true at this point, so validation runs on every accepted drag.
                if ( result )
                {
                    if ( !Validation.Check( _points ) ||
                         !Validation.Check( this.GetNonTransformedBounds() ) )
                    {
                        _points = prevPoints;
                        result = false;
                        invalid = true;
                    }
                }
            }

            return result;
        }

        public override GraphicsPath GeneratePath()
        {
            GraphicsPath path = new GraphicsPath();
            path.AddPolygon( _points.ToArray() );
            return path;
        }

        public PointF Point1
        {
            get
            {
                PointF pt = PointF.Empty;
                if ( _points != null )
                {
                    pt = _points[0];
                }
                return pt;
            }
        }

        public PointF Point2
        {
            get
            {
                PointF pt = PointF.Empty;
                if ( _points != null )
                {
                    pt = _points[1];
                }
                return pt;
            }
        }

        public PointF Point3
        {
            get
            {
                PointF pt = PointF.Empty;
                if ( _points != null )
                {
                    pt = _points[2];
                }
                return pt;
            }
        }        
    }
}
