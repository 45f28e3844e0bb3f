/*
 * Models a ring, or a solid disc when the inner radius is 0, as eight points in the inherited
 * _points list. The first four are the top, right, bottom and left extremes of an outer circle,
 * and the next four are the same extremes of an inner circle with the same center. The constructor
 * and UpdateModel clamp the two radii and then build the points. Resize moves the extreme picked
 * by _resizePointIndex and shifts the other three of that circle by the same amount, so the circle
 * grows or shrinks about a fixed center. Both snapshot the points and restore them when
 * Validation.Check fails, and GeneratePath draws ellipses from the extremes' bounding boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Inertia2DRenderControl
{
    public class HollowCylinderModel : Model2D
    {
        /// <summary>
        /// Indexes into _points: 0 to 3 are outer, 4 to 7 inner. TOP has the smaller Y, since it is
        /// built at center.Y minus the radius.
        /// </summary>
        enum COORD
        {
            TOP = 0, RIGHT = 1, BOTTOM = 2, LEFT = 3,
            INTTOP = 4, INTRIGHT = 5, INTBOTTOM = 6, INTLEFT = 7 
        }

        /// <summary>
        /// Starts with an empty point list, which UpdateModel replaces.
        /// </summary>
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
            // Negative radii become 0, and an inner radius not below the outer one becomes 0, so
            // the inner circle is dropped rather than the outer one shrunk. Inner 5 with outer 3
            // gives inner 0; inner 3 with outer -2 gives outer 0 and then inner 0.
            if ( intRadius < 0 )
            {
                intRadius = 0.0f;
            }
            if ( outRadius < 0 )
            {
                outRadius = 0.0f;
            }
            if ( intRadius >= outRadius )
            {
                intRadius = 0.0f;
            }
 
            // For center (0, 0) with inner radius 4 and outer radius 10, the outer extremes are
            // (0, -10), (10, 0), (0, 10), (-10, 0) and the inner ones (0, -4), (4, 0), (0, 4),
            // (-4, 0). With inner radius 0, all four inner points sit on the center.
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

        /// <summary>
        /// Builds the points as the constructor does, but on a live model. The flags and points are
        /// replaced together, and all are restored with false returned when the points or doubled
        /// radii fail Validation.Check. The clamped radii, not the ones passed in, are what get
        /// checked.
        /// </summary>
        public bool UpdateModel( bool isValid, bool isAdditive, PointF center, float intRadius, float outRadius )
        {
            bool result = true;
            bool prevValid = _isValid;
            bool prevAdditive = _isAdditive;
            // Copied because the failure branch restores the list as it was before this call.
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
        /// Resizes one circle by dragging the extreme at _resizePointIndex; only the coordinate of
        /// point along that extreme's axis counts. A drag that would leave the ring no thicker than
        /// 1 / Plot._scale is refused and changes nothing, as is an inner drag that brings the
        /// extreme within _hitPointWidth / Plot._scale of its opposite. A kept drag that then fails
        /// validation is undone and sets invalid to true; invalid is never set to false here.
        /// </summary>
        public override bool Resize( PointF point, ref bool invalid )
        {
            if ( _resizePointIndex < 0 || _resizePointIndex >= _points.Count )
                return false;

            bool result = false;
            float d = 0;
            PointF inRight = _points[(int)COORD.INTRIGHT];
            // Current radii are half the horizontal spans. They are read before any point moves,
            // so every case compares against the shape as it was.
            float intRadius = ( inRight.X - _points[(int)COORD.INTLEFT].X ) / 2.0f;
            PointF right = _points[(int)COORD.RIGHT];
            float outRadius = ( right.X - _points[(int)COORD.LEFT].X ) / 2.0f;
            List<PointF> prevPoints = new List<PointF>(_points);
            // In each case d is how far the dragged extreme moves along its axis. The other three
            // extremes of that circle move by d toward or away from the center, so the center
            // stays put and the radius changes by d.
            switch ( _resizePointIndex )
            {
                // A positive d (toward larger Y) shrinks the outer radius to outRadius - d. With
                // radii 10 and 4 at scale 1, moving TOP from (0, -10) to (0, -7) gives d 3; 7 > 5,
                // so it is kept and RIGHT, LEFT, BOTTOM become (7, 0), (-7, 0), (0, 7). Moving to
                // (0, -4) gives d 6 and 4 <= 5, so it is refused.
                case (int)COORD.TOP:
                    d = point.Y - _points[_resizePointIndex].Y;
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

                // Here a positive d moves BOTTOM outward, so the new outer radius is outRadius + d
                // and TOP moves up by the same d.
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

                // Mirror of TOP on the X axis: a positive d moves LEFT inward, giving outer radius
                // outRadius - d.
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

                // Mirror of BOTTOM on the X axis: the new outer radius is outRadius + d.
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

                // The new inner radius is intRadius - d. The first test refuses it when the outer
                // radius would exceed it by no more than 1 / Plot._scale; the second refuses
                // INTTOP coming within _hitPointWidth / Plot._scale of INTBOTTOM. With radii 10
                // and 4, moving INTTOP from (0, -4) to (0, -6) gives d -2 and a gap of 4, so it is
                // kept and the inner extremes become (0, -6), (6, 0), (0, 6), (-6, 0).
                case (int)COORD.INTTOP:
                    d = point.Y - _points[_resizePointIndex].Y;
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

                // The new inner radius is intRadius + d, and INTBOTTOM may not come within
                // _hitPointWidth / Plot._scale of INTTOP.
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

                // X-axis counterpart of INTTOP: the new inner radius is intRadius - d, and INTLEFT
                // must keep clear of INTRIGHT.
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

                // X-axis counterpart of INTBOTTOM: the new inner radius is intRadius + d, and
                // INTRIGHT must keep clear of INTLEFT.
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

            // Only a kept drag is validated, against the points and against doubled radii read
            // back from the moved points.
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

        /// <summary>
        /// Adds the outer ellipse bounded by the four outer extremes, then the inner one when there
        /// is an inner radius. With GraphicsPath's default alternate fill mode, filling the path
        /// leaves the inner ellipse empty.
        /// </summary>
        public override GraphicsPath GeneratePath()
        {
            PointF left = _points[(int)COORD.LEFT];
            RectangleF outRect = new RectangleF( new PointF( left.X, _points[(int)COORD.TOP].Y ),
                                                new SizeF( _points[(int)COORD.RIGHT].X - _points[(int)COORD.LEFT].X,
                                                            _points[(int)COORD.BOTTOM].Y - _points[(int)COORD.TOP].Y ) );
            GraphicsPath path = new GraphicsPath();
            path.AddEllipse( outRect );
            // With inner radius 0, all inner points sit on the center and their box has zero
            // width, so no inner ellipse is added.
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

        /// <summary>
        /// X comes from the top extreme and Y from the left one, both of which the builders and
        /// Resize keep on the center. The result is PointF.Empty when there is no list.
        /// </summary>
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

        /// <summary>
        /// Half the absolute X span between the inner left and right extremes, or 0 when there is
        /// no list.
        /// </summary>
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

        /// <summary>
        /// Half the absolute X span between the outer left and right extremes, or 0 when there is
        /// no list.
        /// </summary>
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
}
