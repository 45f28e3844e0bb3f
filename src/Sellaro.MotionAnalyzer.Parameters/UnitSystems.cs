using System;

namespace Sellaro.MotionAnalyzer.Parameters
{
    /// <summary>
    /// SI units, named for the unit system whose default unit GetDefaultUnitID returns.
    /// </summary>
    public enum SI_UNIT
    {
        METER = UnitConst.SI_SYSTEM,
        KILOGRAM = UnitConst.SI_SYSTEM,
        KILOGRAM_PER_CUBIC_METER = UnitConst.SI_SYSTEM,
        KG_METER_SQUARED = UnitConst.SI_SYSTEM
    }

    /// <summary>
    /// Constants of the parent program: its SI unit system and pi.
    /// </summary>
    public static class MA
    {
        public const int SI = UnitConst.SI_SYSTEM;
        public const double M_PI = Math.PI;
    }

    /// <summary>
    /// The inertia calculator's view of units: the user's default unit.
    /// </summary>
    public enum TYPE
    {
        INERTIA = UnitConst.USER_DEFAULT
    }

    /// <summary>
    /// Inch-pound-second units: the imperial system.
    /// </summary>
    public enum UnitSystem
    {
        IPS_MASS = UnitConst.IMPERIAL_SYSTEM
    }

    /// <summary>
    /// Unit system of values exchanged with the parent program.
    /// </summary>
    public class DataTransferObject
    {
        /// <summary>
        /// Millimetre-kilogram-second units: the metric system.
        /// </summary>
        public enum UNIT_SYSTEM_ENUM
        {
            MMKS_Inch = UnitConst.METRIC_SYSTEM
        }
    }
}
