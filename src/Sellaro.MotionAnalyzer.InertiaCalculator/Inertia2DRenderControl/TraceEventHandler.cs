/*
 * Callback signature for trace notifications; it passes no point or model.
 */
namespace Sellaro.MotionAnalyzer.InertiaCalculator.Inertia2DRenderControl
{
    public delegate void TraceEventHandler();
}
