/*
 * Supplies one shared factory that produces prism elements, through the ElementFactory base type.
 */
namespace Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData
{
    public class PrismFactory : ElementFactory
    {
        private static PrismFactory _instance;

        /// <summary>
        /// Protected, so outside code goes through GetInstance while subclasses can still
        /// construct.
        /// </summary>
        protected PrismFactory()
        {
        }

        public static PrismFactory GetInstance()
        {
            // The instance is created on first request, then reused.
            if (_instance == null)
            {
                _instance = new PrismFactory();
            }
            return _instance;
        }
        public override Element CreateElement()
        {
            // Each call gives a new element.
            return new PrismElement();
        }
    }
}
