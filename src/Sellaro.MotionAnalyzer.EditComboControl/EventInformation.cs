/*
 * A single static instance, refilled by the edit control with a parameter copy and conversion
 * factor before each unit-selection event.
 */
using Sellaro.MotionAnalyzer.Parameters;
using System.Windows.Forms;

namespace Sellaro.MotionAnalyzer.EditComboControl
{
    public class EventInformation
    {
        EventInformation()
        {
            _parameter = new Parameter("");
            ConversionFactor = 0.0;
        }
        public static EventInformation param = new EventInformation();
        public Parameter _parameter;
        public double ConversionFactor;
    }
}
