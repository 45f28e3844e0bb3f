/*
 * Looks up message strings by name in a resource set embedded in the executing assembly, matching
 * names without regard to case.
 */
using System.Reflection;
using System.Resources;
using System.Text;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Inertia2DRenderControl
{
    class MsgStringResManager
    {
        ResourceManager labelResManager;
        public MsgStringResManager()
        {
            labelResManager = new ResourceManager("Sellaro.MotionAnalyzer.InertiaCalculator.Inertia2DRenderControl.MessageStrings", Assembly.GetExecutingAssembly());
            labelResManager.IgnoreCase = true;
        }

        public string GetString(string strName)
        {
            // ResourceManager returns null when no resource has this name.
            return labelResManager.GetString(strName);
        }
    }
}
