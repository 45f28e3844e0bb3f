namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    /// <summary>
    /// How the drawing scale is chosen in the drawing setup: automatically, typed by the user,
    /// from a traced input image, or not at all.
    /// </summary>
    public enum SCALETYPE
    {
        AUTO_SCALE,
        MANUAL_SCALE,
        INPUT_SCALE,
        NO_SCALE
    }
}
