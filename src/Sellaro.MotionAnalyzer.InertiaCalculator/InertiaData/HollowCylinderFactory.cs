/*
 * Supplies hollow-cylinder elements from one factory object that GetInstance creates on first use
 * and then reuses.
 */
namespace Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData
{
    class HollowCylinderFactory : ElementFactory
    {
        private static HollowCylinderFactory _instance;

        protected HollowCylinderFactory()
            : base()
        {
        }

        /// <summary>
        /// Declared new, hiding ElementFactory.GetInstance, so the class named in the call decides
        /// which factory is returned.
        /// </summary>
        public static new HollowCylinderFactory GetInstance()
        {
            if (_instance == null)
            {
                _instance = new HollowCylinderFactory();
            }

            return _instance;
        }

        public override Element CreateElement()
        {
            return new HollowCylinderElement();
        }
    }
}
