/*
 * Exercises single views and dialogs without the main window by calling their private handlers
 * through Call and reading their private fields. Views that take their data from
 * EventParameter.param, a shared static, get its element, data manager and selection set before
 * Update(INITIALIZED) runs. The CAD import test first checks that the CAD program is detected,
 * then runs the stub under stubs/cad in the repository to open a sample part.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Sellaro.MotionAnalyzer.EditComboControl;
using Sellaro.MotionAnalyzer.InertiaCalculator;
using Sellaro.MotionAnalyzer.InertiaCalculator.ElementPropertiesViews;
using Sellaro.MotionAnalyzer.InertiaCalculator.ImageScaleWizard;
using Sellaro.MotionAnalyzer.InertiaCalculator.Views;
using Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events;
using Sellaro.MotionAnalyzer.Parameters;
using Xunit;
using static InertiaCalculator.Tests.Helpers;

namespace InertiaCalculator.Tests
{
    /// <summary>
    /// Views and dialogs on their own: the menu, the solid cylinder editor, the CAD import and
    /// the image scale wizard.
    /// </summary>
    public class ViewTests
    {
        /// <summary>
        /// Four directory levels above the test's base directory, where the stubs folder is looked
        /// up.
        /// </summary>
        private static readonly string _repository = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));

        [Fact]
        public void EachMenuItemRaisesItsEvent()
        {
            CustomMenubar menubar = new CustomMenubar(Application.StartupPath + "\\Resources\\Xml\\ICMenubars.xml", 1);
            menubar.Initialize(EventParameter.param);
            List<string> raised = new List<string>();
            // Both events record into one list, so the test does not depend on which event each
            // item raises.
            menubar.InertiaEvent += (view, eventID, param) => { raised.Add(eventID.ToString()); return true; };
            menubar.ViewEvent += (view, eventID, param) => { raised.Add(eventID.ToString()); return true; };
            Dictionary<string, ButtonItem> items = Field<Dictionary<string, ButtonItem>>(menubar, "_menuItemsDictionary");

            foreach (string name in new[] { "mnuFileNew", "mnuFileOpen", "mnuFileSave", "mnuFileExit" })
            {
                // Invokes the private click handler with the item as sender, as a real click
                // would.
                Call(menubar, "MenuItem_Click", items[name], EventArgs.Empty);
            }

            Assert.Equal(new[] { "NEW", "OPEN", "SAVE", "EXIT" }, raised);
            Assert.Equal("New", items["mnuFileNew"].Text);
        }

        [Fact]
        public void TheSolidCylinderMassBoxTakesMassAndReportsOnlyAnEmptyValue()
        {
            InertiaController model = NewModel("SOLID_CYLINDER_ELEMENT");
            // The view reads its element and data manager from this shared static during Update.
            EventParameter.param._objSelectedElement = model.GetSelectedElement();
            EventParameter.param._dataManager = model.InertiaDataManagerObject;
            EventParameter.param._selectedElementNo = 0;
            SolidCylinderView view = new SolidCylinderView();
            view.Update(InertiaEvents.INITIALIZED, EventParameter.param);
            EditComboControl massBox = Field<EditComboControl>(view, "_editComboMass");
            Assert.Equal(UnitConst.MASS, massBox.GetParameter().EntityID);

            // Text outside the double range leaves the exception list null. Only an empty box
            // yields ID1010.
            massBox.TextBox.Text = "1e999";
            Call(view, "_editComboMass_OnInvalidValue");
            Assert.Null(view.GetExceptionList());

            massBox.TextBox.Text = "";
            Call(view, "_editComboMass_OnInvalidValue");
            Assert.Equal("ID1010", view.GetExceptionList()[0].GetExceptionList()[0]._exceptionID);
        }

        [Fact]
        public void AMaterialMissingFromTheListShowsAsOtherAfterAListedOne()
        {
            InertiaController model = NewModel("CUBOID_ELEMENT");
            CuboidView view = new CuboidView();
            EventParameter.param._objSelectedElement = model.GetSelectedElement();
            EventParameter.param._dataManager = model.InertiaDataManagerObject;
            EventParameter.param._selectedElementNo = 0;
            view.Update(InertiaEvents.INITIALIZED, EventParameter.param);
            ComboBox materials = Field<ComboBox>(view, "_comboBoxMaterial");
            Assert.Equal("Steel (AISI 1020)", materials.Text);

            // Stores the new material through the controller, so the element is fetched again
            // before the view is updated.
            Edit(model, "MATERIAL", "Alloy from another table");
            EventParameter.param._objSelectedElement = model.GetSelectedElement();
            view.Update(InertiaEvents.INITIALIZED, EventParameter.param);

            // A material name not in the list falls back to Other.
            Assert.Equal("Other", materials.Text);
            view.Dispose();
        }

        [Fact]
        public void ReselectingTheUnitWhileTheValueIsUnfinishedReportsTheLastValue()
        {
            EditComboControl box = new EditComboControl();
            box.InitializeParameter(2.5, UnitConst.MASS, UnitData.GetEntity(UnitConst.MASS).GetDefaultUnitID(UnitConst.SI_SYSTEM));
            List<double> reported = new List<double>();
            box.OnEditCombo_ComboBoxSelectionChange += (sender, information) => reported.Add(information._parameter.NumericValue);

            // A lone minus sign is an unfinished number. Reselecting the current unit must report
            // the last good value, 2.5, exactly once.
            box.TextBox.Text = "-";
            box.SetComboBoxUnit(box.GetParameter().UnitID);

            Assert.Equal(new[] { 2.5 }, reported);
            box.Dispose();
        }

        [Fact]
        public void TheCadImportReadsTheOpenedPart()
        {
            Assert.True(new SolidWorksProcessManager().isSolidWorksInstalled());
            Process.Start(Path.Combine(_repository, "stubs/cad/sldworks-open"), Path.Combine(_repository, "stubs/cad/samples/Bracket.sldprt")).WaitForExit();
            SolidWorksDataImport import = new SolidWorksDataImport();

            // The private steps run in this order: connect, take the active document, then read
            // its properties.
            Assert.True((bool)Call(import, "ConnectToSolidWorksInstance"));
            Assert.True((bool)Call(import, "GetActiveDocument"));
            Call(import, "GetModelProperties");

            Assert.True(Near(0.785, import.Mass.SIValue));
            Assert.True(Near(3e-4, import.PrincipleMomentOfInertia.SIValue));
            // Density × volume = 7850 × 1e-4 = 0.785, which matches the mass.
            Assert.True(Near(7850, import.Density.SIValue));
            Assert.True(Near(1e-4, import.Volume.SIValue));
            Assert.True(Near(0.02, import.SurfaceArea.SIValue));
            Assert.EndsWith("Bracket.sldprt", import.FilePath);
            import.Dispose();
        }

        [Fact]
        public void TheImageScaleWizardScalesByTwoPointsAndADistance()
        {
            ImageScaleWizard wizard = new ImageScaleWizard();
            // Jumps straight to the step where two clicks mark a known distance.
            SetField(wizard, "_stepNo", 2);
            Call(wizard, "PictureBox_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0));
            // The two points are 300 and 400 pixels apart along the axes, 500 in all. At 0.25 m
            // the scale is 500 / 0.25 = 2000 pixels per metre.
            Call(wizard, "PictureBox_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 400, 500, 0));
            Field<EditComboControl>(wizard, "_editComboDistance").SetSIValue(0.25);
            Call(wizard, "ButtonNext_Click", null, EventArgs.Empty);
            // On the next step a click sets the origin: 1000 / 2000 = 0.5 m and 500 / 2000 = 0.25
            // m.
            Call(wizard, "PictureBox_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 1000, 500, 0));

            Assert.True(Near(2000, wizard.Scale));
            Assert.True(Near(0.5, wizard.XZero.SIValue));
            Assert.True(Near(0.25, wizard.YZero.SIValue));
            wizard.Dispose();
        }
    }
}
