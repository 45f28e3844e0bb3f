namespace Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions
{
    public enum MARESULT
    {
        FALSE,
        TRUE,
        OK,
        ERROR,
        WARNING,
        MESSAGE,
    }

    /// <summary>
    /// ERROR is 1, so the default zero value of this type is not a defined member.
    /// </summary>
    public enum ExceptionType
    {
        ERROR = 0x01,
        WARNING,
        MESSAGE,
    }

    /// <summary>
    /// Flat record of one reported problem: its kind, code, text, resolution, source and element
    /// index.
    /// </summary>
    public struct ExceptionStructure
    {
        public ExceptionType _exceptionType;
        public string _exceptionID;
        public string _exceptionString;
        public string _exceptionResolution;
        public string _exceptionGeneratorControl;
        public string _exceptionGeneratorModule;
        public string _elementIndex;
    }
}
