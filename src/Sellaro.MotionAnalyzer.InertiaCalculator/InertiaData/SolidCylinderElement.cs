/*
 * Models a solid cylinder as an inertia element. It keeps every input and result in one keyed
 * parameter table, checks the inputs, and derives mass, density or unit mass, and two moments of
 * inertia. The default constructor seeds the table with defaults. The copy constructor adds the
 * cylinder entries after the base copy, filling in absent unit-mass and mode entries and
 * recomputing if it had to. ComputeInertia writes its results back into that table. Validate
 * reports input errors as a list, and both methods set the shared _isValid flag.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions;
using Sellaro.MotionAnalyzer.Parameters;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData
{
    [Serializable]
    public class SolidCylinderElement : Element
    {
        /// <summary>
        /// Keys into _paramCollection for the cylinder's own dimensions, stored beside the keys
        /// inherited from Element.
        /// </summary>
        public const String LENGTH = "LENGTH";
        public const String DIAMETER = "DIAMETER";

        public SolidCylinderElement()
        {
            InitializeCylinderParams();
        }

        /// <summary>
        /// Replaces the whole table, so calling it again discards entered values. Numeric entries
        /// get their kind's default unit at six-digit scientific precision. Values start at zero,
        /// except quantity, length and diameter, which start at 1.
        /// </summary>
        protected void InitializeCylinderParams()
        {
            _paramCollection = new Hashtable();
            _isAdditive = true;
            _trace = new Trace();
            _isValid = false;
            _validEntryModes = new List<string>();

            // Parametric entry is the only mode listed for this element.
            _validEntryModes.Add(ENTRY_MODE_PARAMETRIC);

            int unitID = 0;

            unitID = UnitData.GetEntity((int)Parameter.PARAMETER_TYPE.MASS).GetDefaultUnitID((int)Parameter.PRECISION_MODE.SCIENTIFIC_SIX_DIGITS);
            _paramCollection.Add(MASS, new Parameter(0d, (int)Parameter.PARAMETER_TYPE.MASS, unitID));

            unitID = UnitData.GetEntity((int)Parameter.PARAMETER_TYPE.LENGTH).GetDefaultUnitID((int)Parameter.PRECISION_MODE.SCIENTIFIC_SIX_DIGITS);
            _paramCollection.Add(CG_X, new Parameter(0d, (int)Parameter.PARAMETER_TYPE.LENGTH, unitID));

            unitID = UnitData.GetEntity((int)Parameter.PARAMETER_TYPE.LENGTH).GetDefaultUnitID((int)Parameter.PRECISION_MODE.SCIENTIFIC_SIX_DIGITS);
            _paramCollection.Add(CG_Y, new Parameter(0d, (int)Parameter.PARAMETER_TYPE.LENGTH, unitID));

            unitID = UnitData.GetEntity((int)Parameter.PARAMETER_TYPE.LENGTH).GetDefaultUnitID((int)Parameter.PRECISION_MODE.SCIENTIFIC_SIX_DIGITS);
            _paramCollection.Add(CG_Z, new Parameter(0d, (int)Parameter.PARAMETER_TYPE.LENGTH, unitID));

            Material mat = new Material();
            Dictionary<string, double> materialCollection = mat.GetMaterialDensityCollection();
            // Density defaults to this material's listed value when the collection has the name.
            // Otherwise the material becomes "Other" and density stays 0, so ComputeInertia marks
            // the element invalid until a density is entered.
            string defaultMaterialName = "Steel (AISI 1020)";
            double defaultMaterialValue = 0.0;
            if (materialCollection.ContainsKey(defaultMaterialName))
            {
                defaultMaterialValue = materialCollection[defaultMaterialName];
            }
            else
            {
                defaultMaterialName = "Other";
            }
            _paramCollection.Add(MATERIAL, new Parameter(defaultMaterialName));

            unitID = UnitData.GetEntity((int)Parameter.PARAMETER_TYPE.DENSITY).GetDefaultUnitID((int)Parameter.PRECISION_MODE.SCIENTIFIC_SIX_DIGITS);
            _paramCollection.Add(DENSITY, new Parameter(0d, (int)Parameter.PARAMETER_TYPE.DENSITY, unitID));

            // pr takes its settings from the zero-valued density entry through EqualTo. It then
            // gets the material density in SI and replaces that entry.
            Parameter pr = new Parameter("Dummy Parameter");
            pr.EqualTo((Parameter)_paramCollection[DENSITY]);
            pr.SIValue = defaultMaterialValue;
            _paramCollection[DENSITY] = pr;

            unitID = UnitData.GetEntity((int)Parameter.PARAMETER_TYPE.ROTATIONAL_INERTIA).GetDefaultUnitID((int)Parameter.PRECISION_MODE.SCIENTIFIC_SIX_DIGITS);
            _paramCollection.Add(ELEMENT_PRIMARY_INERTIA, new Parameter(0d, (int)Parameter.PARAMETER_TYPE.ROTATIONAL_INERTIA, unitID));

            // Reuses the rotational-inertia unit fetched just above.
            _paramCollection.Add(ELEMENT_SECONDARY_INERTIA, new Parameter(0d, (int)Parameter.PARAMETER_TYPE.ROTATIONAL_INERTIA, unitID));

            _paramCollection.Add(ELEMENT_TYPE, new Parameter(SOLID_CYLINDER_ELEMENT));
            _paramCollection.Add(ELEMENT_NAME, new Parameter("SolidCylinderElement"));

            // Quantity is an integer count, given unit ID -1 instead of a looked-up default unit.
            unitID = -1;
            _paramCollection.Add(QUANTITY, new Parameter(1.0, (int)Parameter.PARAMETER_TYPE.INTEGER, unitID));

            _paramCollection.Add(ENTRY_MODE_TYPE, new Parameter(ENTRY_MODE_PARAMETRIC));

            unitID = UnitData.GetEntity((int)Parameter.PARAMETER_TYPE.MASS).GetDefaultUnitID((int)Parameter.PRECISION_MODE.SCIENTIFIC_SIX_DIGITS);
            _paramCollection.Add(UNIT_MASS, new Parameter(0d, (int)Parameter.PARAMETER_TYPE.MASS, unitID));

            _paramCollection.Add(CALCULATION_MODE, new Parameter(CALCULATION_MODE_DENSITY));

            unitID = UnitData.GetEntity((int)Parameter.PARAMETER_TYPE.LENGTH).GetDefaultUnitID((int)Parameter.PRECISION_MODE.SCIENTIFIC_SIX_DIGITS);
            _paramCollection.Add(LENGTH, new Parameter(1.0, (int)Parameter.PARAMETER_TYPE.LENGTH, unitID));

            unitID = UnitData.GetEntity((int)Parameter.PARAMETER_TYPE.DIMENSION).GetDefaultUnitID((int)Parameter.PRECISION_MODE.SCIENTIFIC_SIX_DIGITS);
            // Diameter uses the DIMENSION parameter type, while length uses LENGTH.
            _paramCollection.Add(DIAMETER, new Parameter(1.0, (int)Parameter.PARAMETER_TYPE.DIMENSION, unitID));
        }

        /// <summary>
        /// Returns true on both paths; whether the inputs were usable is reported only through
        /// _isValid.
        /// </summary>
        public override bool ComputeInertia()
        {
            // When _isAdditive is false, the stored mass and both inertias are negated, so this
            // element's results come out negative.
            Int32 factor = 1;
            if (!_isAdditive)
            {
                factor = -1;
            }

            // The cast truncates toward zero: 2.9 counts as 2, and 0.5 counts as 0, which then
            // fails the check below.
            Int32 quantity = (Int32)((Parameter)_paramCollection[QUANTITY]).SIValue;

            String calculationMode = ((Parameter)_paramCollection[CALCULATION_MODE]).StringValue;
            Double density = 0.0d;
            Double unitMass = 0.0d;
            // Only the active mode's input is read here; the other side is derived further down.
            if (calculationMode == CALCULATION_MODE_DENSITY)
            {
                density = ((Parameter)_paramCollection[DENSITY]).SIValue;
            }
            else
            {
                unitMass = ((Parameter)_paramCollection[UNIT_MASS]).SIValue;
            }
            Double length = ((Parameter)_paramCollection[LENGTH]).SIValue;
            Double radius = ((Parameter)_paramCollection[DIAMETER]).SIValue / 2.0d;

            // On any non-positive input, the outputs and the derived side are zeroed, so no stale
            // results remain in the table.
            if ((length <= 0) || (radius <= 0) || (quantity <= 0)
                    || (calculationMode == CALCULATION_MODE_DENSITY && density <= 0)
                        || (calculationMode == CALCULATION_MODE_MASS && unitMass <= 0))
            {
                _isValid = false;
                ((Parameter)_paramCollection[MASS]).SIValue = 0;
                ((Parameter)_paramCollection[ELEMENT_SECONDARY_INERTIA]).SIValue = 0;
                ((Parameter)_paramCollection[ELEMENT_PRIMARY_INERTIA]).SIValue = 0;
                // The mode's own input is left as entered; only the value that mode would derive
                // is cleared.
                if (calculationMode == CALCULATION_MODE_DENSITY)
                {
                    ((Parameter)_paramCollection[UNIT_MASS]).SIValue = 0;
                }
                else
                {
                    ((Parameter)_paramCollection[DENSITY]).SIValue = 0;
                }
                return true;
            }

            else
            {
                _isValid = true;
            }

            Double cgX = ((Parameter)_paramCollection[CG_X]).SIValue;
            Double cgY = ((Parameter)_paramCollection[CG_Y]).SIValue;


            // r2 is the squared distance of the centre of gravity from the Z axis; CG_Z plays no
            // part. Example: length 2, diameter 0.2, density 8000, cgX 0.3, cgY 0.4 and quantity
            // 3. Then volume is 0.0628, unit mass 502.65, secondary 2.513, primary 2.513 + 502.65
            // × 0.25 = 128.18, and stored primary is 384.5.
            Double r2 = (cgX * cgX) + (cgY * cgY);
            Double volume = Math.PI * length * Math.Pow(radius, 2);

            if (calculationMode == CALCULATION_MODE_DENSITY)
            {
                unitMass = density * volume;
                ((Parameter)_paramCollection[UNIT_MASS]).SIValue = unitMass;
            }
            else
            {
                // Mass mode back-calculates density. Volume is positive here because length and
                // radius passed the check above.
                density = unitMass / volume;
                ((Parameter)_paramCollection[DENSITY]).SIValue = density;
            }
            ((Parameter)_paramCollection[MASS]).SIValue = (factor * quantity * unitMass);

            // m·r²/2 is the moment of one cylinder about its own long axis.
            Double inertiaSec = (unitMass / 2.0d * Math.Pow(radius, 2));


            ((Parameter)_paramCollection[ELEMENT_SECONDARY_INERTIA]).SIValue = (factor * quantity * inertiaSec);

            // Parallel-axis shift: adds unitMass × r2 to move the axis to the parallel Z axis
            // through the coordinate origin.
            Double inertiaPri = (inertiaSec + (unitMass * r2));

            ((Parameter)_paramCollection[ELEMENT_PRIMARY_INERTIA]).SIValue = (factor * quantity * inertiaPri);

            return true;

        }

        /// <summary>
        /// Hashtable.Add throws ArgumentException on a key already present, so none of these keys
        /// may be in the table after base(v) runs.
        /// </summary>
        public SolidCylinderElement(SolidCylinderElement v) : base (v)
        {
            bool computeValues = false;

            _paramCollection.Add(QUANTITY, new Parameter((Parameter)v._paramCollection[QUANTITY]));
            _paramCollection.Add(ENTRY_MODE_TYPE, new Parameter((Parameter)v._paramCollection[ENTRY_MODE_TYPE]));
            // A source table lacking UNIT_MASS or CALCULATION_MODE gets zero unit mass or density
            // mode, and flags a recompute.
            if (v._paramCollection.ContainsKey(UNIT_MASS))
            {
                _paramCollection.Add(UNIT_MASS, new Parameter((Parameter)v._paramCollection[UNIT_MASS]));
            }
            else
            {
                int unitID = UnitData.GetEntity((int)Parameter.PARAMETER_TYPE.MASS).GetDefaultUnitID((int)Parameter.PRECISION_MODE.SCIENTIFIC_SIX_DIGITS);
                _paramCollection.Add(UNIT_MASS, new Parameter(0d, (int)Parameter.PARAMETER_TYPE.MASS, unitID));
                computeValues = true;
            }
            if (v._paramCollection.ContainsKey(CALCULATION_MODE))
            {
                _paramCollection.Add(CALCULATION_MODE, new Parameter((Parameter)v._paramCollection[CALCULATION_MODE]));
            }
            else
            {
                _paramCollection.Add(CALCULATION_MODE, new Parameter(CALCULATION_MODE_DENSITY));
                computeValues = true;
            }
            _paramCollection.Add(LENGTH, new Parameter((Parameter)v._paramCollection[LENGTH]));
            _paramCollection.Add(DIAMETER, new Parameter((Parameter)v._paramCollection[DIAMETER]));
            // The recompute runs only after LENGTH and DIAMETER are added, because ComputeInertia
            // reads both. In density mode it refills the zeroed unit mass.
            if (computeValues)
            {
                ComputeInertia();
            }
        }

        /// <summary>
        /// Built through the copy constructor, so the keys it copies get new Parameter objects
        /// rather than shared ones.
        /// </summary>
        public override Element GetClone()
        {
            return new SolidCylinderElement(this);
        }

        /// <summary>
        /// Checks the same conditions as ComputeInertia, but on NumericValue, except quantity,
        /// which uses the truncated SIValue in both methods. Returns null, not an empty list, when
        /// nothing is wrong, so callers must test for null.
        /// </summary>
        public override List<InertiaException> Validate(int elementIndex)
        {
            string index = elementIndex.ToString();
            List<InertiaException> exceptionList = new List<InertiaException>();
            if (((Parameter)_paramCollection[DIAMETER]).NumericValue <= 0.0d)
            {
                // Errors are recorded in a fixed order: diameter, length, then the mode's density
                // or unit mass, then quantity.
                exceptionList.Add(new InertiaException(ExceptionType.ERROR, String.Empty, "Solid Cylinder Element View", "ID1004", index, new Object[] { }));
            }
            if (((Parameter)_paramCollection[LENGTH]).NumericValue <= 0.0d)
            {
                exceptionList.Add(new InertiaException(ExceptionType.ERROR, String.Empty, "Solid Cylinder Element View", "ID1001", index, new Object[] { }));
            }
            // Only the input that the current mode actually uses is checked.
            if (((Parameter)_paramCollection[CALCULATION_MODE]).StringValue == CALCULATION_MODE_DENSITY)
            {
                if (((Parameter)_paramCollection[DENSITY]).NumericValue <= 0.0d)
                {
                    exceptionList.Add(new InertiaException(ExceptionType.ERROR, String.Empty, "Solid Cylinder Element View", "ID1003", index, new Object[] { }));
                }
            }
            else
            {
                if (((Parameter)_paramCollection[UNIT_MASS]).NumericValue <= 0.0d)
                {
                    exceptionList.Add(new InertiaException(ExceptionType.ERROR, String.Empty, "Solid Cylinder Element View", "ID1015", index, new Object[] { }));
                }
            }
            if ((Int32)((Parameter)_paramCollection[QUANTITY]).SIValue <= 0)
            {
                exceptionList.Add(new InertiaException(ExceptionType.ERROR, String.Empty, "Solid Cylinder Element View", "ID1002", index, new Object[] { }));
            }
            // _isValid is set on both outcomes, overwriting whatever ComputeInertia last decided.
            if (exceptionList.Count == 0)
            {
                _isValid = true;
                return null;
            }
            _isValid = false;
            return exceptionList;
        }
    }
}
