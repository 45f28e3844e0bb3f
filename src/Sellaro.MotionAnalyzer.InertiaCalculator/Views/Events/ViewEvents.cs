namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events
{
    /// <summary>
    /// Events about the application and its views rather than the model; views raise them through
    /// ViewEvent. The numbers are the EventID values of the menu XML.
    /// </summary>
    public enum ViewEvents
    {
        NEW = 101,
        OPEN = 102,
        SAVE = 103,
        EXIT = 104,
        SHOW_VIEW = 105,
        HIDE_VIEW = 106,
        VIEW_CLOSED = 107,
        VIEW_REFRESH = 108,
        HELP_LAUNCH = 109,
        SHOW_ABOUT_DIALOG = 110
    }
}
