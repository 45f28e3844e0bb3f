/*
 * Callback signature for rotate notifications; it takes and returns nothing.
 */
namespace Sellaro.MotionAnalyzer.InertiaCalculator.Inertia2DRenderControl
{
    public delegate void RenderRotateEventHandler();
}
