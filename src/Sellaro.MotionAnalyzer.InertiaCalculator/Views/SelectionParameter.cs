using System;
using Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    /// <summary>
    /// holds the global selection state shared between views
    /// </summary>
    public class SelectionParameter
    {
        /// <summary>
        /// Private so all views share the one instance in param, and a change made by one view is
        /// seen by the others.
        /// </summary>
        private SelectionParameter()
        {
            _elementType = "";              // indicated the current element type selected
            _viewModeType = "";             // indicates the state of the view mode
            _entryModeType = "";            // indicates the current entry mode selected
            _selectedElement = null;        // indicated the current element selected
            // -1 means no element is selected; empty strings above mean no type or mode chosen
            // yet.
            _selElementNumber = -1;         // indicates the number of the element selected
        }

        //static instance of Singleton class
        static public SelectionParameter param = new SelectionParameter();
        /// <summary>
        /// Static on the class, not on param, and starts true so the warning is shown until
        /// something clears it.
        /// </summary>
        static public bool _elementChangeWarning = true;

        public String _elementType;                     //gets the selected Element type
        public String _viewModeType;                    //gets the view mode
        public String _entryModeType;                   //gets the entry mode
        public int _selElementNumber;
        public Element _selectedElement;
        /// <summary>
        /// Not set here, so it starts at 0.0.
        /// </summary>
        public double _rotationAngle;
    }
}
