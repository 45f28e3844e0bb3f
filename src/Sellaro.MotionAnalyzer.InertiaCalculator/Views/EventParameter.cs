using System;
using Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    /// <summary>
    /// used by delegates to send a global parameter with the event fired
    /// </summary>
    public class EventParameter
    {
        /// <summary>
        /// Private so the shared instance in param is the only one; views read and write its fields
        /// directly rather than passing their own copies.
        /// </summary>
        private EventParameter()
        {
            _objSelectedElement = null;
            // -1 marks that no element is selected, since 0 could be a real element number.
            _selectedElementNo = -1;
            _dataManager = null;
            _bElementCopy = false;
            _eventOwner = null;
            _startAngle = 0.0;
        }

        //static instance of Singleton class
        static public EventParameter param = new EventParameter();

        public Element _objSelectedElement;                     //gets the selected Element
        public int _selectedElementNo;                          //gets the selected Element Id
        public IDataManager _dataManager;                       //gets the data manager to update inertias
        public bool _bElementCopy;
        public String _eventOwner;
        public Double _startAngle;
        /// <summary>
        /// Not set here, so it starts at 0.0 until a view assigns it.
        /// </summary>
        public Double _COGAngle;
    }
}
