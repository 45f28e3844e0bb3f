/*
 * Declares a store for InertiaException objects that can add one, clear all, remove one by index,
 * and return the list.
 */
using System.Collections.Generic;
using Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions
{
    public interface IException
    {
        void AddToExceptionList(InertiaException e);
        void ClearExceptionList();
        void RemoveException(int nIndex);
        List<InertiaException> GetExceptionList();        
    }
}
