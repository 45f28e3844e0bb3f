/*
 * Names three scale modes; AUTO, MANUAL and INPUT_IMAGE alias the first three.
 */
namespace Sellaro.MotionAnalyzer.InertiaCalculator.Inertia2DRenderControl
{
    public enum SCALE_TYPE
    {
        AUTO_SCALE,
        MANUAL_SCALE,
        INPUT_SCALE,
        AUTO = AUTO_SCALE,
        MANUAL = MANUAL_SCALE,
        INPUT_IMAGE = INPUT_SCALE
    }
}
