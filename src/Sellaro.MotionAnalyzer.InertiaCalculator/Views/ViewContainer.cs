namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    /// <summary>
    /// The dock item that holds one view in its bar; the window keeps one per view slot.
    /// </summary>
    public class ViewContainer : DevComponents.DotNetBar.DockContainerItem
    {
    }
}
