using System.Reflection;
using System.Resources;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.ImageScaleWizard
{
    /// <summary>
    /// Reads the image scale wizard's messages from its own message table by ID.
    /// </summary>
    class MsgStringResManager
    {
        ResourceManager _messageResManager;
        public MsgStringResManager()
        {
            _messageResManager = new ResourceManager("Sellaro.MotionAnalyzer.InertiaCalculator.ImageScaleWizard.MessageStrings", Assembly.GetExecutingAssembly());
        }

        public string GetString(string strName)
        {
            return _messageResManager.GetString(strName);
        }
    }
}
