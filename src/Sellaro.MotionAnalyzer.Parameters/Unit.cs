namespace Sellaro.MotionAnalyzer.Parameters
{
    /// <summary>
    /// This class will hold an instance of one unit for a variable
    /// 
    /// </summary>
    public class Unit
    {
        //Member variables & Constructor
        #region Unit Vars & Constructor
        //public interface
        //control variables
        private string _unitName;
        /// <summary>
        /// Set to -1 by the parameterless constructor until a loader assigns it.
        /// </summary>
        private int _entityID;
        private int _unitID;

        /// <summary>
        /// Factor relative to a common reference: a value moves from unit A to unit B by
        /// multiplying it by factor(B) / factor(A).
        /// </summary>
        private double _conversionFactor;

        //default selection permission
        private bool _isSIDefault;
        /// <summary>
        /// The Access loader fills these flags from the database; user units are created with all
        /// three false.
        /// </summary>
        private bool _isMetricDefault;
        private bool _isImperialDefault;

        //user
        private bool _isUserDefault;

        /// <summary>
        /// Constructor
        /// </summary>
        public Unit()
        {
            // -1 marks IDs and the factor as unset until a loader assigns them.
            _unitName = "";
            _entityID = -1;
            _unitID = -1;
            _conversionFactor = -1;

            _isSIDefault=false;
            _isMetricDefault=false;
            _isImperialDefault=false;
            _isUserDefault = false;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="strUnitName"></param>
        /// <param name="iEntityID"></param>
        /// <param name="iUnitID"></param>
        /// <param name="dConversion"></param>
        /// <param name="bSIDefault"></param>
        /// <param name="bMetricDefault"></param>
        /// <param name="bImperialDefault"></param>
        /// <param name="bUserDefault"></param>
        public Unit(string strUnitName, int iEntityID, int iUnitID, double dConversion, bool bSIDefault, bool bMetricDefault, bool bImperialDefault, bool bUserDefault)
        {

            _unitName = strUnitName;
            _entityID = iEntityID;
            _unitID = iUnitID;
            _conversionFactor = dConversion;

            _isSIDefault = bSIDefault;
            _isMetricDefault = bMetricDefault;
            _isImperialDefault = bImperialDefault;

            _isUserDefault = bUserDefault;
        }

        #endregion
        //Property Accessors
        #region Property Accessors
        /// <summary>
        /// gets or sets the unit name
        /// not to be econfuse with the unit id
        /// </summary>
        public string UnitName
        {
            get
            {
                return _unitName;
            }
            set
            {
                _unitName = value;
            }
        }
        /// <summary>
        /// gets or sets the owner of the unit
        /// so one unit behaves differently for different parameters.
        /// </summary>
        public int EntityID
        {
            get
            {
                return _entityID;
            }
            set
            {
                _entityID = value;
            }
        }
        /// <summary>
        /// gets or sets the ID of the unit
        /// 
        /// </summary>
        public int UnitID
        {
            get
            {
                return _unitID;
            }
            set
            {
                _unitID = value;
            }
        }

        /// <summary>
        /// Getter and setter for the conversion factor. The user-unit update code rewrites it in
        /// place, so every later conversion picks up the new value.
        /// </summary>
        public double Conversion
        {
            get
            {
                return _conversionFactor;
            }
            set
            {
                _conversionFactor  = value;
            }
        }

        public bool SIDefault
        {
            get
            {
                return _isSIDefault;
            }
            set
            {
                _isSIDefault = value;
            }
        }

        public bool MetricDefault
        {
            get
            {
                return _isMetricDefault;
            }
            set
            {
                _isMetricDefault = value;
            }
        }

        public bool ImperialDefault
        {
            get
            {
                return _isImperialDefault;
            }
            set
            {
                _isImperialDefault = value;
            }
        }

        public bool UserDefault
        {
            get
            {
                return _isUserDefault;
            }
            set
            {
                _isUserDefault = value;
            }
        }

        #endregion
    }
}
