/*
 * Models a triangular prism: a triangle given by three XY corners, extruded by LENGTH, whose mass,
 * centre of gravity and two moments of inertia are computed into the parameter table. The default
 * constructor fills that table with defaults, including a steel density looked up through
 * Material; the copy constructor adds the prism entries to what the Element copy constructor
 * builds. ComputeInertia reads its inputs from the table and writes MASS, CG_X, CG_Y, the inertias
 * and whichever of UNIT_MASS or DENSITY is derived. Validate reports the same bad inputs as
 * InertiaException objects, and both rely on IsCollinear to reject flat triangles.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions;
using Sellaro.MotionAnalyzer.Parameters;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData
{
    [Serializable]
    public class PrismElement : Element
    {
        /// <summary>
        /// Keys into _paramCollection: LENGTH is the extrusion depth and X1 to Y3 are the three
        /// triangle corners, all stored with a length unit.
        /// </summary>
        public const string LENGTH = "LENGTH";

        public const string X1 = "X1";
        public const string Y1 = "Y1";

        public const string X2 = "X2";
        public const string Y2 = "Y2";

        public const string X3 = "X3";
        public const string Y3 = "Y3";

        #region Constructor

        public PrismElement()
        {
            InitializePrismParameter();
        }

        private void InitializePrismParameter()
        {
            // Replaces every shared field, so the table holds only the entries added below;
            // coordinate entry is the only mode offered.
            _paramCollection = new Hashtable();
            _isAdditive = true;
            _trace = new Trace();
            _isValid = false;

            _validEntryModes = new List<string>();
            _validEntryModes.Add(Element.ENTRY_MODE_COORDINATE);

            int defaultUnitID = 0;
            defaultUnitID = UnitData.GetEntity(UnitData.MASS).GetDefaultUnitID(MA.SI);
            _paramCollection.Add(MASS, new Parameter(0D, UnitData.MASS, defaultUnitID));

            defaultUnitID = UnitData.GetEntity(UnitData.LENGTH).GetDefaultUnitID(MA.SI);
            _paramCollection.Add(CG_X, new Parameter(0D, UnitData.LENGTH, defaultUnitID));
            defaultUnitID = UnitData.GetEntity(UnitData.LENGTH).GetDefaultUnitID(MA.SI);
            _paramCollection.Add(CG_Y, new Parameter(0D, UnitData.LENGTH, defaultUnitID));
            defaultUnitID = UnitData.GetEntity(UnitData.LENGTH).GetDefaultUnitID(MA.SI);
            _paramCollection.Add(CG_Z, new Parameter(0D, UnitData.LENGTH, defaultUnitID));

            // Creating a Material reads MA.ini and looks for the database, so the process exits
            // here if no database file is found.
            Material material = new Material();
            Dictionary<string, double> materialDictionary = material.GetMaterialDensityCollection();
            string steel = "Steel (AISI 1020)";
            double steeldensity = 0.0;
            // When the steel entry is missing, the material becomes Other and the density stays 0,
            // which Validate reports as ID1003 in density mode.
            if (materialDictionary.ContainsKey(steel))
            {
                steeldensity = materialDictionary[steel];
            }
            else
            {
                steel = "Other";
            }

            _paramCollection.Add(MATERIAL, new Parameter(steel));

            defaultUnitID = UnitData.GetEntity(UnitData.MASS_DENSITY).GetDefaultUnitID(MA.SI);
            _paramCollection.Add(DENSITY, new Parameter(0D, UnitData.MASS_DENSITY, defaultUnitID));

            // A separate Parameter is passed to EqualTo with the DENSITY entry just added, given
            // the steel density as its SI value, and then stored under DENSITY in place of that
            // entry.
            Parameter tempPara = new Parameter("Dummy Parameter");
            tempPara.EqualTo((Parameter)_paramCollection[DENSITY]);
            tempPara.SIValue = steeldensity;
            _paramCollection[DENSITY] = tempPara;

            defaultUnitID = UnitData.GetEntity(UnitData.MOMENT_OF_INERTIA).GetDefaultUnitID(MA.SI);
            _paramCollection.Add(ELEMENT_PRIMARY_INERTIA, new Parameter(0D, UnitData.MOMENT_OF_INERTIA, defaultUnitID));
            _paramCollection.Add(ELEMENT_SECONDARY_INERTIA, new Parameter(0D, UnitData.MOMENT_OF_INERTIA, defaultUnitID));

            _paramCollection.Add(ELEMENT_TYPE, new Parameter(Element.PRISM_ELEMENT));

            _paramCollection.Add(ELEMENT_NAME, new Parameter("PrismElement"));

            defaultUnitID = -1;
            _paramCollection.Add(QUANTITY, new Parameter(1D, UnitData.NUMERIC, defaultUnitID));

            _paramCollection.Add(ENTRY_MODE_TYPE, new Parameter(Element.ENTRY_MODE_COORDINATE));

            defaultUnitID = UnitData.GetEntity(UnitData.MASS).GetDefaultUnitID(MA.SI);
            _paramCollection.Add(UNIT_MASS, new Parameter(0D, UnitData.MASS, defaultUnitID));

            // Density mode is the default, so the unit mass is derived as density times volume.
            _paramCollection.Add(CALCULATION_MODE, new Parameter(CALCULATION_MODE_DENSITY));

            defaultUnitID = UnitData.GetEntity(UnitData.LENGTH).GetDefaultUnitID(MA.SI);
            // Length starts at 1 but every corner at 0, so a new prism is collinear and stays
            // invalid until three corners that are not on one line are set.
            _paramCollection.Add(LENGTH, new Parameter(1D, UnitData.LENGTH, defaultUnitID));
            defaultUnitID = UnitData.GetEntity(UnitData.LENGTH).GetDefaultUnitID(MA.SI);
            _paramCollection.Add(X1, new Parameter(0D, UnitData.LENGTH, defaultUnitID));
            defaultUnitID = UnitData.GetEntity(UnitData.LENGTH).GetDefaultUnitID(MA.SI);
            _paramCollection.Add(X2, new Parameter(0D, UnitData.LENGTH, defaultUnitID));
            defaultUnitID = UnitData.GetEntity(UnitData.LENGTH).GetDefaultUnitID(MA.SI);
            _paramCollection.Add(X3, new Parameter(0D, UnitData.LENGTH, defaultUnitID));
            defaultUnitID = UnitData.GetEntity(UnitData.LENGTH).GetDefaultUnitID(MA.SI);
            _paramCollection.Add(Y1, new Parameter(0D, UnitData.LENGTH, defaultUnitID));
            defaultUnitID = UnitData.GetEntity(UnitData.LENGTH).GetDefaultUnitID(MA.SI);
            _paramCollection.Add(Y2, new Parameter(0D, UnitData.LENGTH, defaultUnitID));
            defaultUnitID = UnitData.GetEntity(UnitData.LENGTH).GetDefaultUnitID(MA.SI);
            _paramCollection.Add(Y3, new Parameter(0D, UnitData.LENGTH, defaultUnitID));
        }

        /// <summary>
        /// Always returns true; a bad input shows up through _isValid and the zeroed outputs
        /// instead. Nothing is written unless the entry mode is coordinate.
        /// </summary>
        public override bool ComputeInertia()
        {
            // A non-additive element gets -1, so its mass and inertias come out negative.
            int FlagAdditive = 1;
            if (!_isAdditive)
            {
                FlagAdditive = -1;
            }

            // The cast truncates toward zero; for example, 2.9 becomes 2.
            int quantity = (int)((Parameter)_paramCollection[QUANTITY]).SIValue;
            string mode = ((Parameter)_paramCollection[CALCULATION_MODE]).StringValue;
            double density = 0, unitmass = 0;
            if (mode == CALCULATION_MODE_DENSITY)
            {
                density = ((Parameter)_paramCollection[DENSITY]).SIValue;
            }
            else
            {
                unitmass = ((Parameter)_paramCollection[UNIT_MASS]).SIValue;
            }
            if (((Parameter)_paramCollection[ENTRY_MODE_TYPE]).StringValue == Element.ENTRY_MODE_COORDINATE)
            {
                double X1 = ((Parameter)_paramCollection[PrismElement.X1]).SIValue;
                double Y1 = ((Parameter)_paramCollection[PrismElement.Y1]).SIValue;
                double X2 = ((Parameter)_paramCollection[PrismElement.X2]).SIValue;
                double Y2 = ((Parameter)_paramCollection[PrismElement.Y2]).SIValue;
                double X3 = ((Parameter)_paramCollection[PrismElement.X3]).SIValue;
                double Y3 = ((Parameter)_paramCollection[PrismElement.Y3]).SIValue;
                double length = ((Parameter)_paramCollection[LENGTH]).SIValue;

                // Bad inputs zero the results and the derived one of UNIT_MASS or DENSITY, but
                // leave the entered one as it is.
                if ((length <= 0) ||
                    (mode == CALCULATION_MODE_DENSITY && density <= 0) ||
                    (mode == CALCULATION_MODE_MASS && unitmass <= 0) ||
                    IsCollinear())
                {
                    _isValid = false;
                    ((Parameter)_paramCollection[MASS]).SIValue = 0D;
                    ((Parameter)_paramCollection[ELEMENT_SECONDARY_INERTIA]).SIValue = 0D;
                    ((Parameter)_paramCollection[ELEMENT_PRIMARY_INERTIA]).SIValue = 0D;
                    if (mode == CALCULATION_MODE_DENSITY)
                    {
                        ((Parameter)_paramCollection[UNIT_MASS]).SIValue = 0D;
                    }
                    else
                    {
                        ((Parameter)_paramCollection[DENSITY]).SIValue = 0D;
                    }
                    return true;
                }

                _isValid = true;
                // The centroid is the mean of the corners, and XY is its squared distance from the
                // origin, used in the parallel axis step.
                double CX = (X1 + X2 + X3) / 3;
                double CY = (Y1 + Y2 + Y3) / 3;
                double XY = CX * CX + CY * CY;

                double X;

                // L1 is side P1-P2, taken as the base; L2 is side P1-P3.
                double L1 = Math.Sqrt((X1 - X2) * (X1 - X2) + (Y1 - Y2) * (Y1 - Y2));
                double L2 = Math.Sqrt((X1 - X3) * (X1 - X3) + (Y1 - Y3) * (Y1 - Y3));

                double C, E;

                double m;
                // For the slope of P1-P2, a vertical side divides a nonzero value by zero and
                // gives infinity, mapped to MA.M_PI / 2.0; coincident points give 0/0, which is
                // NaN and is mapped to 0, but IsCollinear rejects that case first. The slope of
                // P1-P3 below is handled the same way.
                m = (Y2 - Y1) / (X2 - X1);
                double theta1;
                if (Double.IsInfinity(m))
                {
                    theta1 = MA.M_PI / 2.0;
                }
                else if (Double.IsNaN(m))
                {
                    theta1 = 0.0;
                }
                else
                {
                    theta1 = Math.Atan(m);
                }

                E = (Y3 - Y1) / (X3 - X1);
                double theta3;
                if (Double.IsInfinity(E))
                {
                    theta3 = MA.M_PI / 2.0;
                }
                else if (Double.IsNaN(E))
                {
                    theta3 = 0.0;
                }
                else
                {
                    theta3 = Math.Atan(E);
                }

                // Atan gives angles within a quarter turn either side of zero, so the difference
                // is folded with MA.M_PI to the acute angle between the two lines.
                double thetaT = System.Math.Abs(theta3 - theta1);
                if (thetaT > MA.M_PI / 2.0)
                {
                    thetaT = MA.M_PI - thetaT;
                }

                // C is the height of P3 above the base line, and X is the signed distance from P1
                // to the foot of that height along the base.
                C = L2 * Math.Sin(thetaT);
                X = L2 * Math.Cos(thetaT);
                // The folded angle is the one between the lines. When the angle at P1 is obtuse,
                // P3 projects behind P1 and X is negative.
                if ((X3 - X1) * (X2 - X1) + (Y3 - Y1) * (Y2 - Y1) < 0)
                {
                    X = -X;
                }

                // Holds the volume: triangle area times LENGTH. For example, corners (0,0), (2,0),
                // (0,1) with length 1 give L1 2, C 1 and a volume of 1.
                double Mass = L1 * C * length / 2;

                if (mode == CALCULATION_MODE_DENSITY)
                {
                    // In density mode, unit mass is density times volume; for example, 1000 × 1 =
                    // 1000. UNIT_MASS holds one piece, before quantity and sign are applied.
                    unitmass = density * Mass;
                    ((Parameter)_paramCollection[UNIT_MASS]).SIValue = unitmass;
                }
                else
                {
                    // In mass mode, density is computed back from unit mass; a zero volume leaves
                    // DENSITY unchanged.
                    if (Mass != 0)
                    {
                        density = unitmass / Mass;
                        ((Parameter)_paramCollection[DENSITY]).SIValue = density;
                    }
                }

                // Ixx is m/18 × (L1² − L1·X + X² + C²), the moment of a triangular section about
                // the axis through its centroid normal to its plane; LENGTH enters only through
                // the mass. In the example this is 1000/18 × (4 − 0 + 0 + 1) ≈ 277.8, since X is
                // about 0 there.
                double Ixx = (unitmass / 18) * ((Math.Pow(L1, 2) - (L1 * X) + (Math.Pow(X, 2)) + Math.Pow(C, 2)));
                // Moves the axis from the centroid to the origin (parallel axis): 277.8 + 1000 ×
                // (4/9 + 1/9) ≈ 833.3, with CG at (2/3, 1/3).
                double Izz = Ixx + unitmass * XY;

                ((Parameter)_paramCollection[CG_X]).SIValue = CX;
                ((Parameter)_paramCollection[CG_Y]).SIValue = CY;
                ((Parameter)_paramCollection[MASS]).SIValue = unitmass * FlagAdditive * quantity;
                ((Parameter)_paramCollection[ELEMENT_PRIMARY_INERTIA]).SIValue = Izz * FlagAdditive * quantity;
                ((Parameter)_paramCollection[ELEMENT_SECONDARY_INERTIA]).SIValue = Ixx * FlagAdditive * quantity;
            }

            return true;
        }


        /// <summary>
        /// Adds the prism-only entries on top of what the Element copy constructor builds, each as
        /// a new Parameter made from the source's entry. A source without UNIT_MASS or
        /// CALCULATION_MODE gets a zero unit mass or density mode, and ComputeInertia then
        /// rederives the mass-related values from the copied inputs.
        /// </summary>
        public PrismElement(PrismElement v)
            : base(v)
        {
            bool computeNeeded = false;

            _paramCollection.Add(QUANTITY, new Parameter((Parameter)v._paramCollection[QUANTITY]));
            _paramCollection.Add(ENTRY_MODE_TYPE, new Parameter((Parameter)v._paramCollection[ENTRY_MODE_TYPE]));
            if (v._paramCollection.ContainsKey(UNIT_MASS))
            {
                _paramCollection.Add(UNIT_MASS, new Parameter((Parameter)v._paramCollection[UNIT_MASS]));
            }
            else
            {
                int defaultUnitID = UnitData.GetEntity(UnitData.MASS).GetDefaultUnitID(MA.SI);
                _paramCollection.Add(UNIT_MASS, new Parameter(0D, UnitData.MASS, defaultUnitID));
                computeNeeded = true;
            }

            if (v._paramCollection.ContainsKey(CALCULATION_MODE))
            {
                _paramCollection.Add(CALCULATION_MODE, new Parameter((Parameter)v._paramCollection[CALCULATION_MODE]));
            }
            else
            {
                _paramCollection.Add(CALCULATION_MODE, new Parameter(CALCULATION_MODE_DENSITY));
                computeNeeded = true;
            }

            _paramCollection.Add(LENGTH, new Parameter((Parameter)v._paramCollection[LENGTH]));

            _paramCollection.Add(X1, new Parameter((Parameter)v._paramCollection[X1]));
            _paramCollection.Add(X2, new Parameter((Parameter)v._paramCollection[X2]));
            _paramCollection.Add(X3, new Parameter((Parameter)v._paramCollection[X3]));
            _paramCollection.Add(Y1, new Parameter((Parameter)v._paramCollection[Y1]));
            _paramCollection.Add(Y2, new Parameter((Parameter)v._paramCollection[Y2]));
            _paramCollection.Add(Y3, new Parameter((Parameter)v._paramCollection[Y3]));

            if (computeNeeded)
            {
                ComputeInertia();                   // To re-compute mass/density afterwards
            }
        }

        public override Element GetClone()
        {
            return new PrismElement(this);
        }

        /// <summary>
        /// Uses the shoelace terms: SLOPE1 − SLOPE2 is twice the signed triangle area, rounded to
        /// 10 decimals so tiny float noise counts as zero. For example, (0,0), (1,1), (2,2) give 2
        /// − 2 = 0, so the result is true; coincident corners also count as collinear.
        /// </summary>
        public bool IsCollinear()
        {
            double X1 = ((Parameter)_paramCollection[PrismElement.X1]).SIValue;
            double Y1 = ((Parameter)_paramCollection[PrismElement.Y1]).SIValue;
            double X2 = ((Parameter)_paramCollection[PrismElement.X2]).SIValue;
            double Y2 = ((Parameter)_paramCollection[PrismElement.Y2]).SIValue;
            double X3 = ((Parameter)_paramCollection[PrismElement.X3]).SIValue;
            double Y3 = ((Parameter)_paramCollection[PrismElement.Y3]).SIValue;

            double SLOPE1 = (X2 * Y3) + (X1 * Y2) + (X3 * Y1);
            double SLOPE2 = (X1 * Y3) + (X2 * Y1) + (X3 * Y2);

            if (Math.Round(SLOPE1 - SLOPE2, 10) == 0)
            {
                return true;
            }
            return false;
        }

        #endregion

        #region Notification Methods

        /// <summary>
        /// Collects one InertiaException per failed check, tagged with the element index as text
        /// and the module name Prism Element View, so several errors can be reported at once.
        /// Returns null rather than an empty list when every check passes, and sets _isValid either
        /// way.
        /// </summary>
        public override List<InertiaException> Validate(int elementIndex)
        {
            string elementInt = elementIndex.ToString();
            List<InertiaException> exceptionList = new List<InertiaException>();
            if (((Parameter)_paramCollection[LENGTH]).NumericValue <= 0)
            {
                exceptionList.Add(new InertiaException(ExceptionType.ERROR, "", "Prism Element View", "ID1001", elementInt));
            }

            if (IsCollinear())
            {
                exceptionList.Add(new InertiaException(ExceptionType.ERROR, "", "Prism Element View", "ID1014", elementInt));
            }

            // Only the input that drives the current calculation mode is checked; the derived one
            // may be 0.
            if (((Parameter)_paramCollection[CALCULATION_MODE]).StringValue == Element.CALCULATION_MODE_DENSITY)
            {
                if (((Parameter)_paramCollection[DENSITY]).NumericValue <= 0)
                {
                    exceptionList.Add(new InertiaException(ExceptionType.ERROR, "", "Prism Element View", "ID1003", elementInt));
                }
            }
            else
            {
                if (((Parameter)_paramCollection[UNIT_MASS]).NumericValue <= 0)
                {
                    exceptionList.Add(new InertiaException(ExceptionType.ERROR, "", "Prism Element View", "ID1015", elementInt));
                }
            }

            // A quantity below 1, such as 0.5 truncated to 0, gives ID1002.
            if ((int)((Parameter)_paramCollection[QUANTITY]).SIValue <= 0)
            {
                exceptionList.Add(new InertiaException(ExceptionType.ERROR, "", "Prism Element View", "ID1002", elementInt));
            }

            if (exceptionList.Count == 0)
            {
                _isValid = true;
                return null;
            }

            _isValid = false;
            return exceptionList;
        }

        #endregion
    }
}
