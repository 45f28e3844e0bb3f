namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    /// <summary>
    /// Rotation commands of the drawing setup: reset, set the CG at bottom dead centre, rotate by
    /// an angle, and start or stop the rotation animation.
    /// </summary>
    public enum ROTATE_EVENTS
    {
        RESET,
        BDC,
        ROTATE,
        START_ROTATE_ANIMATE,
        STOP_ROTATE_ANIMATE
    }
}
