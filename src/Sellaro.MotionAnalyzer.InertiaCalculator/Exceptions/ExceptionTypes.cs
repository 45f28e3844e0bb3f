/*
 * Defines a result-code enum whose later names are aliases of the first six members, and a struct
 * of string fields that describes one exception: its type, ID, text, resolution, source and
 * element index.
 */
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
        /// <summary>
        /// Each alias shares its target's value, so SUCCESS equals OK, and a switch cannot list
        /// both as cases.
        /// </summary>
        SUCCESS = OK,
        INVALID = FALSE,
        MARESULT_OK = OK,
        MARESULT_EXCEPTIONRETURNED = ERROR,
        MARESULT_OK_NODIALOGS = WARNING,
        MARESULT_DATACHANGED = MESSAGE,
    }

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
