/*
 * Lists the points and dimensions that can be traced for each shape: cuboid, prism, solid cylinder
 * and hollow cylinder, with NONE first for no trace point.
 */
namespace Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData
{
    public enum TRACEPOINT
    {
        NONE,

        CUBOID_CENTER,
        CUBOID_TOPRIGHT,
        CUBOID_BOTTOMLEFT,
        CUBOID_WIDTH,
        CUBOID_HEIGHT,

        PRISM_POINT1,
        PRISM_POINT2,
        PRISM_POINT3,

        SOLIDCYLINDER_CENTER,
        SOLIDCYLINDER_DIAMETER,

        HOLLOWCYLINDER_CENTER,
        HOLLOWCYLINDER_INNERDIA,
        HOLLOWCYLINDER_OUTERIDA,

        // Other spellings the property views use for the points above.
        None = NONE,
        /// <summary>
        /// Each alias shares its target's value, so the two compare equal, and ToString on such a
        /// value may return either name.
        /// </summary>
        TRACE_NONE = NONE,
        CENTERPOINT = CUBOID_CENTER,
        RADIUS = CUBOID_TOPRIGHT,
        ANGLE = CUBOID_BOTTOMLEFT,
        WIDTH = CUBOID_HEIGHT,
        TRACE_P1 = PRISM_POINT1,
        TRACE_P2 = PRISM_POINT2,
        TRACE_P3 = PRISM_POINT3,
        CENTER_OF_GRAVITY = SOLIDCYLINDER_CENTER,
        DIAMETER = SOLIDCYLINDER_DIAMETER,
        CG = HOLLOWCYLINDER_CENTER,
        INTERNAL_DIA = HOLLOWCYLINDER_INNERDIA
    }
}
