using System;
using System.Collections.Generic;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions
{
    /// <summary>
    /// A list that keeps running counts of errors, warnings and messages. The counters are only
    /// right when items are added through the Add, Clear and RemoveAt methods shown here.
    /// Base-class methods and the collection constructor bypass the counters.
    /// </summary>
    public class ExceptionList : List<ExceptionStructure>
    {
        private int _errorcount;
        private int _warningcount;
        private int _msgcount;

        //initializes a new instance of the Collection class that is empty
        public ExceptionList()
        {
        }

        //initializes a new instance of the Collection class that is empty
        //and has the specified initial capacity.
        public ExceptionList(int capacity)
            :base(capacity)
        {
        }

        //initializes a new instance of the List class that contains elements copied
        //from the specified collection and has sufficient capacity to accommodate
        //the number of elements copied.
        public ExceptionList(IEnumerable<ExceptionStructure> collection)
            :base(collection)
        {
        }

        public int ErrorCount
        {
            get
            {
                return _errorcount;
            }
        }

        public int WarningCount
        {
            get
            {
                return _warningcount;
            }
        }

        public int MessageCount
        {
            get
            {
                return _msgcount;
            }
        }

        //adds an object to the end of List
        public void Add(ExceptionStructure e)
        {
            // FUNCOMPLETE entries are stored but not counted.
            base.Add(e);
            if (e._exceptionType == ExceptionType.ERROR)
            {
                _errorcount++;
            }
            if (e._exceptionType == ExceptionType.WARNING)
            {
                _warningcount++;
            }
            if (e._exceptionType == ExceptionType.MESSAGE)
            {
                _msgcount++;
            }
        }

        //removes all elements from the list and resets the counters
        public void Clear()
        {
            base.Clear();
            _errorcount = 0;
            _warningcount = 0;
            _msgcount = 0;
        }

        //remove element from the list of the specified index
        public void RemoveAt(int index)
        {
            // The counter is adjusted only for a valid index. An out-of-range index still throws
            // from base.RemoveAt.
            if (index < this.Count)
            {
                if (this[index]._exceptionType == ExceptionType.ERROR)
                {
                    _errorcount--;
                }
                if (this[index]._exceptionType == ExceptionType.WARNING)
                {
                    _warningcount--;
                }
                if (this[index]._exceptionType == ExceptionType.MESSAGE)
                {
                    _msgcount--;
                }
            }
            base.RemoveAt(index);
        }
    }
}
