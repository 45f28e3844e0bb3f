/*
 * Integer codes shared by the parameter classes: a data-source kind that UnitData's setup picks,
 * unit-system ids passed to UnitEntity.GetDefaultUnitID, entity ids that key UnitData's entity
 * dictionary, and reserved unit ids.
 */
namespace Sellaro.MotionAnalyzer.Parameters
{
    public class UnitConst
    {
        //TYPE OF LOCATING DATA

        public const int MS_ACCESS = 1000;
        public const int XML = 3000;
        public const int SQL_SERVER = 4000;

        /// <summary>
        /// For 1 to 3, GetDefaultUnitID returns the first unit flagged SIDefault, MetricDefault or
        /// ImperialDefault; USER_DEFAULT returns the entity's stored default, and CUSTOM_SYSTEM
        /// yields -1.
        /// </summary>
        public const int SI_SYSTEM = 1;
        public const int METRIC_SYSTEM = 2;
        public const int IMPERIAL_SYSTEM = 3;
        public const int CUSTOM_SYSTEM = 4;
        public const int USER_DEFAULT = 5;

        //Unit types in the database
        public const int LINEAR_DISTANCE = 0;
        /// <summary>
        /// Queries match entity ids against the UnitType column as two-digit text ("{0:00}", so
        /// MASS 7 becomes "07").
        /// </summary>
        public const int ANGULAR_DISTANCE = 1;
        public const int VELOCITY = 2;
        public const int ANGULARVELOCITY = 3;
        public const int ACCELERATION = 4;
        public const int ANGULARACCELERATION = 5;
        public const int TIME = 6;
        public const int MASS = 7;
        public const int FORCE = 8;
        public const int TORQUE = 9;
        public const int INERTIA = 10;
        public const int POWER = 11;
        public const int TEMPERATURE = 12;
        public const int TORQUE_CONSTANT = 13;
        public const int DAMPING_CONSTANT = 14;
        public const int THERMAL_RESISTANCE = 15;
        public const int RESISTANCE = 16;
        public const int INDUCTANCE = 17;
        public const int CURRENT = 18;
        public const int TEMPERATURE_COEFFICIENT = 19;
        public const int CAPACITANCE = 20;
        public const int VOLTAGE = 21;
        public const int DENSITY = 22;
        public const int ROLLOFF = 23;
        public const int MAGNET_TEMP_COEFFICIENT = 24;
        public const int LEAD = 25;
        public const int INCLINATION = 26;
        public const int DIAMETER = 27;
        public const int FORCECONSTANT = 28;
        public const int ENERGY = 29;
        public const int LIFE = 30;
        public const int ALTITUDE = 31;
        public const int LINEAR_DAMPING = 32;
        public const int CURRENCY = 33;
        public const int JERK = 34;
        public const int VOLUME = 35;
        public const int AREA = 36;
        public const int ANGULARJERK = 37;

        //Unit ID
        public const int NO_UNIT = 999;
        /// <summary>
        /// User-defined units count up from 100; DoesUnitNameExist skips ids of 100 and above, and
        /// RemoveAllUserUnits clears 100 through the highest id issued.
        /// </summary>
        public const int USER_UNIT_ID = 100;
    }


}
