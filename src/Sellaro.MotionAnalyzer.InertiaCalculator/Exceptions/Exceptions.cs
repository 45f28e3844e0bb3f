using System;
using System.Text;
using System.Resources;
using System.Reflection;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions
{
    #region Enums
    //enum type for the exception
    public enum ExceptionType
    {
        ERROR,
        WARNING,
        MESSAGE,
        FUNCOMPLETE,
        CORE = ERROR,
        ValueRequired = ERROR,
        INVALID_CG_VALUE = ERROR,
        ExceptionInvalidValue = ERROR
    }
    #endregion

    /// <summary>
    /// One exception object that carries a list of entries, each with a localized message and a
    /// suggested resolution.
    /// </summary>
    public class InertiaException : Exception
    {
        protected ExceptionList _exceptionList = new ExceptionList();

        // default constructor
        public InertiaException()
        {
        }

        // overloaded constructor
        public InertiaException(ExceptionType type, string GeneratorControl, string GeneratorModule, string ID, string elementIndex, params object[] customParam)
        {
            // create a new instance of resource manager for the location of exception strings and find out the string according to the ID
            ResourceManager myManager = new ResourceManager("Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData.ExceptionStrings", System.Reflection.Assembly.GetExecutingAssembly());
            //fill out the strucutre with the given inputs
            ExceptionStructure tempStruct = new ExceptionStructure();

            tempStruct._exceptionType = type;
            tempStruct._exceptionID = ID;
            tempStruct._exceptionGeneratorModule = GeneratorModule;
            tempStruct._exceptionGeneratorControl = GeneratorControl;
            tempStruct._elementIndex = elementIndex;
            // GetString returns null for an unknown ID, and String.Format then throws. Every ID
            // used needs an entry in ExceptionStrings.
            string clientMessage = myManager.GetString(ID);
            // customParam fills the {0}, {1}… placeholders. If the string needs more arguments
            // than are given, a FormatException is thrown.
            clientMessage = String.Format(clientMessage, customParam);
            tempStruct._exceptionString = clientMessage;
            // find out the resolution string according to the id
            myManager = new ResourceManager("Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData.ExceptionResolutions", System.Reflection.Assembly.GetExecutingAssembly());
            // The resolution has the same ID as the message, but in the ExceptionResolutions
            // resource. It is null if absent.
            tempStruct._exceptionResolution = myManager.GetString(tempStruct._exceptionID);
            _exceptionList.Add(tempStruct);

        }

        //Returns a count for the number of exceptions
        public int GetExceptionCount()
        {
            return _exceptionList.Count;
        }

        //Return the user friendly message about the exception
        public override string Message
        {
            get
            {
                string clientMessage = "";
                // Messages are joined with "\n" and no trailing newline. An empty list gives "".
                for (int i = 0; i < _exceptionList.Count; i++)
                {
                    if (i == 0)
                    {
                        clientMessage += _exceptionList[i]._exceptionString;
                    }
                    else
                    {
                        clientMessage += "\n" + _exceptionList[i]._exceptionString;
                    }
                }
                return clientMessage;
            }
        }

        //Return the User Friendly message about the resolution
        public string ResolutionsMessage
        {
            get
            {
                string resolutionMessage = "";
                for (int i = 0; i < _exceptionList.Count; i++)
                {
                    if (i == 0)
                    {
                        resolutionMessage += _exceptionList[i]._exceptionResolution;
                    }
                    else
                    {
                        resolutionMessage += "\n" + _exceptionList[i]._exceptionResolution;
                    }
                }
                return resolutionMessage;
            }
        }

        //add and exception to the exception lsit
        public void AddException(ExceptionType type, string GeneratorControl, string GeneratorModule, string ID, string elementIndex, params object[] customParam)
        {
            // create a new instance of resource manager for the location of exception strings and find out the string according to the ID
            ResourceManager myManager = new ResourceManager("Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData.ExceptionStrings", System.Reflection.Assembly.GetExecutingAssembly());
            //fill out the strucutre with the given inputs
            ExceptionStructure tempStruct = new ExceptionStructure();
            tempStruct._exceptionType = type;
            tempStruct._exceptionID = ID;
            tempStruct._exceptionGeneratorModule = GeneratorModule;
            tempStruct._exceptionGeneratorControl = GeneratorControl;
            tempStruct._elementIndex = elementIndex;
            string clientMessage = myManager.GetString(ID);
            clientMessage = String.Format(clientMessage, customParam);
            tempStruct._exceptionString = clientMessage;
            // find out the resolution string according to the id
            myManager = new ResourceManager("Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData.ExceptionResolutions", System.Reflection.Assembly.GetExecutingAssembly());
            tempStruct._exceptionResolution = myManager.GetString(tempStruct._exceptionID);
            _exceptionList.Add(tempStruct);

        }

        //add and exception to the exception lsit
        public void AddException(InertiaException e)
        {
            if (e == null)
            {
                return;
            }
            for (int i = 0; i < e.GetExceptionCount(); i++)
            {
                // This bypasses ExceptionList's typed Add only if it resolves to the base method;
                // here the argument is an ExceptionStructure, so the counting overload is used.
                _exceptionList.Add(e._exceptionList[i]);
            }
        }

        //removes the exceptions from the list
        public bool RemoveException(string ID)
        {
            // Only the first entry with this ID is removed.
            for (int i = 0; i < GetExceptionCount(); i++)
            {
                if (ID == _exceptionList[i]._exceptionID)
                {
                    _exceptionList.RemoveAt(i);
                    return true;
                }
            }
            return false;
        }

        //removes the exceptions from the list
        public void ClearExceptionList()
        {
            _exceptionList.Clear();
        }

        //Returns the list of exceptions
        public ExceptionList GetExceptionList()
        {
            return _exceptionList;
        }

        //Returns the state on the motion analyzer based on the exception list
        public MARESULT GetState()
        {
            if (_exceptionList.ErrorCount > 0)
            {
                return MARESULT.ERROR;
            }
            if (_exceptionList.WarningCount > 0)
            {
                return MARESULT.WARNING;
            }
            if (_exceptionList.MessageCount > 0)
            {
                return MARESULT.MESSAGE;
            }
            return MARESULT.OK;
        }
    }
}
