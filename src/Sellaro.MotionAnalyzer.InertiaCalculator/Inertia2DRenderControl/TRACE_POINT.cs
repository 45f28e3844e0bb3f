/*
 * Names which model point or dimension is traced, grouped by shape: cuboid, prism, solid cylinder
 * and hollow cylinder.
 */
namespace Sellaro.MotionAnalyzer.InertiaCalculator.Inertia2DRenderControl
{
    public enum TRACE_POINT
    {
        /// <summary>
        /// NONE has value zero, so an unset field of this type holds it.
        /// </summary>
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
        HOLLOWCYLINDER_OUTERIDIA
    }
}
