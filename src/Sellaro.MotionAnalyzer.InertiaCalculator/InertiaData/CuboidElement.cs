/*
 * Models a rectangular block as an inertia element whose inputs and results all live in the
 * inherited Hashtable of named Parameter entries. The constructor fills every key with defaults.
 * ComputeInertia reads the inputs for the current entry mode and calculation mode, then writes
 * back the derived geometry, mass and two inertia values. Validate checks the same inputs and
 * returns error objects. The copy constructor relies on the base class for the shared keys and
 * adds the block's own, recomputing only when the source lacks unit mass or calculation mode.
 */
using System;
using System.Collections;

using System.Collections.Generic;

using Sellaro.MotionAnalyzer.Parameters;
using Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData
{
    [Serializable]
    public class CuboidElement : Element
    {
        #region Const
        /// <summary>
        /// Hashtable keys for the block's own inputs: LENGTH, HEIGHT and WIDTH are the sizes
        /// entered in parametric mode, and X1, X2, Y1, Y2 are the two opposite corners read in
        /// coordinate mode.
        /// </summary>
        public const string LENGTH = "LENGTH";
        public const string HEIGHT = "HEIGHT";
        public const string WIDTH = "WIDTH";
        public const string X1 = "X1";
        public const string X2 = "X2";
        public const string Y1 = "Y1";
        public const string Y2 = "Y2";
        #endregion

        #region "Constructor"
        /// <summary>
        /// Creates a 1 x 1 x 1 block in parametric entry mode and density calculation mode, with
        /// zero mass and inertia until ComputeInertia runs.
        /// </summary>
        public CuboidElement()
        {
            InitializeCuboidParameters();
        }
       
        private void InitializeCuboidParameters()
        {
            // The table is new here, so every key below is added once; Hashtable.Add throws
            // ArgumentException on a repeated key, so each new parameter needs its own key.
            _paramCollection = new Hashtable();

            //-- Instance Variables
            _isAdditive = true;
            _trace = new Trace();
            // Starts invalid; only ComputeInertia or Validate set it to true after checking the
            // inputs.
            _isValid = false;
            _validEntryModes = new List<string>();
            _validEntryModes.Add(ENTRY_MODE_PARAMETRIC);
            _validEntryModes.Add(ENTRY_MODE_COORDINATE);
            // Every numeric parameter takes the default unit for its quantity in the MMKS_Inch
            // unit system, looked up again for each key.
            int vUnitID = 0;
            //---------------------------------------------------------------
            //-- Mass
            vUnitID = UnitData.GetEntity((int)UnitData.BASIC_UNITS_INDEX.MASS).GetDefaultUnitID((int)(DataTransferObject.UNIT_SYSTEM_ENUM.MMKS_Inch));
            _paramCollection.Add(MASS, new Parameter(0.0, (int)UnitData.BASIC_UNITS_INDEX.MASS, vUnitID));

            //-------------------------------------------------------------------
            //-- X,Y,Z cg
            vUnitID = UnitData.GetEntity((int)UnitData.BASIC_UNITS_INDEX.LENGTH).GetDefaultUnitID((int)(DataTransferObject.UNIT_SYSTEM_ENUM.MMKS_Inch));
            _paramCollection.Add(CG_X, new Parameter(0.0, (int)UnitData.BASIC_UNITS_INDEX.LENGTH, vUnitID));

            vUnitID = UnitData.GetEntity((int)UnitData.BASIC_UNITS_INDEX.LENGTH).GetDefaultUnitID((int)(DataTransferObject.UNIT_SYSTEM_ENUM.MMKS_Inch));
            _paramCollection.Add(CG_Y, new Parameter(0.0, (int)UnitData.BASIC_UNITS_INDEX.LENGTH, vUnitID));

            vUnitID = UnitData.GetEntity((int)UnitData.BASIC_UNITS_INDEX.LENGTH).GetDefaultUnitID((int)(DataTransferObject.UNIT_SYSTEM_ENUM.MMKS_Inch));
            _paramCollection.Add(CG_Z, new Parameter(0.0, (int)UnitData.BASIC_UNITS_INDEX.LENGTH, vUnitID));

            //-------------------------------------------------------------------
            //-- Material density
            Material vMaterial = new Material();
            Dictionary<string, double> vMaterialDensityCol = vMaterial.GetMaterialDensityCollection();

            // The default material is looked up by name; if the table lacks it, the name becomes
            // Other and the density stays 0.0, so in density mode ComputeInertia marks the element
            // invalid.
            string vMaterialName = "Steel (AISI 1020)";
            double vDensity = 0.0;
            if (vMaterialDensityCol.ContainsKey(vMaterialName))
            {
                vDensity = vMaterialDensityCol[vMaterialName];
            }
            else
            {
                vMaterialName = "Other";
            }
            _paramCollection.Add(MATERIAL, new Parameter(vMaterialName));
            vUnitID = UnitData.GetEntity((int)UnitData.BASIC_UNITS_INDEX.MASS_DENSITY).GetDefaultUnitID((int)(DataTransferObject.UNIT_SYSTEM_ENUM.MMKS_Inch));
            _paramCollection.Add(DENSITY, new Parameter(0.0, (int)UnitData.BASIC_UNITS_INDEX.MASS_DENSITY, vUnitID));
            // The density entry is replaced by a separate Parameter that is made equal to the
            // entry just added and then given the looked-up density as its SI value.
            Parameter vPr = new Parameter("Dummy Parameter");
            vPr.EqualTo((Parameter)_paramCollection[DENSITY]);
            vPr.SIValue = vDensity;
            _paramCollection[DENSITY]  = vPr;

            //--------------------------------------------------------------
            //-- Element_Primary_Inertia,ELEMENT_SECONDARY_INERTIA
            vUnitID = UnitData.GetEntity((int)UnitData.BASIC_UNITS_INDEX.MASS_INERTIA).GetDefaultUnitID((int)(DataTransferObject.UNIT_SYSTEM_ENUM.MMKS_Inch));
            _paramCollection.Add(ELEMENT_PRIMARY_INERTIA, new Parameter(0.0, (int)UnitData.BASIC_UNITS_INDEX.MASS_INERTIA, vUnitID));

            vUnitID = UnitData.GetEntity((int)UnitData.BASIC_UNITS_INDEX.MASS_INERTIA).GetDefaultUnitID((int)(DataTransferObject.UNIT_SYSTEM_ENUM.MMKS_Inch));
            _paramCollection.Add(ELEMENT_SECONDARY_INERTIA, new Parameter(0.0, (int)UnitData.BASIC_UNITS_INDEX.MASS_INERTIA, vUnitID));

            //--------------------------------------------------------------
            //-- Element Type
            _paramCollection.Add(ELEMENT_TYPE, new Parameter(CUBOID_ELEMENT));

            //--------------------------------------------------------------
            //-- Element Name
            _paramCollection.Add(ELEMENT_NAME, new Parameter("CuboidElement"));
            
            //-------------------------------------------------------------------
            //-- Quantity
            int vIntUnitID = -1;
            // Quantity is unitless and defaults to 1; ComputeInertia and Validate truncate it to
            // int, so only whole counts take effect.
            _paramCollection.Add(QUANTITY, new Parameter(1.0, UnitConst.NO_UNIT,vIntUnitID));

            //-------------------------------------------------------------------
            //-- EntryModeType
            _paramCollection.Add(ENTRY_MODE_TYPE, new Parameter(ENTRY_MODE_PARAMETRIC));   
            //-------------------------------------------------------------------
            //-- Unit Mass
            vUnitID = UnitData.GetEntity((int)UnitData.BASIC_UNITS_INDEX.MASS).GetDefaultUnitID((int)(DataTransferObject.UNIT_SYSTEM_ENUM.MMKS_Inch));
            _paramCollection.Add(UNIT_MASS, new Parameter(0d, (int)UnitData.BASIC_UNITS_INDEX.MASS, vUnitID));
            //-------------------------------------------------------------------
            //-- Calculation Mode
            _paramCollection.Add(CALCULATION_MODE, new Parameter(CALCULATION_MODE_DENSITY));
            //--------------------------------------------------------------       
            //-- Length
            vUnitID = UnitData.GetEntity((int)UnitData.BASIC_UNITS_INDEX.LENGTH).GetDefaultUnitID((int)(DataTransferObject.UNIT_SYSTEM_ENUM.MMKS_Inch));
            _paramCollection.Add(LENGTH, new Parameter(1.0, (int)UnitData.BASIC_UNITS_INDEX.LENGTH, vUnitID));

            //--------------------------------------------------------------
            //-- Height,Width
            vUnitID = UnitData.GetEntity((int)UnitData.BASIC_UNITS_INDEX.LENGTH).GetDefaultUnitID((int)(DataTransferObject.UNIT_SYSTEM_ENUM.MMKS_Inch));
            _paramCollection.Add(HEIGHT, new Parameter(1.0, (int)UnitData.BASIC_UNITS_INDEX.LENGTH, vUnitID));

            vUnitID = UnitData.GetEntity((int)UnitData.BASIC_UNITS_INDEX.LENGTH).GetDefaultUnitID((int)(DataTransferObject.UNIT_SYSTEM_ENUM.MMKS_Inch));
            _paramCollection.Add(WIDTH, new Parameter(1.0, (int)UnitData.BASIC_UNITS_INDEX.LENGTH, vUnitID));

            //--------------------------------------------------------------
            //-- X1 and Y1
            vUnitID = UnitData.GetEntity((int)UnitData.BASIC_UNITS_INDEX.LENGTH).GetDefaultUnitID((int)(DataTransferObject.UNIT_SYSTEM_ENUM.MMKS_Inch));
            // All corners start at 0, so a fresh element switched to coordinate mode has zero
            // width and height and stays invalid until they are set.
            _paramCollection.Add(X1, new Parameter(0.0, (int)UnitData.BASIC_UNITS_INDEX.LENGTH, vUnitID));
            
            vUnitID = UnitData.GetEntity((int)UnitData.BASIC_UNITS_INDEX.LENGTH).GetDefaultUnitID((int)(DataTransferObject.UNIT_SYSTEM_ENUM.MMKS_Inch));
            _paramCollection.Add(X2, new Parameter(0.0, (int)UnitData.BASIC_UNITS_INDEX.LENGTH, vUnitID));

            vUnitID = UnitData.GetEntity((int)UnitData.BASIC_UNITS_INDEX.LENGTH).GetDefaultUnitID((int)(DataTransferObject.UNIT_SYSTEM_ENUM.MMKS_Inch));
            _paramCollection.Add(Y1, new Parameter(0.0, (int)UnitData.BASIC_UNITS_INDEX.LENGTH, vUnitID));
            
            vUnitID = UnitData.GetEntity((int)UnitData.BASIC_UNITS_INDEX.LENGTH).GetDefaultUnitID((int)(DataTransferObject.UNIT_SYSTEM_ENUM.MMKS_Inch));
            _paramCollection.Add(Y2, new Parameter(0.0, (int)UnitData.BASIC_UNITS_INDEX.LENGTH, vUnitID));
        }

        /// <summary>
        /// Method to compute inertia and other derived parameters
        /// based on current value of user set parameters.
        /// </summary>
        public override bool ComputeInertia()
        {
            // The sign factor is +1 for an additive element and -1 otherwise, so a non-additive
            // block reports negative mass and inertia; it scales only the final results, not unit
            // mass or density.
            int vAddition = 1;
            if (_isAdditive == false) vAddition = -1;

            // Quantity is truncated toward zero, so 2.7 counts as 2 and 0.5 counts as 0, which
            // fails the validity check below.
            int vQty = (int)((Parameter)_paramCollection[QUANTITY]).SIValue; 

            double vMass = 0, vInertia, vInertia1, vDensity = 0, vUnitMass = 0;

            // Only the input of the chosen calculation mode is read; the other of density and unit
            // mass stays 0 here and is derived after the checks.
            string vCalMode = ((Parameter)_paramCollection[CALCULATION_MODE]).StringValue;
            if (vCalMode == CALCULATION_MODE_DENSITY)
            {
                vDensity = ((Parameter)_paramCollection[DENSITY]).SIValue;
            }
            else
            {
                vUnitMass = ((Parameter)_paramCollection[UNIT_MASS]).SIValue;               
            }

            // Coordinate mode derives width, height and centre from the corners and writes them
            // back; parametric mode derives the corners from width, height and centre, so both
            // sets agree once this returns.
            if (((Parameter)_paramCollection[ENTRY_MODE_TYPE]).StringValue == ENTRY_MODE_COORDINATE)
            {
                double vX1 = ((Parameter)_paramCollection[X1]).SIValue;
                double vY1 = ((Parameter)_paramCollection[Y1]).SIValue;

                double vX2 = ((Parameter)_paramCollection[X2]).SIValue;
                double vY2 = ((Parameter)_paramCollection[Y2]).SIValue;

                double vLength = ((Parameter)_paramCollection[LENGTH]).SIValue;

                // The centre is the midpoint and the sizes are absolute differences, so corner
                // order does not matter: X1=4, X2=0, Y1=0, Y2=2 gives centre (2, 1), width 4 and
                // height 2.
                double vCX = (vX1 + vX2) / 2.0;
                double vCY = (vY1 + vY2) / 2.0;

                // Squared distance of the centre from the origin in the X-Y plane, used for the
                // parallel-axis shift; CG_Z plays no part. For centre (2, 1) it is 5.
                double vDist = vCX * vCX + vCY * vCY;

                double vWidth = Math.Abs(vX2 - vX1);
                double vHeight = Math.Abs(vY2 - vY1);

                // A non-positive size, count or active mass input zeroes the outputs. The derived
                // geometry is still written back, and whichever of unit mass or density would have
                // been derived is zeroed.
                if (vWidth <= 0 || vHeight <= 0 || vQty <= 0 || (vCalMode == CALCULATION_MODE_DENSITY && vDensity <= 0) || (vCalMode == CALCULATION_MODE_MASS && vUnitMass <= 0))
                {
                    _isValid = false;

                    ((Parameter)_paramCollection[MASS]).SIValue = 0.0;
                    ((Parameter)_paramCollection[ELEMENT_SECONDARY_INERTIA]).SIValue = 0.0;
                    ((Parameter)_paramCollection[ELEMENT_PRIMARY_INERTIA]).SIValue = 0.0;

                    ((Parameter)_paramCollection[WIDTH]).SIValue = vWidth;
                    ((Parameter)_paramCollection[HEIGHT]).SIValue = vHeight;

                    ((Parameter)_paramCollection[CG_X]).SIValue = vCX;
                    ((Parameter)_paramCollection[CG_Y]).SIValue = vCY;
                    if (vCalMode == CALCULATION_MODE_DENSITY)
                        ((Parameter)_paramCollection[UNIT_MASS]).SIValue = 0.0;
                    else
                        ((Parameter)_paramCollection[DENSITY]).SIValue = 0.0;

                    // The result is true on this path as well as on success, so callers see the
                    // failure only through IsValid.
                    return true;
                }
                _isValid = true;
                // Block volume: with width 4, height 2 and length 3 it is 24, so a density of 10
                // gives a unit mass of 240, and a unit mass of 240 gives back a density of 10.
                double vK = (vWidth * vHeight * vLength);

                if (vCalMode == CALCULATION_MODE_DENSITY)
                {
                    vUnitMass = vDensity * vK;
                    ((Parameter)_paramCollection[UNIT_MASS]).SIValue = vUnitMass;
                }
                else
                {
                    vDensity = vUnitMass / vK;
                    ((Parameter)_paramCollection[DENSITY]).SIValue = vDensity;
                }

                // vInertia1 is m(w² + h²)/12, the moment about the axis through the centre along
                // the length; vInertia adds m·d² by the parallel-axis theorem. With m=240, w=4,
                // h=2 and d²=5, these are 400 and 400 + 1200 = 1600.
                vInertia1 = vUnitMass / 12.0 * (vWidth * vWidth + vHeight * vHeight);
                vInertia = vInertia1 + vUnitMass * vDist;

                ((Parameter)_paramCollection[WIDTH]).SIValue = vWidth;
                ((Parameter)_paramCollection[HEIGHT]).SIValue = vHeight;
                ((Parameter)_paramCollection[CG_X]).SIValue = vCX;
                ((Parameter)_paramCollection[CG_Y]).SIValue = vCY;

            }
            else
            {
                double vLength = ((Parameter)_paramCollection[LENGTH]).SIValue;
                double vCX = ((Parameter)_paramCollection[CG_X]).SIValue;
                double vCY = ((Parameter)_paramCollection[CG_Y]).SIValue;

                double vWidth = ((Parameter)_paramCollection[WIDTH]).SIValue;
                double vHeight = ((Parameter)_paramCollection[HEIGHT]).SIValue;

                double vDist = vCX * vCX + vCY * vCY;

                // Corners are placed symmetrically around the centre, so centre X 2 with width 4
                // gives X1=0 and X2=4, and X1 is below X2 for any positive width.
                double vX1 = vCX - (vWidth / 2.0);
                double vY1 = vCY - (vHeight / 2.0);

                double vX2 = vCX + (vWidth / 2.0);
                double vY2 = vCY + (vHeight / 2.0);

                // A width or height that is not positive is rejected as in coordinate mode.
                if (vWidth <= 0 || vHeight <= 0 || vQty <= 0 || (vCalMode == CALCULATION_MODE_DENSITY && vDensity <= 0) || (vCalMode == CALCULATION_MODE_MASS && vUnitMass <= 0))
                {
                    _isValid = false;

                    ((Parameter)_paramCollection[MASS]).SIValue = 0.0;
                    ((Parameter)_paramCollection[ELEMENT_SECONDARY_INERTIA]).SIValue = 0.0;
                    ((Parameter)_paramCollection[ELEMENT_PRIMARY_INERTIA]).SIValue = 0.0;

                    ((Parameter)_paramCollection[X1]).SIValue = vX1;
                    ((Parameter)_paramCollection[Y1]).SIValue = vY1;

                    ((Parameter)_paramCollection[X2]).SIValue = vX2;
                    ((Parameter)_paramCollection[Y2]).SIValue = vY2;
                    if (vCalMode == CALCULATION_MODE_DENSITY)
                        ((Parameter)_paramCollection[UNIT_MASS]).SIValue = 0.0;
                    else
                        ((Parameter)_paramCollection[DENSITY]).SIValue = 0.0;

                    return true;
                }
                _isValid = true;
                double vK = (vWidth * vHeight * vLength);

                if (vCalMode == CALCULATION_MODE_DENSITY)
                {
                    vUnitMass = vDensity * vK;
                    ((Parameter)_paramCollection[UNIT_MASS]).SIValue = vUnitMass;
                }
                else
                {
                    vDensity = vUnitMass / vK;
                    ((Parameter)_paramCollection[DENSITY]).SIValue = vDensity;
                }

                vInertia1 = vUnitMass / 12.0 * (vWidth * vWidth + vHeight * vHeight);
                vInertia = vInertia1 + vUnitMass * vDist;

                ((Parameter)_paramCollection[X1]).SIValue = vX1;
                ((Parameter)_paramCollection[Y1]).SIValue = vY1;
                ((Parameter)_paramCollection[X2]).SIValue = vX2;
                ((Parameter)_paramCollection[Y2]).SIValue = vY2;
            }

            // Quantity and sign scale the results; unit mass, density and geometry stay per single
            // block. With unit mass 240, quantity 2 and additive, mass is 480, primary inertia
            // 3200 and secondary inertia 800.
            vMass = vUnitMass * vAddition * vQty;

            ((Parameter)_paramCollection[MASS]).SIValue = vMass;
            ((Parameter)_paramCollection[ELEMENT_PRIMARY_INERTIA]).SIValue = vInertia * vAddition * vQty;
            ((Parameter)_paramCollection[ELEMENT_SECONDARY_INERTIA]).SIValue = vInertia1 * vAddition * vQty;

            return true;
        }
        #endregion      

        #region "Copy Constructor"
        /// <summary>
        /// The base constructor copies the keys shared by all elements and this one adds the
        /// block's own; keys added here must not be among those the base copies, since
        /// Hashtable.Add throws on a duplicate.
        /// </summary>
        public CuboidElement(CuboidElement v)
            : base(v)
        {
            bool vComputeFlag = false;
            _paramCollection.Add(QUANTITY, new Parameter((Parameter)v._paramCollection[QUANTITY]));
            _paramCollection.Add(ENTRY_MODE_TYPE, new Parameter((Parameter)v._paramCollection[ENTRY_MODE_TYPE]));
            // A source without UNIT_MASS or CALCULATION_MODE gets the same defaults as the normal
            // constructor, and the flag forces a recompute so unit mass and the results match the
            // copied density and sizes.
            if (v._paramCollection.ContainsKey(UNIT_MASS))
                _paramCollection.Add(UNIT_MASS, new Parameter((Parameter)v._paramCollection[UNIT_MASS]));
            else
            {
                int vUnitID = UnitData.GetEntity((int)UnitData.BASIC_UNITS_INDEX.MASS).GetDefaultUnitID((int)(DataTransferObject.UNIT_SYSTEM_ENUM.MMKS_Inch));
                _paramCollection.Add(UNIT_MASS, new Parameter(0d, (int)UnitData.BASIC_UNITS_INDEX.MASS, vUnitID));
                vComputeFlag = true;
            }
            if (v._paramCollection.ContainsKey(CALCULATION_MODE))
                _paramCollection.Add(CALCULATION_MODE, new Parameter((Parameter)v._paramCollection[CALCULATION_MODE]));
            else
            {
                _paramCollection.Add(CALCULATION_MODE, new Parameter(CALCULATION_MODE_DENSITY));
                vComputeFlag = true;
            }
            
            _paramCollection.Add(LENGTH, new Parameter((Parameter)v._paramCollection[LENGTH]));

            _paramCollection.Add(HEIGHT, new Parameter((Parameter)v._paramCollection[HEIGHT]));
            _paramCollection.Add(WIDTH, new Parameter((Parameter)v._paramCollection[WIDTH]));

            _paramCollection.Add(X1, new Parameter((Parameter)v._paramCollection[X1]));
            _paramCollection.Add(X2, new Parameter((Parameter)v._paramCollection[X2]));
            _paramCollection.Add(Y1, new Parameter((Parameter)v._paramCollection[Y1]));
            _paramCollection.Add(Y2, new Parameter((Parameter)v._paramCollection[Y2]));

            if (vComputeFlag)
            {
                this.ComputeInertia();
            }
        }
        /// <summary>
        /// Returns a new block built by the copy constructor, with its own table and a new
        /// Parameter object per key; the Trace object is shared with this element.
        /// </summary>
        public override Element GetClone()
        {
            return new CuboidElement(this);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Returns null when there are no errors and sets IsValid to true. Otherwise it returns the
        /// list and sets IsValid to false. In coordinate mode, width and height are checked from the corners.
        /// </summary>
        public override List<InertiaException> Validate(int elementIndex)
        {
            // The index goes into every error as text, so the caller can tell which element each
            // error belongs to.
            string vIndex = elementIndex.ToString();
            List<InertiaException> resultList = new List<InertiaException>();

            // Coordinate mode only needs the corners to differ, because ComputeInertia takes
            // absolute differences and any unequal pair gives a positive size.
            if (((Parameter)_paramCollection[ENTRY_MODE_TYPE]).StringValue == ENTRY_MODE_PARAMETRIC)
            {
                if (((Parameter)_paramCollection[WIDTH]).NumericValue <= 0)
                {
                    resultList.Add(new InertiaException(ExceptionType.ERROR, "", "Cuboid Element View", "ID1008", vIndex));
                }
                if (((Parameter)_paramCollection[HEIGHT]).NumericValue <= 0)
                {
                    resultList.Add(new InertiaException(ExceptionType.ERROR, "", "Cuboid Element View", "ID1009", vIndex));
                }
            }
            else
            {
                // The same error code marks the width problem in both modes; corners are compared
                // on SIValue with exact equality.
                if (((Parameter)_paramCollection[X1]).SIValue == ((Parameter)_paramCollection[X2]).SIValue)
                {
                    resultList.Add(new InertiaException(ExceptionType.ERROR, "", "Cuboid Element View", "ID1008", vIndex));
                }
                if (((Parameter)_paramCollection[Y1]).SIValue == ((Parameter)_paramCollection[Y2]).SIValue)
                {
                    resultList.Add(new InertiaException(ExceptionType.ERROR, "", "Cuboid Element View", "ID1009", vIndex));
                }
            }
            if (((Parameter)_paramCollection[LENGTH]).NumericValue <= 0)
            {
                resultList.Add(new InertiaException(ExceptionType.ERROR, "", "Cuboid Element View", "ID1001", vIndex));
            }
            if (((Parameter)_paramCollection[CALCULATION_MODE]).StringValue == CALCULATION_MODE_DENSITY)
            {
                if (((Parameter)_paramCollection[DENSITY]).NumericValue <= 0)
                {
                    resultList.Add(new InertiaException(ExceptionType.ERROR, "", "Cuboid Element View", "ID1003", vIndex));
                }
            }
            else
            {
                if (((Parameter)_paramCollection[UNIT_MASS]).NumericValue <= 0)
                {
                    resultList.Add(new InertiaException(ExceptionType.ERROR, "", "Cuboid Element View", "ID1015", vIndex));
                }
            }
            // Same truncation as in ComputeInertia, so a quantity of 0.5 is reported here as an
            // error.
            if ((int)(((Parameter)_paramCollection[QUANTITY]).SIValue) <= 0)
            {
                resultList.Add(new InertiaException(ExceptionType.ERROR, "", "Cuboid Element View", "ID1002", vIndex));
            }           

            // This sets IsValid independently of ComputeInertia, so the flag reflects whichever of
            // the two ran last.
            if(resultList.Count == 0)
            {
                _isValid = true;
                return null;
            }
            _isValid = false;
            return resultList;
        }
        #endregion
    }
}
