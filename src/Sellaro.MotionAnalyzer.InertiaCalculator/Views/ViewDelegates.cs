using Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    /// <summary>
    /// Raised by a view for a model event; the handler returns false when it dropped the event.
    /// </summary>
    public delegate bool InertiaEventDelegate(IView objView, InertiaEvents eventID, SelectionParameter param);

    /// <summary>
    /// Raised by a view for an application or view event; the handler returns false when it
    /// dropped the event.
    /// </summary>
    public delegate bool ViewEventDelegate(IView objView, ViewEvents eventID, SelectionParameter param);

    /// <summary>
    /// Raised by the navigation arrows after the shown element number changed.
    /// </summary>
    public delegate void ElementChangeEventDelegate();
}
