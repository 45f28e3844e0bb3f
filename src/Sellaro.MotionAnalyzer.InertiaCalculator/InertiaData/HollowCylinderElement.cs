/*
 * Models a hollow cylinder as an Element whose inputs and results all live in the shared
 * _paramCollection hashtable, keyed by string names. The default constructor fills every key with
 * a default value and unit. ComputeInertia reads the length, the diameters, the quantity, and
 * either the density or the unit mass. It then writes back the other of those two, the total mass
 * and two inertia values. Validate checks the same inputs and reports each failure as an
 * InertiaException. The copy constructor adds this shape's keys on top of the base copy, and
 * recomputes when the source lacks the unit mass or calculation mode keys.
 */
using System;
using System.Collections.Generic;
using Sellaro.MotionAnalyzer.Parameters;
using Sellaro.MotionAnalyzer.InertiaCalculator;
using Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData
{
    [Serializable]
    public class HollowCylinderElement : Element
    {
        /// <summary>
        /// Key names for the shape's dimensions in _paramCollection; the diameters are stored as
        /// diameters, and ComputeInertia halves them into radii.
        /// </summary>
        public const String LENGTH = "LENGTH";
        public const String INTERNAL_DIA = "INTERNAL_DIA";
        public const String OUTER_DIA = "OUTER_DIA";

        public HollowCylinderElement()
        {
            InitializeCylinderParams();
        }

        /// <summary>
        /// Starts from a new hashtable, because Hashtable.Add throws on a key that is already
        /// present. The defaults are in SI meters: a tube 1 m long with a 1 m outer and a 0.5 m
        /// inner diameter.
        /// </summary>
        protected void InitializeCylinderParams()
        {
            _paramCollection = new System.Collections.Hashtable();

            _isAdditive = true;
            _trace = new Trace();
            _validEntryModes = new List<string>();
            _validEntryModes.Add(ENTRY_MODE_PARAMETRIC);

            int nID = 0; 
       
            nID = UnitData.GetEntity(Sellaro.MotionAnalyzer.Parameters.UNIT_ENTITY.MASS).GetDefaultUnitID((int)Sellaro.MotionAnalyzer.Parameters.SI_UNIT.KILOGRAM);
            _paramCollection.Add(MASS, new Parameter(0.0, UNIT_ENTITY.MASS, nID));

            nID = UnitData.GetEntity(Sellaro.MotionAnalyzer.Parameters.UNIT_ENTITY.LENGTH).GetDefaultUnitID((int)Sellaro.MotionAnalyzer.Parameters.SI_UNIT.METER);
            _paramCollection.Add(CG_X, new Parameter(0.0, UNIT_ENTITY.LENGTH, nID));
            nID = UnitData.GetEntity(Sellaro.MotionAnalyzer.Parameters.UNIT_ENTITY.LENGTH).GetDefaultUnitID((int)Sellaro.MotionAnalyzer.Parameters.SI_UNIT.METER);
            _paramCollection.Add(CG_Y, new Parameter(0.0,UNIT_ENTITY.LENGTH, nID));
            nID = UnitData.GetEntity(Sellaro.MotionAnalyzer.Parameters.UNIT_ENTITY.LENGTH).GetDefaultUnitID((int)Sellaro.MotionAnalyzer.Parameters.SI_UNIT.METER);
            _paramCollection.Add(CG_Z, new Parameter(0.0,UNIT_ENTITY.LENGTH, nID));

            // Density comes from the material table when it holds the default steel entry.
            // Otherwise the material is recorded as Other and the density stays 0, which both
            // ComputeInertia and Validate reject in density mode.
            Material Mat = new Material();
            Dictionary<string, double> MatDensity = Mat.GetMaterialDensityCollection();
            string selectedMat = "Steel (AISI 1020)";
            double density = 0;
            if(MatDensity.ContainsKey(selectedMat))
                density = MatDensity[selectedMat];
            else
                selectedMat = "Other";
            _paramCollection.Add(MATERIAL, new Parameter(selectedMat));
            nID = UnitData.GetEntity(Sellaro.MotionAnalyzer.Parameters.UNIT_ENTITY.DENSITY).GetDefaultUnitID((int)Sellaro.MotionAnalyzer.Parameters.SI_UNIT.KILOGRAM_PER_CUBIC_METER);
            _paramCollection.Add(DENSITY, new Parameter(0.0, UNIT_ENTITY.DENSITY, nID));
            // The stored density is rebuilt: a new parameter is set by EqualTo from the
            // zero-valued entry, given the looked-up density as its SI value, and put back under
            // the same key.
            Parameter paramTemp = new Parameter("Dummy Parameter");
            paramTemp.EqualTo((Parameter)_paramCollection[DENSITY]);
            paramTemp.SIValue = density;
            _paramCollection[DENSITY] = paramTemp;

            nID = UnitData.GetEntity(Sellaro.MotionAnalyzer.Parameters.UNIT_ENTITY.INERTIA).GetDefaultUnitID((int)Sellaro.MotionAnalyzer.Parameters.SI_UNIT.KG_METER_SQUARED);        
            _paramCollection.Add(ELEMENT_PRIMARY_INERTIA, new Parameter(0.0, UNIT_ENTITY.INERTIA, nID));
            _paramCollection.Add(ELEMENT_SECONDARY_INERTIA, new Parameter(0.0, UNIT_ENTITY.INERTIA, nID));
            _paramCollection.Add(ELEMENT_TYPE, new Parameter(HOLLOW_CYLINDER_ELEMENT));
            _paramCollection.Add(ELEMENT_NAME, new Parameter("HollowCylinderElement"));

            // Quantity is a count, so it gets -1 as its unit ID instead of a looked-up one.
            nID = -1;
            _paramCollection.Add(QUANTITY, new Parameter(1.0, UNIT_ENTITY.COUNT, nID));
            _paramCollection.Add(ENTRY_MODE_TYPE, new Parameter(ENTRY_MODE_PARAMETRIC));
            nID = UnitData.GetEntity(Sellaro.MotionAnalyzer.Parameters.UNIT_ENTITY.MASS).GetDefaultUnitID((int)Sellaro.MotionAnalyzer.Parameters.SI_UNIT.KILOGRAM);
            _paramCollection.Add(UNIT_MASS, new Parameter(0.0, UNIT_ENTITY.MASS, nID));
            _paramCollection.Add(CALCULATION_MODE, new Parameter(CALCULATION_MODE_DENSITY));

            nID = UnitData.GetEntity(Sellaro.MotionAnalyzer.Parameters.UNIT_ENTITY.LENGTH).GetDefaultUnitID((int)Sellaro.MotionAnalyzer.Parameters.SI_UNIT.METER);
            _paramCollection.Add(LENGTH, new Parameter(1.0, UNIT_ENTITY.LENGTH, nID));
            nID = UnitData.GetEntity(Sellaro.MotionAnalyzer.Parameters.UNIT_ENTITY.LINEAR).GetDefaultUnitID((int)Sellaro.MotionAnalyzer.Parameters.SI_UNIT.METER);
            _paramCollection.Add(INTERNAL_DIA, new Parameter(0.5, UNIT_ENTITY.LINEAR, nID));
            nID = UnitData.GetEntity(Sellaro.MotionAnalyzer.Parameters.UNIT_ENTITY.LINEAR).GetDefaultUnitID((int)Sellaro.MotionAnalyzer.Parameters.SI_UNIT.METER);
            _paramCollection.Add(OUTER_DIA, new Parameter(1.0, UNIT_ENTITY.LINEAR, nID));
        }

        /// <summary>
        /// Returns true on both paths, including the invalid one. On that path it zeroes the mass,
        /// both inertias, and whichever of density or unit mass is derived in the current mode.
        /// </summary>
        public override bool ComputeInertia()
        {
            // A non-additive element flips the sign of its stored mass and both inertias.
            int nSign = 1;
            // Quantity is truncated to int: 2.9 gives 2, and 0.5 gives 0, which fails the check
            // below.
            int nQuantity = (int)((Parameter)_paramCollection[QUANTITY]).SIValue;

            if (_isAdditive == false)
                nSign = -1;

            string strCalcMode = ((Parameter)_paramCollection[CALCULATION_MODE]).StringValue;
            double dDensity, dUnitMass;
            dDensity = dUnitMass = 0.0;
            // Any mode other than the density mode takes unit mass as the input.
            if(strCalcMode == CALCULATION_MODE_DENSITY)
            {
                dDensity = ((Parameter)_paramCollection[DENSITY]).SIValue;
            }
            else
            {
                dUnitMass = ((Parameter)_paramCollection[UNIT_MASS]).SIValue;
            }
            double dLength = ((Parameter)_paramCollection[LENGTH]).SIValue;
            double dRadiusInternal = ((Parameter)_paramCollection[INTERNAL_DIA]).SIValue / 2;
            double dRadiusExternal = ((Parameter)_paramCollection[OUTER_DIA]).SIValue / 2;

            // Equal radii fail as well as a larger inner radius. Either leaves no positive wall
            // volume, and deriving density from mass below would then divide by zero or by a
            // negative value.
            if (dLength <= 0 || dRadiusInternal <= 0 || dRadiusExternal <= 0 || nQuantity <= 0 ||
                dRadiusInternal >= dRadiusExternal || (strCalcMode == CALCULATION_MODE_DENSITY && dDensity <= 0 )|| (strCalcMode == CALCULATION_MODE_MASS && dUnitMass <= 0))
            {
                _isValid = false;
                ((Parameter)_paramCollection[MASS]).SIValue = 0;
                ((Parameter)_paramCollection[ELEMENT_SECONDARY_INERTIA]).SIValue = 0;
                ((Parameter)_paramCollection[ELEMENT_PRIMARY_INERTIA]).SIValue = 0;
                if(strCalcMode == CALCULATION_MODE_DENSITY)
                {
                    ((Parameter)_paramCollection[UNIT_MASS]).SIValue = 0;
                }
                else
                {
                    ((Parameter)_paramCollection[DENSITY]).SIValue = 0;
                }
                return true; //true as some parameter changed
            }
            else
                _isValid = true;

            // Only the X and Y offsets of the centre of gravity enter the squared offset; CG_Z is
            // not read here.
            double dCenterX = ((Parameter)_paramCollection[CG_X]).SIValue;
            double dCenterY = ((Parameter)_paramCollection[CG_Y]).SIValue;
            double dCGOffsetSquare = dCenterX * dCenterX + dCenterY * dCenterY;

            // With the defaults, radii of 0.5 m and 0.25 m and a length of 1 m give pi × 1 × (0.25
            // − 0.0625) ≈ 0.589 m³.
            double dVolume = Math.PI * dLength * (Math.Pow(dRadiusExternal, 2) - Math.Pow(dRadiusInternal, 2));

            // One of density and unit mass is the input, and the other is derived from the volume
            // and written back. Both stay unsigned and refer to a single item.
            if(strCalcMode == CALCULATION_MODE_DENSITY)
            {
                dUnitMass = dDensity * dVolume;
                ((Parameter)_paramCollection[UNIT_MASS]).SIValue = dUnitMass;
            }
            else
            {
                dDensity = dUnitMass / dVolume;
                ((Parameter)_paramCollection[DENSITY]).SIValue = dDensity;
            }
            ((Parameter)_paramCollection[MASS]).SIValue = (dUnitMass * nSign) * nQuantity;

            // Half the unit mass times the sum of the squared radii. At 1000 kg/m³ the default
            // tube weighs about 589 kg, which gives 294.5 × 0.3125 ≈ 92.0 kg·m².
            double dSecondaryInertia = (dUnitMass / 2) * (Math.Pow(dRadiusExternal, 2) + Math.Pow(dRadiusInternal, 2));
            ((Parameter)_paramCollection[ELEMENT_SECONDARY_INERTIA]).SIValue = (dSecondaryInertia * nSign) * nQuantity;

            // The parallel axis theorem adds unit mass times the squared X-Y offset, so with the
            // CG at the origin the primary and secondary values are equal. Each result is then
            // scaled by sign and quantity, so two non-additive items store −2 times the
            // single-item value.
            double dPrimaryInertia = dSecondaryInertia + dUnitMass * dCGOffsetSquare;
            ((Parameter)_paramCollection[ELEMENT_PRIMARY_INERTIA]).SIValue = (dPrimaryInertia * nSign) * nQuantity;
            return true;
        }

        /// <summary>
        /// Builds on top of base(v). The keys added here must not already be in the collection,
        /// since Hashtable.Add throws on duplicates.
        /// </summary>
        public HollowCylinderElement(HollowCylinderElement v)
            : base(v)
        {
            bool ContinueComputation = false;
            _paramCollection.Add(QUANTITY, new Parameter((Parameter)v._paramCollection[QUANTITY]));
            _paramCollection.Add(ENTRY_MODE_TYPE, new Parameter((Parameter)v._paramCollection[ENTRY_MODE_TYPE]));

            // A source without UNIT_MASS or CALCULATION_MODE gets the same defaults as a new
            // element, zero unit mass and density mode, and its derived values are then
            // recomputed.
            if (v._paramCollection.ContainsKey(UNIT_MASS))
                _paramCollection.Add(UNIT_MASS, new Parameter((Parameter)v._paramCollection[UNIT_MASS]));
            else
            {
                int id = UnitData.GetEntity(Sellaro.MotionAnalyzer.Parameters.UNIT_ENTITY.MASS).GetDefaultUnitID((int)Sellaro.MotionAnalyzer.Parameters.SI_UNIT.KILOGRAM);
                _paramCollection.Add(UNIT_MASS, new Parameter(0.0, UNIT_ENTITY.MASS, id));
                ContinueComputation = true;
            }
            if (v._paramCollection.ContainsKey(CALCULATION_MODE))
                _paramCollection.Add(CALCULATION_MODE, new Parameter((Parameter)v._paramCollection[CALCULATION_MODE]));
            else
            {
                _paramCollection.Add(CALCULATION_MODE, new Parameter(CALCULATION_MODE_DENSITY));
                ContinueComputation = true;
            }
            _paramCollection.Add(LENGTH, new Parameter((Parameter)v._paramCollection[LENGTH]));
            _paramCollection.Add(INTERNAL_DIA, new Parameter((Parameter)v._paramCollection[INTERNAL_DIA]));
            _paramCollection.Add(OUTER_DIA, new Parameter((Parameter)v._paramCollection[OUTER_DIA]));
            // ComputeInertia also reads the CG, density, quantity and result keys, so it runs only
            // after every key this constructor adds is in place.
            if(ContinueComputation == true)
            {
                ComputeInertia();
            }
        }

        /// <summary>
        /// The clone comes from the copy constructor, so it may recompute inertia when the source
        /// lacks keys.
        /// </summary>
        public override Element GetClone()
        {
            return new HollowCylinderElement(this);
        }

        /// <summary>
        /// Collects every failed check instead of stopping at the first, and sets _isValid to
        /// match. It returns null, not an empty list, when all checks pass, so callers must test
        /// for null.
        /// </summary>
        public override List<InertiaException> Validate(int elementIndex)
        {
            string indexText = elementIndex.ToString();
            List<InertiaException> exceptionList = new List<InertiaException>();

            // Each ID names an entry of the ExceptionResolutions resources. The sign checks read
            // NumericValue, while the diameter comparison below reads SIValue.
            if (((Parameter)_paramCollection[INTERNAL_DIA]).NumericValue <= 0)
                exceptionList.Add(new InertiaException(ExceptionType.ERROR, "", "Hollow Cylinder Element View", "ID1006", indexText, new object[0]));

            if (((Parameter)_paramCollection[OUTER_DIA]).NumericValue <= 0)
                exceptionList.Add(new InertiaException(ExceptionType.ERROR, "", "Hollow Cylinder Element View", "ID1005", indexText, new object[0]));

            // Equal diameters are rejected here too, matching the check in ComputeInertia.
            if (((Parameter)_paramCollection[OUTER_DIA]).SIValue <= ((Parameter)_paramCollection[INTERNAL_DIA]).SIValue)
                exceptionList.Add(new InertiaException(ExceptionType.ERROR, "", "Hollow Cylinder Element View", "ID1007", indexText, new object[0]));

            if (((Parameter)_paramCollection[LENGTH]).NumericValue <= 0)
                exceptionList.Add(new InertiaException(ExceptionType.ERROR, "", "Hollow Cylinder Element View", "ID1001", indexText, new object[0]));


            // As in ComputeInertia, only the input of the current mode is checked: density in
            // density mode, unit mass otherwise.
            if (((Parameter)_paramCollection[CALCULATION_MODE]).StringValue == CALCULATION_MODE_DENSITY)
            {
                if (((Parameter)_paramCollection[DENSITY]).NumericValue <= 0)
                    exceptionList.Add(new InertiaException(ExceptionType.ERROR, "", "Hollow Cylinder Element View", "ID1003", indexText, new object[0]));
            }
            else if (((Parameter)_paramCollection[UNIT_MASS]).NumericValue <= 0)
                exceptionList.Add(new InertiaException(ExceptionType.ERROR, "", "Hollow Cylinder Element View", "ID1015", indexText, new object[0]));

            // Quantity is truncated as in ComputeInertia, so a value of 0.9 reports ID1002.
            if ((int)((Parameter)_paramCollection[QUANTITY]).SIValue <= 0)
                exceptionList.Add(new InertiaException(ExceptionType.ERROR, "", "Hollow Cylinder Element View", "ID1002", indexText, new object[0]));


            if (exceptionList.Count == 0)
            {
                _isValid = true;
                return null;
            }
            else
            {
                _isValid = false;
                return exceptionList;
            }

        }
    }
}
