namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    /// <summary>
    /// Reads the views' messages from the program's message table by ID.
    /// </summary>
    class MsgStringResManager : StringManager
    {
        public MsgStringResManager() : base("MessageStrings")
        {
        }
    }
}
