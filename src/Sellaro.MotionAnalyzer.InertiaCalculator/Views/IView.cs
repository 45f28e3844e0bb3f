using System.Drawing;
using Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions;
using Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    /// <summary>
    /// A view of the main window. It raises InertiaEvent and ViewEvent, is initialized once and
    /// then updated on every event, and keeps the problems it found as an IException.
    /// </summary>
    public interface IView : IException
    {
        event InertiaEventDelegate InertiaEvent;
        event ViewEventDelegate ViewEvent;

        /// <summary>
        /// Caption of the view's dock bar and tab.
        /// </summary>
        string Title { get; set; }

        /// <summary>
        /// Image of the view's tab, or null.
        /// </summary>
        Image TabImage { get; }

        void Initialize(EventParameter param);
        void Update(InertiaEvents eventID, EventParameter eventParameter);
        void Update(ViewEvents eventID, EventParameter eventParameter);

        /// <summary>
        /// Slot key the window registers the view under, e.g. "ERRORLISTVIEW".
        /// </summary>
        string GetViewType();
    }
}
