/*
 * Holds a prism model's three points. The constructor that takes values always passes the PRISM
 * kind, ID and flags on to ModelData.
 */
using System.Drawing;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Inertia2DRenderControl
{
    public class PrismData : ModelData
    {
        #region Data Member Section

        /// <summary>
        /// Each point starts as PointF.Empty, at (0,0), until the constructor or a property sets
        /// it.
        /// </summary>
        PointF _point1 = PointF.Empty;
        PointF _point2 = PointF.Empty;
        PointF _point3 = PointF.Empty;
        #endregion

        #region Constructor Section

        /// <summary>
        /// Leaves all three points at PointF.Empty and runs ModelData's parameterless constructor.
        /// </summary>
        public PrismData()
        {
        }
        /// <summary>
        /// Always records the kind as PRISM; no caller can pass a different one.
        /// </summary>
        public PrismData(int ID, bool isSelected, bool isValid, PointF point1, PointF point2, PointF point3)
            : base(MODELTYPE.PRISM, ID, isSelected, isValid)
        {
            _point1 = point1;
            _point2 = point2;
            _point3 = point3;
        }

        #endregion

        #region Property Section

        /// <summary>
        /// The setters store each point as given, with no check on order or on whether points
        /// coincide.
        /// </summary>
        public PointF Point1
        {
            get { return _point1; }
            set { _point1 = value; }
        }
        public PointF Point2
        {
            get { return _point2; }
            set { _point2 = value; }
        }
        public PointF Point3
        {
            get { return _point3; }
            set { _point3 = value; }
        }

        #endregion
    }
}
