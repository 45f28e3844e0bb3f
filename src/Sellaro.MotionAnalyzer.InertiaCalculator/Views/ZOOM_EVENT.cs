namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    /// <summary>
    /// Zoom commands of the drawing setup.
    /// </summary>
    public enum ZOOM_EVENT
    {
        ZOOM_IN,
        ZOOM_OUT,
        SET_BEST_FIT,
        RESET_BEST_FIT
    }
}
