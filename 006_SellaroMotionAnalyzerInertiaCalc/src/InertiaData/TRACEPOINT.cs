namespace Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData
{
    /// <summary>
    /// Identifies which point or dimension of a shape is being traced; the member names are grouped
    /// by shape.
    /// </summary>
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
        HOLLOWCYLINDER_OUTERIDA
        
    }
}
