/*
 * Checks the masses, centres of gravity and inertias the controller computes for each element type
 * and for assemblies against hand-worked values, and checks the errors it reports for invalid
 * input. Each test builds a model with NewModel and Edit, runs ValidateElements to compute
 * results, and reads per-element values with Value and assembly totals with Total. The expected
 * figures show PRIMARY_INERTIA as the inertia about the rotation axis and SECONDARY_INERTIA as the
 * inertia about the centre of gravity, the two differing by m·d².
 */
using System.Collections.Generic;
using Sellaro.MotionAnalyzer.InertiaCalculator;
using Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions;
using Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData;
using Xunit;
using static InertiaCalculator.Tests.Helpers;

namespace InertiaCalculator.Tests
{
    /// <summary>
    /// Mass, centre of gravity and inertia of each element type and of assemblies, computed
    /// through the controller as the window asks for them (worked examples of the reference).
    /// </summary>
    public class ModelTests
    {
        private static InertiaController SolidCylinderA1()
        {
            InertiaController model = NewModel("SOLID_CYLINDER_ELEMENT");
            // Two cylinders of π × 0.025² × 0.1 = 1.963495e-4 m³ at 7850 kg/m³ give 2 × 1.541344 =
            // 3.082688 kg, centred 0.1 m off the axis.
            Edit(model, "DIAMETER", 0.05, "LENGTH", 0.1, "DENSITY", 7850, "CG_X", 0.1, "QUANTITY", 2);
            return model;
        }

        private static void AddCuboidC(InertiaController model)
        {
            model.AddElement("CUBOID_ELEMENT");
            // A 1.884 kg block (0.04 × 0.06 × 0.1 × 7850) centred 0.05 m along x.
            Edit(model, "WIDTH", 0.04, "HEIGHT", 0.06, "LENGTH", 0.1, "DENSITY", 7850, "CG_X", 0.05, "CG_Y", 0.0);
        }

        [Fact]
        public void SolidCylinderGivesMassInertiaAndCogAngle()
        {
            InertiaController model = SolidCylinderA1();
            // ValidateElements returns OK here and fills in the results read below.
            Assert.Equal(MARESULT.MARESULT_OK, model.ValidateElements());

            Assert.True(Near(3.082688, Value(model, 0, "MASS")));
            Assert.True(Near(0.0317902, Value(model, 0, "ELEMENT_PRIMARY_INERTIA")));
            // The own inertia ½·m·r² = 0.5 × 3.082688 × 0.025² = 9.63340e-4. The primary adds m·d²
            // = 3.082688 × 0.1² = 0.0308269, giving 0.0317902.
            Assert.True(Near(9.63340e-4, Value(model, 0, "ELEMENT_SECONDARY_INERTIA")));
            Assert.True(Near(0.0317902, Total(model, "PRIMARY_INERTIA")));
            Assert.True(Near(9.63340e-4, Total(model, "SECONDARY_INERTIA")));
            Assert.True(Near(0.1, Total(model, "AXIS_SEPARATION")));
            // A centre of gravity at x = 0.1, y = 0 is expected to give 3π/2.
            Assert.True(Near(3 * System.Math.PI / 2, Total(model, "COG_ANGLE")));
        }

        [Fact]
        public void SolidCylinderInMassModeDerivesDensity()
        {
            InertiaController model = NewModel("SOLID_CYLINDER_ELEMENT");
            Edit(model, "DIAMETER", 0.05, "LENGTH", 0.1, "CALCULATION_MODE", "CALCULATION_MODE_MASS", "UNIT_MASS", 2.0);
            model.ValidateElements();

            // In mass mode the density is derived: 2.0 kg / 1.963495e-4 m³ = 10185.92. With no
            // offset the primary is ½ × 2 × 0.025² = 6.25e-4.
            Assert.True(Near(10185.92, Value(model, 0, "DENSITY")));
            Assert.True(Near(6.25e-4, Total(model, "PRIMARY_INERTIA")));
        }

        [Fact]
        public void HollowCylinderUsesBothDiameters()
        {
            InertiaController model = NewModel("HOLLOW_CYLINDER_ELEMENT");
            Edit(model, "OUTER_DIA", 0.1, "INTERNAL_DIA", 0.05, "LENGTH", 0.2, "DENSITY", 2700, "CG_X", 0.0, "CG_Y", 0.05);
            model.ValidateElements();

            // The annulus area π(0.05² − 0.025²) = 5.890486e-3 m², times 0.2 m and 2700 kg/m³,
            // gives 3.180863 kg.
            Assert.True(Near(3.180863, Total(model, "TOTAL_MASS")));
            Assert.True(Near(0.0129223, Total(model, "PRIMARY_INERTIA")));
            // ½m(R² + r²) = 0.5 × 3.180863 × 0.003125 = 4.97010e-3 about the centre. Adding m ×
            // 0.05² = 7.95216e-3 gives the primary 0.0129223. A centre at x = 0, y = 0.05 is
            // expected to give π.
            Assert.True(Near(4.97010e-3, Total(model, "SECONDARY_INERTIA")));
            Assert.True(Near(System.Math.PI, Total(model, "COG_ANGLE")));
        }

        [Fact]
        public void CuboidGivesTheSameResultsInParametricAndCoordinateEntry()
        {
            InertiaController parametric = NewModel("CUBOID_ELEMENT");
            Edit(parametric, "WIDTH", 0.04, "HEIGHT", 0.06, "LENGTH", 0.1, "DENSITY", 7850, "CG_X", 0.05, "CG_Y", 0.0);
            InertiaController coordinate = NewModel("CUBOID_ELEMENT");
            // The same block given by corners: x from 0.03 to 0.07 and y from −0.03 to 0.03 give
            // width 0.04, height 0.06 and centre (0.05, 0).
            Edit(coordinate, "ENTRY_MODE_TYPE", "ENTRY_MODE_COORDINATE", "X1", 0.03, "Y1", -0.03, "X2", 0.07, "Y2", 0.03, "LENGTH", 0.1, "DENSITY", 7850);
            parametric.ValidateElements();
            coordinate.ValidateElements();

            foreach (InertiaController model in new[] { parametric, coordinate })
            {
                Assert.True(Near(1.884, Total(model, "TOTAL_MASS")));
                // m(w² + h²)/12 = 1.884 × 0.0052 / 12 = 8.164e-4 about the centre. Adding 1.884 ×
                // 0.05² = 4.71e-3 gives 5.5264e-3.
                Assert.True(Near(5.5264e-3, Total(model, "PRIMARY_INERTIA")));
                Assert.True(Near(8.164e-4, Total(model, "SECONDARY_INERTIA")));
            }
            // Each entry mode fills in the other mode's fields. The parametric block gets corners
            // 0.05 − 0.02 = 0.03 and 0 + 0.03 = 0.03, and the coordinate block gets a width of
            // 0.04.
            Assert.True(Near(0.03, Value(parametric, 0, "X1")));
            Assert.True(Near(0.03, Value(parametric, 0, "Y2")));
            Assert.True(Near(0.04, Value(coordinate, 0, "WIDTH")));
        }

        [Fact]
        public void CuboidRejectsANonPositiveWidthInParametricEntry()
        {
            InertiaController model = NewModel("CUBOID_ELEMENT");
            Edit(model, "WIDTH", -0.04, "HEIGHT", 0.06, "LENGTH", 0.1, "DENSITY", 7850);

            // A rejected element contributes nothing, so the totals read zero and ID1008 is among
            // the reported exceptions.
            Assert.Equal(MARESULT.MARESULT_EXCEPTIONRETURNED, model.ValidateElements());
            Assert.Equal(0.0, Total(model, "TOTAL_MASS"));
            Assert.Equal(0.0, Total(model, "PRIMARY_INERTIA"));
            Assert.Contains(model.GetExceptionList(), e => e.GetExceptionList()[0]._exceptionID == "ID1008");
        }

        [Fact]
        public void CuboidRejectsEqualCornersInCoordinateEntry()
        {
            InertiaController model = NewModel("CUBOID_ELEMENT");
            Edit(model, "ENTRY_MODE_TYPE", "ENTRY_MODE_COORDINATE", "X1", 0.03, "Y1", -0.03, "X2", 0.03, "Y2", 0.03, "LENGTH", 0.1, "DENSITY", 7850);

            Assert.Equal(MARESULT.MARESULT_EXCEPTIONRETURNED, model.ValidateElements());
            Assert.Contains(model.GetExceptionList(), e => e.GetExceptionList()[0]._exceptionID == "ID1008");
            // Equal x corners give a zero width, which is reported with the same ID as a negative
            // width and leaves the element invalid.
            Assert.False(model.GetSelectedElement().IsValid);
        }

        [Fact]
        public void PrismWithARightAngleAtTheFirstPoint()
        {
            InertiaController model = NewModel("PRISM_ELEMENT");
            Edit(model, "X1", 0.0, "Y1", 0.0, "X2", 0.06, "Y2", 0.0, "X3", 0.0, "Y3", 0.03, "LENGTH", 0.1, "DENSITY", 7850);
            model.ValidateElements();

            // Legs of 0.06 and 0.03 give an area of 9e-4 m², so 9e-5 m³ and 0.7065 kg. The
            // centroid is at (0.02, 0.01).
            Assert.True(Near(0.7065, Total(model, "TOTAL_MASS")));
            Assert.True(Near(0.02, Value(model, 0, "CG_X")));
            // The secondary is m(a² + b² + c²)/36 with squared sides 0.0036, 0.0009 and 0.0045:
            // 0.7065 × 0.009 / 36 = 1.76625e-4. The primary adds 0.7065 × (0.02² + 0.01²) =
            // 3.5325e-4.
            Assert.True(Near(1.76625e-4, Total(model, "SECONDARY_INERTIA")));
            Assert.True(Near(5.29875e-4, Total(model, "PRIMARY_INERTIA")));
        }

        [Fact]
        public void PrismInertiaDoesNotDependOnVertexOrderWhenTheFirstAngleIsObtuse()
        {
            InertiaController obtuseFirst = NewModel("PRISM_ELEMENT");
            Edit(obtuseFirst, "X1", 0.0, "Y1", 0.0, "X2", 0.06, "Y2", 0.0, "X3", -0.03, "Y3", 0.03, "LENGTH", 0.1, "DENSITY", 7850);
            InertiaController acuteFirst = NewModel("PRISM_ELEMENT");
            // The same triangle as obtuseFirst, listed from another vertex so that an acute angle
            // comes first.
            Edit(acuteFirst, "X1", -0.03, "Y1", 0.03, "X2", 0.0, "Y2", 0.0, "X3", 0.06, "Y3", 0.0, "LENGTH", 0.1, "DENSITY", 7850);
            obtuseFirst.ValidateElements();
            acuteFirst.ValidateElements();

            // The squared sides 0.0036, 0.009 and 0.0018 sum to 0.0144, so 0.7065 × 0.0144 / 36 =
            // 2.826e-4. The centroid (0.01, 0.01) adds 0.7065 × 0.0002 = 1.413e-4, for a primary
            // of 4.239e-4 in either vertex order.
            Assert.True(Near(2.8260e-4, Total(obtuseFirst, "SECONDARY_INERTIA")));
            Assert.True(Near(4.2390e-4, Total(obtuseFirst, "PRIMARY_INERTIA")));
            Assert.True(Near(4.2390e-4, Total(acuteFirst, "PRIMARY_INERTIA")));
        }

        [Fact]
        public void AssemblyTotalsUseTheParallelAxisRule()
        {
            InertiaController model = SolidCylinderA1();
            AddCuboidC(model);
            model.ValidateElements();

            // The total mass is 3.082688 + 1.884 and the primaries add to 0.0317902 + 0.0055264.
            // The CG is (3.082688 × 0.1 + 1.884 × 0.05) / 4.966688 = 0.0810336. The secondary is
            // the primary minus 4.966688 × 0.0810336², taken about the assembly CG.
            Assert.True(Near(4.966688, Total(model, "TOTAL_MASS")));
            Assert.True(Near(0.0373166, Total(model, "PRIMARY_INERTIA")));
            Assert.True(Near(0.0810336, Total(model, "ASSEMBLY_CG_X")));
            Assert.True(Near(4.70311e-3, Total(model, "SECONDARY_INERTIA")));
        }

        [Fact]
        public void AHoleSubtractsFromTheTotals()
        {
            InertiaController model = NewModel("SOLID_CYLINDER_ELEMENT");
            Edit(model, "DIAMETER", 0.1, "LENGTH", 0.2, "DENSITY", 2700);
            model.AddElement("SOLID_CYLINDER_ELEMENT");
            Element hole = model.GetSelectedElement();
            // A non-additive element is a hole, and its mass and inertia are subtracted.
            hole.IsAdditive = false;
            SetSI(hole, "DIAMETER", 0.02);
            SetSI(hole, "CG_Y", 0.03);
            model.UpdateSelectedElement(hole);
            model.ValidateElements();

            // The expected hole mass is −π × 0.01² × 0.2 × 2700 = −0.169646. The body is π × 0.05²
            // × 0.2 × 2700 = 4.241150, which leaves 4.071504.
            Assert.True(Near(-0.1696460, Value(model, 1, "MASS")));
            Assert.True(Near(4.071504, Total(model, "TOTAL_MASS")));
            // The primary is 0.5 × 4.241150 × 0.0025 = 5.30144e-3, less the hole's 0.5 × 0.169646
            // × 1e-4 + 0.169646 × 0.03² = 1.61164e-4.
            Assert.True(Near(5.14027e-3, Total(model, "PRIMARY_INERTIA")));
            Assert.True(Near(5.13391e-3, Total(model, "SECONDARY_INERTIA")));
            Assert.True(Near(0.0, Total(model, "COG_ANGLE")));
        }

        [Fact]
        public void NegativeTotalsAreAnErrorAndGiveZeroTotals()
        {
            InertiaController model = NewModel("SOLID_CYLINDER_ELEMENT");
            Element hole = model.GetSelectedElement();
            hole.IsAdditive = false;
            model.UpdateSelectedElement(hole);

            // A hole on its own leaves a negative total, which is reported as ID1011 with zero
            // totals.
            Assert.Equal(MARESULT.MARESULT_EXCEPTIONRETURNED, model.ValidateElements());
            Assert.Contains(model.GetExceptionList(), e => e.GetExceptionList()[0]._exceptionID == "ID1011");
            Assert.Equal(0.0, Total(model, "TOTAL_MASS"));
        }

        [Fact]
        public void AnImportedPartAddsItsMassAndInertiaAtTheAxis()
        {
            InertiaController model = NewModel("SOLID_CYLINDER_ELEMENT");
            // Switches the selected element to the imported-part type, which takes a given mass
            // and inertia in place of dimensions.
            model.EditElementType("SOLIDWORKS_ELEMENT");
            Edit(model, "MASS", 0.785, "ELEMENT_PRIMARY_INERTIA", 3e-4);
            AddCuboidC(model);
            model.ValidateElements();

            // The mass is 0.785 + 1.884 = 2.669 kg and the primary is 3e-4 + 5.5264e-3. The CG is
            // 1.884 × 0.05 / 2.669 = 0.0352941, since the part sits at the axis. The secondary is
            // 5.8264e-3 − 2.669 × 0.0352941².
            Assert.True(Near(2.669, Total(model, "TOTAL_MASS")));
            Assert.True(Near(5.8264e-3, Total(model, "PRIMARY_INERTIA")));
            Assert.True(Near(0.0352941, Total(model, "ASSEMBLY_CG_X")));
            Assert.True(Near(2.50169e-3, Total(model, "SECONDARY_INERTIA")));
        }

        [Fact]
        public void EachElementTypeReportsItsInvalidValueAsAnError()
        {
            // Each key is the expected exception ID. The value's first item is the element type,
            // and the remaining items are key/value pairs for Edit.
            Dictionary<string, object[]> invalidEdits = new Dictionary<string, object[]>
            {
                { "ID1004", new object[] { "SOLID_CYLINDER_ELEMENT", "DIAMETER", 0.0 } },
                { "ID1007", new object[] { "HOLLOW_CYLINDER_ELEMENT", "INTERNAL_DIA", 2.0 } },
                { "ID1009", new object[] { "CUBOID_ELEMENT", "HEIGHT", 0.0 } },
                { "ID1014", new object[] { "PRISM_ELEMENT", "X3", 2.0, "Y3", 0.0 } },
                { "ID1002", new object[] { "SOLID_CYLINDER_ELEMENT", "QUANTITY", 0.0 } },
            };
            foreach (KeyValuePair<string, object[]> invalid in invalidEdits)
            {
                InertiaController model = NewModel((string)invalid.Value[0]);
                object[] edit = new object[invalid.Value.Length - 1];
                // Drops the element type so that only the key/value pairs reach Edit.
                System.Array.Copy(invalid.Value, 1, edit, 0, edit.Length);
                Edit(model, edit);

                Assert.Equal(MARESULT.MARESULT_EXCEPTIONRETURNED, model.ValidateElements());
                // Only the first exception is checked: its first entry's ID and type, and a
                // non-empty message.
                InertiaException exception = model.GetExceptionList()[0];
                Assert.Equal(invalid.Key, exception.GetExceptionList()[0]._exceptionID);
                Assert.Equal(ExceptionType.ERROR, exception.GetExceptionList()[0]._exceptionType);
                Assert.False(string.IsNullOrEmpty(exception.Message));
            }
        }

        [Fact]
        public void ElementValuesAreStoredInUnitsOfTheirOwnEntity()
        {
            // Expected entity IDs per parameter key, checked on a new element of each of the four
            // types. Every such parameter must also have a unit, not −1.
            Dictionary<string, int> entities = new Dictionary<string, int>
            {
                { "MASS", 7 }, { "DENSITY", 22 }, { "LENGTH", 0 }, { "CG_X", 0 }, { "ELEMENT_PRIMARY_INERTIA", 10 }, { "UNIT_MASS", 7 }
            };
            foreach (string type in new[] { "SOLID_CYLINDER_ELEMENT", "HOLLOW_CYLINDER_ELEMENT", "CUBOID_ELEMENT", "PRISM_ELEMENT" })
            {
                Element element = NewModel(type).GetSelectedElement();
                foreach (KeyValuePair<string, int> entity in entities)
                {
                    Assert.Equal(entity.Value, element.GetParam(entity.Key).EntityID);
                    Assert.NotEqual(-1, element.GetParam(entity.Key).UnitID);
                }
            }
            Assert.Equal(27, NewModel("SOLID_CYLINDER_ELEMENT").GetSelectedElement().GetParam("DIAMETER").EntityID);
            // The imported-part element is constructed directly, without a controller, to check
            // its VOLUME parameter.
            Element part = new SolidWorksElement();
            Assert.Equal(35, part.GetParam("VOLUME").EntityID);
            Assert.NotEqual(-1, part.GetParam("VOLUME").UnitID);
        }
    }
}
