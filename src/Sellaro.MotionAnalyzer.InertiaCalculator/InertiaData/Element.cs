/*
 * Defines the common base for inertia elements: a table of named Parameter entries keyed by the
 * string constants below, plus flags for sign, validity and change tracking, and a Trace object.
 * Subclasses fill the table in their constructors and implement ComputeInertia and GetClone. The
 * copy constructor here copies only the keys shared by every element and leaves the rest to the
 * subclass. GetParam returns a new Parameter built from the stored one, and SetParam applies a
 * given one to the stored entry through EqualTo.
 */
using System;
using System.Xml.Serialization;
using System.Collections;

using System.Collections.Generic;

using Sellaro.MotionAnalyzer.Parameters;
using Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData
{
    [Serializable]
    public abstract class Element : InertiaParams
    {
        #region Const
        public const string MASS = "MASS";
        public const string DENSITY = "DENSITY";
        public const string CG_X = "CG_X";
        public const string CG_Y = "CG_Y";
        public const string CG_Z = "CG_Z";
        public const string MATERIAL = "MATERIAL";
        public const string ELEMENT_PRIMARY_INERTIA = "ELEMENT_PRIMARY_INERTIA";
        public const string ELEMENT_SECONDARY_INERTIA = "ELEMENT_SECONDARY_INERTIA";
        public const string ELEMENT_TYPE = "ELEMENT_TYPE";
        public const string QUANTITY = "QUANTITY";

        public const string SOLID_CYLINDER_ELEMENT = "SOLID_CYLINDER_ELEMENT";
        public const string HOLLOW_CYLINDER_ELEMENT = "HOLLOW_CYLINDER_ELEMENT";
        public const string CUBOID_ELEMENT = "CUBOID_ELEMENT";
        public const string PRISM_ELEMENT = "PRISM_ELEMENT";
        public const string SOLIDWORKS_ELEMENT = "SOLIDWORKS_ELEMENT";
        public const string ELEMENT_NAME = "ELEMENT_NAME";

        public const string ENTRY_MODE_TYPE = "ENTRY_MODE_TYPE";
        public const string ENTRY_MODE_PARAMETRIC = "ENTRY_MODE_PARAMETRIC";
        public const string ENTRY_MODE_COORDINATE = "ENTRY_MODE_COORDINATE";
        public const string UNIT_MASS = "UNIT_MASS";

        public const string CALCULATION_MODE = "CALCULATION_MODE";
        public const string CALCULATION_MODE_MASS = "CALCULATION_MODE_MASS";
        public const string CALCULATION_MODE_DENSITY = "CALCULATION_MODE_DENSITY";
        #endregion

        #region "Attributes"
        protected bool _isAdditive;
        /// <summary>
        /// Keys are the string constants of this class and its subclasses; values are cast to
        /// Parameter on every read, so each entry must be a Parameter.
        /// </summary>
        protected Hashtable _paramCollection;
        [XmlIgnore]
        protected List<string> _validEntryModes;
        protected bool _isDataChanged;        
        protected Trace _trace;
        /// <summary>
        /// Defaults to true for a subclass that never sets it; CuboidElement sets it to false in
        /// its own initialisation.
        /// </summary>
        protected bool _isValid = true;
        #endregion

        #region "Constructor and Destructor"

        /// <summary>
        /// Leaves the table null, so a subclass constructor must create it before any parameter is
        /// read or set.
        /// </summary>
        public Element()
        {
        }

        public Element(Element v)
        {
            _isAdditive = v._isAdditive;
            _isDataChanged = v._isDataChanged;
            // The Trace is shared by reference, so changing its settings on a copy also changes
            // them on the source.
            _trace = v.TraceObject;
            _isValid = v.IsValid;

            // A null list stays null; otherwise the entry modes are copied into a new list.
            if(v._validEntryModes != null)
            {
                _validEntryModes = new List<string>();
                foreach(string vMode in v._validEntryModes)
                {
                    _validEntryModes.Add((string)vMode.Clone());
                }
            }

            // Each key listed here must exist in the source, and a subclass copy constructor must
            // add only other keys, since Hashtable.Add rejects duplicates.
            _paramCollection = new Hashtable();
            _paramCollection.Add(MASS, new Parameter((Parameter)v._paramCollection[MASS]));
            _paramCollection.Add(DENSITY, new Parameter((Parameter)v._paramCollection[DENSITY]));
            _paramCollection.Add(CG_X, new Parameter((Parameter)v._paramCollection[CG_X]));
            _paramCollection.Add(CG_Y, new Parameter((Parameter)v._paramCollection[CG_Y]));
            _paramCollection.Add(CG_Z, new Parameter((Parameter)v._paramCollection[CG_Z]));
            _paramCollection.Add(MATERIAL, new Parameter((Parameter)v._paramCollection[MATERIAL]));
            _paramCollection.Add(ELEMENT_PRIMARY_INERTIA, new Parameter((Parameter)v._paramCollection[ELEMENT_PRIMARY_INERTIA]));
            _paramCollection.Add(ELEMENT_SECONDARY_INERTIA, new Parameter((Parameter)v._paramCollection[ELEMENT_SECONDARY_INERTIA]));
            _paramCollection.Add(ELEMENT_TYPE, new Parameter((Parameter)v._paramCollection[ELEMENT_TYPE]));
            _paramCollection.Add(ELEMENT_NAME, new Parameter((Parameter)v._paramCollection[ELEMENT_NAME]));
        }

        #endregion
        
        #region "Accessors and Mutators"
        [XmlIgnore]
        public bool IsAdditive
        {
            get { return _isAdditive; }
            set { _isAdditive = value; }
        }

        [XmlIgnore]
        public bool IsDataChanged
        {
            get { return _isDataChanged; }
            set { _isDataChanged = value; }
        }

        /// <summary>
        /// An unknown name is ignored without error; a known name updates the stored Parameter in
        /// place through EqualTo, so the table keeps the same object.
        /// </summary>
        public void SetParam(string paramName, IParameter param )
        {
            if(_paramCollection.ContainsKey(paramName))
                ((Parameter)_paramCollection[paramName]).EqualTo(param);
        }          

        public IParameter GetParam(string paramName)
        {
            // Returns null for an unknown name, otherwise a new Parameter built from the stored
            // one rather than the stored object itself.
            IParameter prm = null;
            if (_paramCollection.ContainsKey(paramName))
                prm = new Parameter((Parameter)_paramCollection[paramName]);
            return prm;
        }

        #endregion
        
        #region "Public Methods"
        /// <summary>
        /// Null means no errors; a subclass that checks its inputs returns a list only when it is
        /// non-empty.
        /// </summary>
        public virtual List<InertiaException> Validate( int elementIndex )
        {
            return null;
        }

        public abstract Element GetClone();

        public abstract bool ComputeInertia();

        [XmlIgnore]
        public List<string> ValidEntryModes
        {
            get
            {
                return _validEntryModes; 
            }
            set
            {
                _validEntryModes = value;
            }
        }
        [XmlIgnore]
        public Trace TraceObject
        {
            get { return _trace; }
            set { _trace = value; }
        }

        [XmlIgnore]
        public bool IsValid
        {
            get { return _isValid; }
            set { _isValid = value; }
        }
        #endregion
    }
}
