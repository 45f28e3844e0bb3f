/*
 * Lists the shape kinds a model can take.
 */
namespace Sellaro.MotionAnalyzer.InertiaCalculator.Inertia2DRenderControl
{
    public enum MODELTYPE
    {
        SOLIDCYLINDER,
        HOLLOWCYLINDER,
        CUBOID,
        PRISM,
        /// <summary>
        /// Each alias shares its target's value, so the two compare equal.
        /// </summary>
        CYLINDER = SOLIDCYLINDER,
        HOLLOW_CYLINDER = HOLLOWCYLINDER,
    }
}
