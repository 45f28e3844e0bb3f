using System;
using System.Xml.Serialization;

namespace Sellaro.MotionAnalyzer.Parameters
{
    /// <summary>
    /// A value that is either numeric, with an entity and a unit, or a string; the numeric members
    /// are -1 for a string value.
    /// </summary>
    public interface IParameter
    {
        int UnitID { get; }
        int EntityID { get; }
        int Type { get; }
        double NumericValue { get; }
        string StringValue { get; }
        double SIValue { get; }

        void EqualTo(IParameter paramValue);
        void EqualTo(Parameter paramValue);

    }


    /// <summary>
    /// a numeric or string engineering parameter
    /// implementing IParameter
    /// </summary>
    [Serializable]
    public class Parameter : IParameter
    {
        //Member Variables
        #region Parameter Vars & Constructors
        //public interface
        public const int STRING = 1;
        public const int NUMERIC = 2;

        /// <summary>
        /// Entity ids by the kind of value a parameter holds (UnitConst's ids); a count has no
        /// entity.
        /// </summary>
        public enum PARAMETER_TYPE
        {
            LENGTH = UnitConst.LINEAR_DISTANCE,
            MASS = UnitConst.MASS,
            DENSITY = UnitConst.DENSITY,
            ROTATIONAL_INERTIA = UnitConst.INERTIA,
            DIMENSION = UnitConst.DIAMETER,
            INTEGER = UnitConst.NO_UNIT
        }

        /// <summary>
        /// Unit system whose default unit new parameters are stored in.
        /// </summary>
        public enum PRECISION_MODE
        {
            SCIENTIFIC_SIX_DIGITS = UnitConst.SI_SYSTEM
        }

        //control variables
        [XmlIgnore]
        private double _numericValue;
        [XmlIgnore]
        private int _unitID;
        [XmlIgnore]
        private int _entityID;
        [XmlIgnore]
        private string _stringValue;
        [XmlIgnore]
        private int _type;
        [XmlIgnore]
        private UnitConverter _unitsConverter;

        /// <summary>
        /// 
        /// </summary>
        public Parameter()
        {
            _numericValue = 0;
            _unitID = 0;
            _entityID = 0;
            _type = NUMERIC;
            _stringValue = "";
            _unitsConverter = new UnitConverter();
        }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="value"></param>
        /// <param name="entityId"></param>
        /// <param name="unitId"></param>
        public Parameter(double value, int entityId, int unitId)
        {
            _numericValue = value;
            _unitID = unitId;
            _entityID = entityId;
            _type = NUMERIC;
            _unitsConverter = new UnitConverter();
        }

        public Parameter(Parameter copy)
        {
            // For a string source, the numeric fields are set to -1, which the conversion code
            // treats as having no unit.
            if (copy._type == NUMERIC)
            {
                _numericValue = copy.NumericValue;
                _unitID = copy.UnitID;
                _entityID = copy.EntityID;
                _type = NUMERIC;
            }
            else
            {
                _stringValue = copy.StringValue;
                _type = STRING;
                _numericValue = -1;
                _unitID = -1;
                _entityID = -1;
            }
            _unitsConverter = new UnitConverter();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="copy"></param>
        public Parameter(IParameter copy)
        {
            if (copy.Type == NUMERIC)
            {
                _numericValue = copy.NumericValue;
                _unitID = copy.UnitID;
                _entityID = copy.EntityID;
                _type = NUMERIC;
            }
            else
            {
                _stringValue = copy.StringValue;
                _type = STRING;
                _numericValue = -1;
                _unitID = -1;
                _entityID = -1;
            }
            _unitsConverter = new UnitConverter();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="strValue"></param>
        public Parameter(string strValue)
        {
            _stringValue = strValue;
            _type = STRING;
            _numericValue = -1;
            _unitID = -1;
            _entityID = -1;
            _unitsConverter = new UnitConverter();
        }

        public void EqualTo(IParameter paramValue)
        {
            if (paramValue.Type == NUMERIC)
            {
                _numericValue = paramValue.NumericValue;
                _unitID = paramValue.UnitID;
                _entityID = paramValue.EntityID;
                _type = NUMERIC;
            }
            else
            {
                _stringValue = paramValue.StringValue;
                _type = STRING;
                _numericValue = -1;
                _unitID = -1;
                _entityID = -1;
            }

        }

        public void EqualTo(Parameter paramValue)
        {
            if (paramValue.Type == NUMERIC)
            {
                _numericValue = paramValue.NumericValue;
                _unitID = paramValue.UnitID;
                _entityID = paramValue.EntityID;
                _type = NUMERIC;
            }
            else
            {
                _stringValue = paramValue.StringValue;
                _type = STRING;
                _numericValue = -1;
                _unitID = -1;
                _entityID = -1;
            }
        }

        #endregion
        //Property Accessors
        #region Property Accessors
        /// <summary>
        /// returns the type of the parameter
        /// can be Parameter.STRING or Parameter.NUMERIC
        /// 
        /// </summary>
        public int Type
        {
            get
            {
                return _type;
            }
            // Switching to STRING clears the numeric fields to -1; switching to NUMERIC clears the
            // string.
            set
            {
                _type = value;
                if (_type == STRING)
                {
                    _numericValue = -1;
                    _entityID = -1;
                    _unitID = -1;
                }
                else
                {
                    _stringValue = "";
                }
            }
        }


        /// <summary>
        /// 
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
        /// gets or sets the raw numerical value of a NUMERIC parameter
        /// 
        /// 
        /// </summary>
        public double NumericValue
        {
            get
            {
                return _numericValue;
            }
            set
            {
                _numericValue = value;
            }
        }
        /// <summary>
        /// gets or sets the unit ID of a NUMERIC parameter
        /// 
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
                
                // With default-unit mode on, setting the unit converts the value at once and
                // stores the entity's default unit instead. EntityID must therefore be set before
                // UnitID.
                if (UnitData._setInDefaultUnit)
                {
                    // IDs of -1 and 999 (NO_UNIT) mean there is no unit, so the value is left
                    // unconverted.
                    if (this._type == NUMERIC && _unitID != -1 && _unitID != UnitConst.NO_UNIT &&
                        this._entityID != UnitConst.NO_UNIT && this._entityID != -1)
                    {
                        // Example: a value of 2 in a unit with factor 1, moved to a default unit
                        // with factor 1000, becomes 2000.
                        _numericValue = _unitsConverter.ConvertUnit(_numericValue, _entityID, _unitID, UnitData.GetEntity(_entityID).DefaultUnitID);

                        _unitID = UnitData.GetEntity(_entityID).DefaultUnitID;
                    }
                }
            }
        }

        /// <summary>
        /// gets or sets the string  value of a STRING parameter
        /// 
        /// 
        /// </summary>
        public string StringValue
        {
            get
            {
                return _stringValue;
            }
            set
            {
                _stringValue = value;
            }
        }

        /// <summary>
        /// this is how we get the SI equivalent value
        /// of a NUMERIC parameter
        /// </summary>
        [XmlIgnore]
        public double SIValue
        {
            /// <summary>
            /// this is an invocation through the unit converter to get a SI value from a parameter
            /// 
            /// 
            /// </summary>
            get
            {
                // Values with no unit, or with no entity, are returned as they are.
                if(_unitID == -1 || _unitID == UnitConst.NO_UNIT || _entityID == -1)
                {
                    return _numericValue;
                }

                return _unitsConverter.ConvertToDefault(_numericValue, _entityID, _unitID, UnitConst.SI_SYSTEM);
            }
            /// <summary>
            /// this converter converts a numeric value from SI 
            /// to whatever the unit currently set in the parameter is
            /// </summary>
            set
            {
                if(_unitID == -1 || _unitID == UnitConst.NO_UNIT || _entityID == -1)
                {
                    _numericValue = value;
                    return;
                }
                // This is the reverse of the getter: an SI value is converted into the parameter's
                // current unit.
                _numericValue = _unitsConverter.ConvertFromDefault(value, _entityID, _unitID, UnitConst.SI_SYSTEM);
                return;

            }
        }
        #endregion
        
    }
}
