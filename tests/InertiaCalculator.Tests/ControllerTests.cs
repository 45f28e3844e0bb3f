/*
 * Drives the element operations only through InertiaController and reads the results back through
 * it and its data manager. Each test starts a model with one element of a named type, applies
 * edits and operations in order, then checks the selected index, element type, element count and
 * parameter values. Derived numbers are compared with Near rather than exactly.
 */
using Sellaro.MotionAnalyzer.InertiaCalculator;
using Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions;
using Xunit;
using static InertiaCalculator.Tests.Helpers;

namespace InertiaCalculator.Tests
{
    /// <summary>
    /// The element operations the window hands to the controller: add, insert, change type,
    /// delete, cut, copy, paste, and the start angle.
    /// </summary>
    public class ControllerTests
    {
        [Fact]
        public void AddingAHollowCylinderAfterASolidOneTakesItsSizes()
        {
            InertiaController model = NewModel("SOLID_CYLINDER_ELEMENT");
            Edit(model, "DIAMETER", 0.05, "LENGTH", 0.1, "DENSITY", 7850);
            model.AddElement("HOLLOW_CYLINDER_ELEMENT");
            // Mass and inertia are read only after ValidateElements. The expected mass is 7850 ×
            // π/4 × (0.05² − 0.025²) × 0.1 ≈ 1.156008. The inertia is that mass/8 × (0.05² +
            // 0.025²) ≈ 4.51566e-4. Both use the outer diameter taken over from the solid cylinder
            // and an inner diameter of half of it.
            model.ValidateElements();

            Assert.Equal(1, model.GetSelectedElementNo());
            Assert.Equal("HOLLOW_CYLINDER_ELEMENT", model.GetElementType());
            Assert.True(Near(0.05, Value(model, 1, "OUTER_DIA")));
            Assert.True(Near(0.025, Value(model, 1, "INTERNAL_DIA")));
            Assert.True(Near(1.156008, Value(model, 1, "MASS")));
            Assert.True(Near(4.51566e-4, Value(model, 1, "ELEMENT_PRIMARY_INERTIA")));
        }

        [Fact]
        public void InsertingPutsTheNewElementAtTheSelection()
        {
            InertiaController model = NewModel("SOLID_CYLINDER_ELEMENT");
            model.AddElement("CUBOID_ELEMENT");
            // With element 1 selected, the insert puts the prism at index 1 and pushes the cuboid
            // to index 2. The selection stays on the new prism.
            model.InsertElement("PRISM_ELEMENT");

            Assert.Equal(1, model.GetSelectedElementNo());
            Assert.Equal("PRISM_ELEMENT", model.GetElementType());
            Assert.Equal(3, model.InertiaDataManagerObject.GetElementCount());
            Assert.Equal("CUBOID_ELEMENT", model.InertiaDataManagerObject.GetElements(2, 2)[0].GetParam("ELEMENT_TYPE").StringValue);
        }

        [Fact]
        public void ChangingTheTypeKeepsTheSizes()
        {
            InertiaController model = NewModel("HOLLOW_CYLINDER_ELEMENT");
            Edit(model, "OUTER_DIA", 0.08, "INTERNAL_DIA", 0.04);
            // The hollow cylinder's OUTER_DIA of 0.08 is expected to become the solid cylinder's
            // DIAMETER.
            model.EditElementType("SOLID_CYLINDER_ELEMENT");

            Assert.Equal("SOLID_CYLINDER_ELEMENT", model.GetElementType());
            Assert.True(Near(0.08, Value(model, 0, "DIAMETER")));
        }

        [Fact]
        public void DeletingAnElementBeforeTheSelectionKeepsTheSelectedElement()
        {
            InertiaController model = NewModel("SOLID_CYLINDER_ELEMENT");
            model.AddElement("HOLLOW_CYLINDER_ELEMENT");
            model.AddElement("CUBOID_ELEMENT");

            // Deleting index 0 shifts the cuboid from index 2 to 1, and the selection follows it.
            // Deleting the selected element 1 then leaves the hollow cylinder selected at index 0.
            Assert.Equal(MARESULT.MARESULT_OK, model.DeleteElement(0));
            Assert.Equal(1, model.GetSelectedElementNo());
            Assert.Equal("CUBOID_ELEMENT", model.GetElementType());

            model.DeleteElement(1);
            Assert.Equal(0, model.GetSelectedElementNo());
            Assert.Equal("HOLLOW_CYLINDER_ELEMENT", model.GetElementType());
        }

        [Fact]
        public void CopyAndPasteReplacesTheSelectedElement()
        {
            InertiaController model = NewModel("SOLID_CYLINDER_ELEMENT");
            Edit(model, "DIAMETER", 0.3);
            model.AddElement("PRISM_ELEMENT");
            model.SetSelectedElement(0);
            // Copying sets the copy state. Pasting onto element 1 overwrites the prism, so the
            // count stays at 2.
            model.CopyElement();
            Assert.True(model.GetCopyState());
            model.SetSelectedElement(1);

            Assert.Equal(MARESULT.MARESULT_OK, model.PasteElement());
            Assert.Equal(2, model.InertiaDataManagerObject.GetElementCount());
            Assert.Equal("SOLID_CYLINDER_ELEMENT", model.GetElementType());
            Assert.True(Near(0.3, Value(model, 1, "DIAMETER")));
        }

        [Fact]
        public void CutAndPasteMovesTheElementAndPastingOntoItselfOnlyCancels()
        {
            InertiaController model = NewModel("SOLID_CYLINDER_ELEMENT");
            model.AddElement("HOLLOW_CYLINDER_ELEMENT");
            model.AddElement("CUBOID_ELEMENT");
            model.SetSelectedElement(1);
            // Pasting a cut element onto itself leaves all three elements in place. Cutting it
            // again and pasting at index 2 replaces the cuboid and removes the original. That
            // leaves two elements, with the moved one selected at index 1 and the copy state
            // cleared.
            model.CutElement();
            model.PasteElement();
            Assert.Equal(3, model.InertiaDataManagerObject.GetElementCount());
            Assert.Equal("HOLLOW_CYLINDER_ELEMENT", model.GetElementType());

            model.CutElement();
            model.SetSelectedElement(2);
            model.PasteElement();
            Assert.Equal(2, model.InertiaDataManagerObject.GetElementCount());
            Assert.Equal(1, model.GetSelectedElementNo());
            Assert.Equal("HOLLOW_CYLINDER_ELEMENT", model.GetElementType());
            Assert.False(model.GetCopyState());
        }

        [Fact]
        public void AnEditedElementIsMarkedAsChanged()
        {
            InertiaController model = NewModel("SOLID_CYLINDER_ELEMENT");
            // A new element starts unchanged; a single edit through Edit sets IsDataChanged.
            Assert.False(model.GetSelectedElement().IsDataChanged);

            Edit(model, "LENGTH", 0.5);
            Assert.True(model.GetSelectedElement().IsDataChanged);
        }

        [Fact]
        public void TheStartAngleFollowsTheRotationAndBottomDeadCentre()
        {
            InertiaController model = NewModel("SOLID_CYLINDER_ELEMENT");
            Edit(model, "CG_X", 0.1);
            model.ValidateElements();

            // SetStartAngle(100) is expected to give a total START_ANGLE of 10° in radians, about
            // 0.17453. SetBDC returns it to exactly 0.
            model.SetStartAngle(100);
            Assert.True(Near(10 * System.Math.PI / 180, Total(model, "START_ANGLE")));
            model.SetBDC();
            Assert.Equal(0.0, Total(model, "START_ANGLE"));
        }
    }
}
