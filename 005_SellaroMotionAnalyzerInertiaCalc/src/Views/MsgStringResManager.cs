using System.Reflection;
using System.Resources;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    /// <summary>
    /// Reads the views' messages from the program's message table by ID.
    /// </summary>
    class MsgStringResManager
    {
        ResourceManager _messageResManager;
        public MsgStringResManager()
        {
            _messageResManager = new ResourceManager("Sellaro.MotionAnalyzer.InertiaCalculator.String_Resources.MessageStrings", Assembly.GetExecutingAssembly());
        }

        public string GetString(string strName)
        {
            return _messageResManager.GetString(strName);
        }
    }
}
