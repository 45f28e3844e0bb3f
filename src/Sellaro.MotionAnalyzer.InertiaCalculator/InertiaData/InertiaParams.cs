/*
 * Declares getting and setting an IParameter by its string name.
 */
using System;
using Sellaro.MotionAnalyzer.Parameters;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData
{
    public interface InertiaParams
    {
        IParameter GetParam(String paramName);
        void SetParam(String paramName, IParameter param);
    }
}
