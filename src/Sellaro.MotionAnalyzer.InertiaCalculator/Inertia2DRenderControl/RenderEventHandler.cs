/*
 * Callback signature that receives a render event kind and the model it concerns.
 */
namespace Sellaro.MotionAnalyzer.InertiaCalculator.Inertia2DRenderControl
{
    public delegate void RenderEventHandler(RENDEREVENTS eventID, ModelData model);
}
