/*
 * Declares read access to a store of elements: the element count, the elements between a start and
 * an end index, and assembly parameters by name.
 */
using System.Collections.Generic;
using Sellaro.MotionAnalyzer.Parameters;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData
{
    public interface IDataManager
    {
        int GetElementCount();
        List<Element> GetElements(int startElement, int endElement);
        IParameter GetAssemblyParams(string paramName);
    }
}
