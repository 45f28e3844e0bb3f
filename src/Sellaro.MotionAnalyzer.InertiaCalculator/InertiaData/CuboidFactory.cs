/*
 * Shares one lazily created factory, obtained through GetInstance, whose CreateElement returns a
 * fresh CuboidElement, typed as the base Element, on each call.
 */
namespace Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData {
    public class CuboidFactory : ElementFactory {
        private static CuboidFactory _instance;

        /// <summary>
        /// Protected rather than private, so subclasses can still construct instances without going
        /// through GetInstance.
        /// </summary>
        protected CuboidFactory() { }

        public static CuboidFactory GetInstance() {
            if (_instance == null) {
                _instance = new CuboidFactory();
            }

            return _instance;
        }

        public override Element CreateElement() {
            return new CuboidElement();
        }
    }
}
