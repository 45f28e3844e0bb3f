// Stands in for the CAD program's (SolidWorks, not available here) mass property object:
// the principal moments and axes of a stand-in part file.
using System;

namespace CadStandIn
{
    /// <summary>
    /// Principal moments and axes of inertia of one document (the member names keep the CAD
    /// program's "Principle" spelling the callers use).
    /// </summary>
    public class CadMassProperty
    {
        #region Members

        private double[] _principalMoments;
        private double[][] _principalAxes;

        #endregion

        #region Constructor

        public CadMassProperty(double[] principalMoments, double[][] principalAxes)
        {
            _principalMoments = principalMoments;
            _principalAxes = principalAxes;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Px, Py, Pz in kg·m².
        /// </summary>
        public double[] PrincipleMomentsOfInertia()
        {
            return (double[])_principalMoments.Clone();
        }

        /// <summary>
        /// Direction cosines of principal axis 0, 1 or 2.
        /// </summary>
        public double[] PrincipleAxesOfInertia(int axis)
        {
            return (double[])_principalAxes[axis].Clone();
        }

        #endregion
    }
}
