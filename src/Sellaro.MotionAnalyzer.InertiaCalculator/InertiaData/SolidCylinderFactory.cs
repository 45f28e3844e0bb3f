/*
 * Hands out one lazily created shared factory whose CreateElement returns a new
 * SolidCylinderElement on each call; the protected constructor leaves GetInstance as the only way
 * to get it outside subclasses.
 */
namespace Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData
{
    internal class SolidCylinderFactory : ElementFactory
    {
        private static SolidCylinderFactory _instance;

        protected SolidCylinderFactory()
        {
        }

        public static SolidCylinderFactory GetInstance()
        {
            if (_instance == null)
            {
                _instance = new SolidCylinderFactory();
            }
            return _instance;
        }
        public override Element CreateElement()
        {
            return new SolidCylinderElement();
        }
    }
}
