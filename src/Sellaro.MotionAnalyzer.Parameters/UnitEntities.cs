namespace Sellaro.MotionAnalyzer.Parameters
{
    /// <summary>
    /// Entity ids under the names the hollow cylinder uses; a count has no entity.
    /// </summary>
    public static class UNIT_ENTITY
    {
        public const int LENGTH = UnitConst.LINEAR_DISTANCE;
        public const int LINEAR = UnitConst.LINEAR_DISTANCE;
        public const int MASS = UnitConst.MASS;
        public const int DENSITY = UnitConst.DENSITY;
        public const int INERTIA = UnitConst.INERTIA;
        public const int COUNT = UnitConst.NO_UNIT;
    }

    /// <summary>
    /// Entity ids of the value boxes of the solid cylinder view.
    /// </summary>
    public enum MEASURE
    {
        MEASURE_LENGTH = UnitConst.LINEAR_DISTANCE,
        DIAMETER = UnitConst.DIAMETER,
        MEASURE_DENSITY = UnitConst.DENSITY,
        MEASURE_MOMENT_OF_INERTIA_BASIC = UnitConst.INERTIA
    }
}
