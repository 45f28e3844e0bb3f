using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Inertia2DRenderControl
{
    /// <summary>
    /// Utility class for the Graphing model
    /// </summary>
    public class Plot
    {
        #region Declarations
        /// <summary>
        /// Common scaling factor
        /// </summary>
        public static float _scale = 1.0f;
        /// <summary>
        /// Rotation angle
        /// </summary>
        public static float _rotationAngle = 0.0f;
        /// <summary>
        /// Plot Origin
        /// </summary>
        public static PointF _origin = PointF.Empty;

        /// <summary>
        /// Scale Type (enum)
        /// </summary>
        public static SCALE_TYPE _scaleType = SCALE_TYPE.AUTO_SCALE;	
        #endregion

        /// <summary>
        /// Private constructor
        /// </summary>
        private Plot()
        {
        }
		/// <summary>
		/// Get the transformed Matrix
		/// </summary>
		/// <returns>transformed Matrix</returns>
        public static Matrix GetTransformationMatrix()
        {
            // Initialize a transformation matrix
            Matrix _matrix = new Matrix();

            //1. Translate the plane's origin
            _matrix.Translate(_origin.X, _origin.Y);

            //2. Reflect the y-axis
            _matrix.Scale(1, -1);

            //3. Scale the plane
            _matrix.Scale(_scale, _scale);

            //4. Rotate the model
            _matrix.Rotate(_rotationAngle);

            // Matrix calls prepend by default, so a model point is rotated first, then scaled,
            // then y-flipped, then shifted by the origin. For example, with origin (100, 200),
            // scale 2 and angle 0, the point (10, 5) maps to (120, 190). The step order here must
            // match TransformGraphics.
            return _matrix;
        }

        /// <summary>
        /// Get the transformed matrix
		/// </summary>
        /// <returns>Non Scaled transformation matrix</returns>
        public static Matrix GetNonScaledTransformationMatrix()
        {
            // Initialize a transformation matrix
            Matrix _matrix = new Matrix();

            //1. Translate the plane's origin
            _matrix.Translate(_origin.X, _origin.Y);

            //2. Reflect the y-axis
            _matrix.Scale(1, -1);

            //3. Rotate the model
            _matrix.Rotate(_rotationAngle);

            // This is the same chain without the scale step, so model lengths map one to one in
            // pixels while the flip and rotation are kept.
            return _matrix;
        }

        /// <summary>
        /// Get a transformed point
		/// </summary>
		/// <param name="point">Untransformed point</param>
		/// <returns>Transformed point</returns>
        public static PointF GetTransformedPointF(PointF point)
        {
            // A new matrix is built on every call, so the result always reflects the current
            // static origin, scale and angle.
            Matrix _matrix = GetTransformationMatrix();
            PointF[] _transPoint = { point };
            _matrix.TransformPoints(_transPoint);
            return _transPoint[0];
        }

        /// <summary>
        /// Transform the supplied graphics handle with the common transformation matrix
        /// </summary>
        /// <param name="g">Graphics handle</param>
        public static void TransformGraphics(Graphics g)
        {
            //Translate to origin
            g.TranslateTransform(_origin.X, _origin.Y);
            //Reflect about y-axis
            g.ScaleTransform(1, -1);
            //Scale and rotate the plane
            g.ScaleTransform(_scale, _scale);
            // These Graphics transforms also prepend, giving the same mapping as
            // GetTransformationMatrix. Both must change together, or drawn shapes and hit tests
            // will disagree.
            g.RotateTransform(_rotationAngle);
        }
    }
}
