using System;

namespace Sellaro.MotionAnalyzer.Parameters
{
    /// <summary>
    /// This class is used as a utility class for converting
    /// one numeric values into another
    /// </summary>
    [Serializable]
    public class UnitConverter
    {

        /// <summary>
        /// 
        /// </summary>
        public UnitConverter()
        {
        }

        ///<summary>
        ///converts one value to another
        ///returns the converted value
        ///</summary>
        ///<param name="dValue">the original value</param>
        ///<param name="iEntityID">the parameter owner widget id</param>
        ///<param name="iFromUnitID">the unit id of the original value</param>
        ///<param name="iToUnitID">the unit id of the target value</param>
        ///<returns>the converted value</returns>
        public double ConvertUnit(double dValue, int iEntityID, int iFromUnitID, int iToUnitID)
        {
            // The result is value · factor(to) / factor(from). For example, 3 from factor 1 to
            // factor 100 gives 300. An unknown unit has factor 0, which makes the result 0.
            double conversionTo = GetConversionFactor(iEntityID, iToUnitID);
            double conversionFrom = GetConversionFactor(iEntityID, iFromUnitID);
            if (conversionFrom == 0) return 0;
            double ratio = conversionTo / conversionFrom;
            return dValue * ratio;
        }

        ///<summary>
        ///converts one value to the default unit of a unit system
        ///returns the converted value
        ///</summary>
        ///<param name="dValue">the original value</param>
        ///<param name="iEntityID">the parameter owner widget id</param>
        ///<param name="iFromUnitID">the unit id of the original value</param>
        ///<param name="iUnitSystem">the unit system of the target value</param>
        ///<returns>the converted value</returns>
        public double ConvertToDefault(double dValue, int iEntityID, int iFromUnitID, int iUnitSystem)
        {
            // If the system has no default unit, the ID is -1, its factor is 0, and the result is
            // 0.
            int defaultUnitID = UnitData.GetEntity(iEntityID).GetDefaultUnitID(iUnitSystem);

            return ConvertUnit(dValue, iEntityID, iFromUnitID, defaultUnitID);
        }

        ///<summary>
        ///converts one value from the default unit of a unit system to another unit
        ///returns the converted value
        ///</summary>
        ///<param name="dValue">the original value</param>
        ///<param name="iEntityID">the parameter owner widget id</param>
        ///<param name="iToUnitID">the unit id of the target value</param>
        ///<param name="iUnitSystem">the unit system of the original value</param>
        ///<returns>the converted value</returns>
        public double ConvertFromDefault(double dValue, int iEntityID, int iToUnitID, int iUnitSystem)
        {
            int defaultUnitID = UnitData.GetEntity(iEntityID).GetDefaultUnitID(iUnitSystem);

            return ConvertUnit(dValue, iEntityID, defaultUnitID, iToUnitID);
        }


        /// <summary>
        /// gets the conversion factor for a given entity and unit
        /// </summary>
        /// <param name="iEntityID"></param>
        /// <param name="iUnitID"></param>
        /// <returns></returns>
        public double GetConversionFactor(int iEntityID, int iUnitID)
        {
            // An unknown unit gives 0 rather than throwing; an unknown entity still throws,
            // because GetEntity returns null.
            double dValue = 0;
            if (UnitData.GetEntity(iEntityID).GetUnit(iUnitID) != null)
            {
                dValue = UnitData.GetEntity(iEntityID).GetUnit(iUnitID).Conversion;
            }
            return dValue;
        }

    }
}
