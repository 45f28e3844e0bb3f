/*
 * Chooses the factory for an element type: GetElementFactory maps each of the five element type
 * constants to the instance returned by its factory class's GetInstance, and callers then create
 * elements through the abstract CreateElement.
 */
using System.Windows.Forms;


using Sellaro.MotionAnalyzer.Parameters;
namespace Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData
{
   public abstract class ElementFactory
    {
        protected ElementFactory()
        {
        }

        public abstract Element CreateElement();

        public static ElementFactory GetElementFactory(string elementType)
        {
            switch (elementType)
            {
                case Element.HOLLOW_CYLINDER_ELEMENT:
                    return HollowCylinderFactory.GetInstance();

                case Element.SOLID_CYLINDER_ELEMENT:
                    return SolidCylinderFactory.GetInstance();

                case Element.CUBOID_ELEMENT:
                    return CuboidFactory.GetInstance();

                case Element.PRISM_ELEMENT:
                    return PrismFactory.GetInstance();

                case Element.SOLIDWORKS_ELEMENT:
                    return SolidWorksFactory.GetInstance();

                // Any other string, including null, gives null, so callers must check the result
                // before calling CreateElement.
                default:
                    return null;
            }
        }
    }
}
