/*
 * Models a three-point polygon whose vertices sit in the inherited _points list in the order p1,
 * p2, p3. UpdateModel swaps in all three vertices and both flags at once, while Resize moves only
 * the vertex at _resizePointIndex. Each takes a snapshot first and restores it when
 * Validation.Check rejects the new points or the bounds from GetNonTransformedBounds. GeneratePath
 * and the Point1 to Point3 getters read the same list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Inertia2DRenderControl
{
    class PrismModel : Model2D
    {
        /// <summary>
        /// Leaves the list empty; the Point getters index straight into it, so they need
        /// UpdateModel to have set three points first.
        /// </summary>
        public PrismModel()
        {
            _points = new List<PointF>();
        }

        /// <summary>
        /// Points are stored as given, with no Validation.Check, unlike UpdateModel and Resize.
        /// </summary>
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
            // Snapshot taken before anything changes, so a rejected update leaves the flags and
            // vertices as they were.
            List<PointF> prevPoints = new List<PointF>(_points);
            _isValid = isValid;
            _isAdditive = isAdditive;

            _points = new List<PointF>() { p1, p2, p3 };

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
            // With the index outside 0..Count-1, nothing moves and invalid is left untouched.
            if ( _resizePointIndex < 0 || _resizePointIndex >= _points.Count )
            {
                result = false;
            }
            else
            {
                // The list is changed in place, which is why prevPoints had to be a copy rather
                // than the same list.
                _points[_resizePointIndex] = point;

                if ( result )
                {
                    if ( !Validation.Check( _points ) ||
                         !Validation.Check( this.GetNonTransformedBounds() ) )
                    {
                        _points = prevPoints;
                        result = false;
                        // Both failure paths return false; only this one sets invalid, so the
                        // caller can tell rejected geometry from an index that picks no vertex.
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
