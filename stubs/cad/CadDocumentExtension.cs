// Stands in for the CAD program's (SolidWorks, not available here) document extension object:
// the mass properties of a stand-in part file.
using System;

namespace CadStandIn
{
    /// <summary>
    /// Mass properties of one document, as read from its part file.
    /// </summary>
    public class CadDocumentExtension
    {
        #region Members

        private double[] _massProperties;
        private double[] _principalMoments;
        private double[][] _principalAxes;

        #endregion

        #region Constructor

        public CadDocumentExtension(double[] massProperties, double[] principalMoments, double[][] principalAxes)
        {
            _massProperties = massProperties;
            _principalMoments = principalMoments;
            _principalAxes = principalAxes;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Centre of mass x, y, z (m), volume (m³), surface area (m²), mass (kg), then any further
        /// numbers the file gives. The accuracy is ignored; status is set to 0 (success).
        /// </summary>
        public double[] Getmassproperties(int accuracy, ref int status)
        {
            status = 0;
            return (double[])_massProperties.Clone();
        }

        public CadMassProperty CreateMassProperty()
        {
            return new CadMassProperty(_principalMoments, _principalAxes);
        }

        #endregion
    }
}
