using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Inertia2DRenderControl
{
    /// <summary>
    /// Utility Class for Validation
    /// </summary>
    class Validation
    {
        /// <summary>
		/// Check whether the point is valid
        /// </summary>
        /// <param name="point">Object point</param>
        /// <returns>Valid or Invalid</returns>
        public static bool Check(Point point)
        {
            bool _success = true;
            if (point.X > int.MaxValue || point.Y > int.MaxValue ||
                point.X < int.MinValue || point.Y < int.MinValue)
            {
                _success = false;
            }
            return _success;
        }
        
		/// <summary>
		/// Check whether the point is valid
		/// </summary>
		/// <param name="point">Object point</param>
		/// <returns>Valid or Invalid</returns>
        public static bool Check(PointF point)
        {
            bool _success = true;
            // Positive or negative infinity in either coordinate makes the point fail. NaN passes.
            if (point.X > float.MaxValue || point.Y > float.MaxValue ||
                point.X < float.MinValue || point.Y < float.MinValue)
            {
                _success = false;
            }
            return _success;
        }
        
		/// <summary>
		/// Check whether the Rectangle is valid
		/// </summary>
		/// <param name="rect">Rectangle</param>
		/// <returns>Valid or Invalid</returns>
        public static bool Check(Rectangle rect)
        {
            bool _success = true;
            if (rect.X > int.MaxValue || rect.Y > int.MaxValue ||
                rect.X < int.MinValue || rect.Y < int.MinValue ||
                rect.Width > int.MaxValue || rect.Height > int.MaxValue ||
                rect.Width < int.MinValue || rect.Height < int.MinValue)
            {
                _success = false;
            }
            return _success;
        }
        
		/// <summary>
		/// Check whether the Rectangle is valid
		/// </summary>
		/// <param name="rect">Rectangle</param>
		/// <returns>Valid or Invalid</returns>
        public static bool Check(RectangleF rect)
        {
            bool _success = true;
            if (rect.X > float.MaxValue || rect.Y > float.MaxValue ||
                rect.X < float.MinValue || rect.Y < float.MinValue ||
                rect.Width > float.MaxValue || rect.Height > float.MaxValue ||
                rect.Width < float.MinValue || rect.Height < float.MinValue)
            {
                _success = false;
            }
            return _success;
        }
        
		/// <summary>
		/// Check whether the list of points is valid
		/// </summary>
		/// <param name="points">List of points</param>
		/// <returns>Valid or Invalid</returns>
        public static bool Check(List<PointF> points)
        {
            bool _success = true;
            // This stops at the first failing point. An empty list returns true.
            foreach (PointF p in points)
            {
                _success = Check(p);
                if (!_success)
                {
                    break;
                }
            }
            return _success;
        }
        
		/// <summary>
		/// Check whether the array of points is valid
		/// </summary>
		/// <param name="points">Arrary of points</param>
		/// <returns>Valid or Invalid</returns>
        public static bool Check(PointF[] points)
        {
            bool _success = true;
            // This stops at the first failing point. An empty array returns true.
            foreach (PointF p in points)
            {
                _success = Check(p);
                if (!_success)
                {
                    break;
                }
            }
            return _success;
        }

        /// <summary>
		/// Check for the valid size
        /// </summary>
        /// <param name="size">Object size</param>
        /// <returns>Valid or Invalid</returns>
        public static bool Check(SizeF size)
        {
            bool _success = true;
            if (size.Width > float.MaxValue || size.Height > float.MaxValue ||
                size.Width < float.MinValue || size.Height < float.MinValue)
            {
                _success = false;
            }
            return _success;
        }
        
		/// <summary>
		/// Check for the valid size
		/// </summary>
		/// <param name="size">Object size</param>
		/// <returns>Valid or Invalid</returns>
        public static bool Check(Size size)
        {
            bool _success = true;
            if (size.Width > int.MaxValue || size.Height > int.MaxValue ||
                size.Width < int.MinValue || size.Height < int.MinValue)
            {
                _success = false;
            }
            return _success;
        }
        
		/// <summary>
		/// Check for the valid value
		/// </summary>
		/// <param name="value">Object value</param>
		/// <returns>Valid or Invalid</returns>
        public static bool Check(float value)
        {
            bool _success = true;
            // An infinite value fails this test. NaN compares false both ways, so it passes.
            if (value > float.MaxValue ||
                value < float.MinValue)
            {
                _success = false;
            }
            return _success;
        }
    }
}
