/*
 * Callback signature for scale notifications; it takes and returns nothing.
 */
namespace Sellaro.MotionAnalyzer.InertiaCalculator.Inertia2DRenderControl
{
    public delegate void RenderScaleEventHandler();
}
