/*
 * Names the render events that RenderEventHandler passes; the three later names alias the first
 * three values.
 */
namespace Sellaro.MotionAnalyzer.InertiaCalculator.Inertia2DRenderControl
{
    public enum RENDEREVENTS
    {
        CHANGE_SELECTED_MODEL,
        RESIZE_MODEL,
        RELOCATE_MODEL,
        MODEL_SINGLE_CLICK = CHANGE_SELECTED_MODEL,
        MODEL_SIZED = RESIZE_MODEL,
        MODEL_MOVED = RELOCATE_MODEL
    }
}
