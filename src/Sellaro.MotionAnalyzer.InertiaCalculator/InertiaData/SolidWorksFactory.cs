/*
 * Supplies SolidWorks elements from a single factory object created on the first GetInstance call
 * and reused afterwards.
 */
namespace Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData
{
    class SolidWorksFactory : ElementFactory
    {
        private static SolidWorksFactory _instance;

        protected SolidWorksFactory()
            : base()
        {
        }

        public static new SolidWorksFactory GetInstance()
        {
            if (_instance == null)
            {
                _instance = new SolidWorksFactory();
            }

            return _instance;
        }

        /// <summary>
        /// Builds a new SolidWorksElement on every call; the shared factory holds no per-element
        /// state.
        /// </summary>
        public override Element CreateElement()
        {
            return new SolidWorksElement();
        }
    }
}
