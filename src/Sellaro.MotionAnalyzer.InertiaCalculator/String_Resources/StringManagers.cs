using System.Reflection;
using System.Resources;

namespace Sellaro.MotionAnalyzer.InertiaCalculator
{
    /// <summary>
    /// Reads the texts of one of the String_Resources tables by key; null for an unknown key.
    /// </summary>
    public class StringManager
    {
        ResourceManager _resManager;
        protected StringManager(string strTableName)
        {
            _resManager = new ResourceManager("Sellaro.MotionAnalyzer.InertiaCalculator.String_Resources." + strTableName, Assembly.GetExecutingAssembly());
        }

        public string GetString(string strName)
        {
            return _resManager.GetString(strName);
        }
    }

    /// <summary>
    /// Button captions.
    /// </summary>
    public class ButtonStringManager : StringManager
    {
        public ButtonStringManager() : base("ButtonStrings")
        {
        }
    }

    /// <summary>
    /// Tooltips.
    /// </summary>
    public class TooltipStringManager : StringManager
    {
        public TooltipStringManager() : base("TooltipStrings")
        {
        }
    }

    /// <summary>
    /// Label and grid column texts.
    /// </summary>
    public class LabelStringManager : StringManager
    {
        public LabelStringManager() : base("LabelStrings")
        {
        }
    }

    /// <summary>
    /// Menu captions, keyed by the item names of ICMenubars.xml.
    /// </summary>
    public class MenuStringManager : StringManager
    {
        public MenuStringManager() : base("MenuStrings")
        {
        }
    }
}
