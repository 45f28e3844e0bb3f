/*
 * Drives the main window the way its menu, toolbar, views and drawing do, by invoking their
 * private handlers and raising events on InertiaEventHandler and ViewEventHandler. It then checks
 * the controller, the views and the drawing. xUnit creates a new instance for each test, so every
 * test starts from a new window holding one default solid cylinder of 6181.08355 kg, and Dispose
 * closes it. Controller and Views read the window's private fields on every access, because New
 * replaces the controller and the mode switch changes the views. SelectionParameter.param is a
 * shared static, so tests set the fields they rely on before raising an event.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData;
using Sellaro.MotionAnalyzer.InertiaCalculator.Inertia2DRenderControl;
using Sellaro.MotionAnalyzer.InertiaCalculator.ElementPropertiesViews;
using Sellaro.MotionAnalyzer.EditComboControl;
using Sellaro.MotionAnalyzer.Parameters;
using Sellaro.MotionAnalyzer.InertiaCalculator;
using Sellaro.MotionAnalyzer.InertiaCalculator.Views;
using Sellaro.MotionAnalyzer.InertiaCalculator.Views.Events;
using Xunit;
using static InertiaCalculator.Tests.Helpers;

namespace InertiaCalculator.Tests
{
    /// <summary>
    /// Jobs driven through the main window as its views and bars drive it.
    /// </summary>
    public class WindowTests : IDisposable
    {
        /// <summary>
        /// Constructed with each test instance; tests read its starting model without further
        /// setup.
        /// </summary>
        private InertiaCalcWindow _window = new InertiaCalcWindow();

        public void Dispose()
        {
            _window.Dispose();
        }

        private InertiaController Controller
        {
            get { return Field<InertiaController>(_window, "_inertiaController"); }
        }

        private Dictionary<string, IView> Views
        {
            get { return Field<Dictionary<string, IView>>(_window, "_viewsDictionary"); }
        }

        private void SwitchToAdvancedMode()
        {
            // Invokes the mode button's handler once from the starting basic mode, after which the
            // list and drawing views exist.
            Call(_window, "OnInertiaModeButtonClick", _window, EventArgs.Empty);
        }

        private void ClickToolbar(string itemName)
        {
            CustomToolbar toolbar = Field<CustomToolbar>(_window, "_CustomToolbar");
            // Looks up the button by item name in the toolbar's private dictionary and invokes the
            // click handler with the button as sender.
            Call(toolbar, "ToolbarItem_Click", Field<Dictionary<string, ButtonItem>>(toolbar, "_toolbarItemsDictionary")[itemName], EventArgs.Empty);
        }

        /// <summary>
        /// Raises an event as the element properties view does.
        /// </summary>
        private void RaiseFromProperties(InertiaEvents eventID, Element element)
        {
            // The shared parameter carries the element to the handler, as the properties view
            // would fill it.
            SelectionParameter.param._selectedElement = element;
            _window.InertiaEventHandler(Views["ELEMENTPROPERTIESVIEW"], eventID, SelectionParameter.param);
        }

        private Inertia2DRenderControl Drawing
        {
            // Present only after advanced mode has added the plot view; before that, Views throws
            // KeyNotFoundException.
            get { return Field<Inertia2DRenderControl>(Views["COMPONENTPLOTVIEW"], "inertia2DRenderControl1"); }
        }

        private int DrawnModelCount
        {
            // The number of shapes the drawing holds; an imported part adds none.
            get { return Field<CollectionBase>(Drawing, "_modelCollection").Count; }
        }

        /// <summary>
        /// Runs the action while answering the modal dialogs it opens: a file dialog is given the
        /// file name and accepted, a message box is closed. Returns the texts of the message boxes.
        /// </summary>
        private static List<string> AnswerDialogs(string fileName, Action action)
        {
            List<string> messages = new List<string>();
            // A Windows Forms timer ticks through the message loop, and a modal dialog runs its
            // own loop. Tick therefore fires while action is still blocked inside the dialog call.
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += (sender, e) =>
            {
                // ToList takes a snapshot, because closing a dialog changes Application.OpenForms
                // during the loop.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
                {
                    // A file dialog is recognised by a combo box whose text, the proposed file
                    // name, ends in .xml. Any other modal form is taken to be a message box.
                    Control name = Descendants(dialog).FirstOrDefault(control => control is ComboBox && control.Text.EndsWith(".xml"));
                    if (name != null)
                    {
                        name.Text = fileName;
                        dialog.AcceptButton.PerformClick();
                    }
                    else
                    {
                        // Reads the message box text from its private field.
                        messages.Add(Field<string>(dialog, "msgbox_text"));
                        dialog.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Disposed even if action throws, so the timer never ticks into a later test.
                timer.Dispose();
            }
            return messages;
        }

        private static IEnumerable<Control> Descendants(Control parent)
        {
            // Depth first: each child comes before its own descendants.
            return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
        }

        [Fact]
        public void StartShowsTheDefaultCylinderAndItsResults()
        {
            Assert.Equal(1, Controller.InertiaDataManagerObject.GetElementCount());
            Assert.True(Near(6181.08355, Total(Controller, "TOTAL_MASS")));
            foreach (string slot in new[] { "TOOLBAR", "MENUBAR", "RESULTVIEW", "ELEMENTTYPESELECTIONVIEW", "ELEMENTPROPERTIESVIEW", "COMPONENTIMAGEVIEW", "ERRORLISTVIEW" })
            {
                Assert.True(Views.ContainsKey(slot), slot);
            }
            Control resultMass = Field<Control>(Views["RESULTVIEW"], "_editComboMass");
            // The result view shows the mass with five decimals.
            Assert.Equal("6181.08355", Field<TextBox>(resultMass, "_textBoxValue").Text);
        }

        [Fact]
        public void AdvancedModeShowsTheListAndTheDrawing()
        {
            SwitchToAdvancedMode();

            // The mode is stored in the assembly parameters, and the list and drawing views
            // replace the type selection view.
            Assert.Equal("ADVANCED_MODE", Controller.InertiaDataManagerObject.GetAssemblyParams("VIEW_MODE_TYPE").StringValue);
            Assert.True(Views.ContainsKey("ELEMENTLISTVIEW"));
            Assert.True(Views.ContainsKey("COMPONENTPLOTVIEW"));
            Assert.False(Views.ContainsKey("ELEMENTTYPESELECTIONVIEW"));
        }
    
        [Fact]
        public void TheToolbarAddsAndDeletesTheSelectedElement()
        {
            SwitchToAdvancedMode();
            // Resets the selection in the shared parameter, which an earlier test may have
            // changed.
            SelectionParameter.param._selElementNumber = 0;
            ClickToolbar("toolTipAddCuboidDesc");
            Assert.Equal(2, Controller.InertiaDataManagerObject.GetElementCount());
            Assert.Equal("CUBOID_ELEMENT", Controller.GetElementType());

            ClickToolbar("ToolbarBtnDelete");

            Assert.Equal(1, Controller.InertiaDataManagerObject.GetElementCount());
            // After the delete, the remaining cylinder is selected again and the drawing holds one
            // shape.
            Assert.Equal("SOLID_CYLINDER_ELEMENT", Controller.GetElementType());
            Assert.Equal(1, DrawnModelCount);
        }

        [Fact]
        public void EditingKeysLeaveTheOnlyElementInPlace()
        {
            SwitchToAdvancedMode();

            // Delete, cut and copy keys pressed with a single element must leave it, and its mass,
            // in place.
            foreach (Keys key in new[] { Keys.Delete, Keys.Control | Keys.X, Keys.Control | Keys.C })
            {
                // An empty Message is passed; only the key data varies.
                Call(_window, "ProcessCmdKey", new Message(), key);
            }

            Assert.Equal(1, Controller.InertiaDataManagerObject.GetElementCount());
            Assert.True(Near(6181.08355, Total(Controller, "TOTAL_MASS")));
        }

        [Fact]
        public void NewStartsOverWithOneCylinderAndItsResults()
        {
            InertiaController controller = Controller;
            _window.ViewEventHandler(Views["MENUBAR"], ViewEvents.NEW, SelectionParameter.param);

            // New replaces the controller object rather than clearing it.
            Assert.NotSame(Controller, controller);
            Assert.Equal(1, Controller.InertiaDataManagerObject.GetElementCount());
            Assert.True(Near(6181.08355, Total(Controller, "TOTAL_MASS")));
        }

        [Fact]
        public void AnInvalidValueIsListedOnceUntilItIsMended()
        {
            DataGridView errorGrid = Field<DataGridView>(Views["ERRORLISTVIEW"], "_dataGridErrorList");
            Element element = Controller.GetSelectedElement();
            SetSI(element, "DIAMETER", 0.0);
            RaiseFromProperties(InertiaEvents.UPDATE_ELEMENT, element);
            // The same invalid update raised twice must not list the error twice.
            RaiseFromProperties(InertiaEvents.UPDATE_ELEMENT, element);

            Assert.Equal(1, errorGrid.Rows.Count);
            // Column 2 holds the message text, which MsgFor builds from the exception table.
            Assert.Equal(new MsgFor("ID1004").Text, errorGrid.Rows[0].Cells[2].Value);

            SetSI(element, "DIAMETER", 0.5);
            RaiseFromProperties(InertiaEvents.UPDATE_ELEMENT, element);
            // Mending the value removes the row.
            Assert.Equal(0, errorGrid.Rows.Count);
        }

        [Fact]
        public void PastingACutElementOntoItselfKeepsItsShape()
        {
            SwitchToAdvancedMode();
            ClickToolbar("toolTipAddHollowCylinderDesc");
            IView list = Views["ELEMENTLISTVIEW"];

            // Cut and paste on the selected hollow cylinder, both raised from the list view.
            _window.InertiaEventHandler(list, InertiaEvents.CUT_ELEMENT, SelectionParameter.param);
            _window.InertiaEventHandler(list, InertiaEvents.PASTE_ELEMENT, SelectionParameter.param);

            // Both elements remain and both are drawn, so the pasted element keeps its shape.
            Assert.Equal(2, Controller.InertiaDataManagerObject.GetElementCount());
            Assert.Equal(2, DrawnModelCount);
        }

        [Fact]
        public void AnImportedPartIsListedAndHasNoShape()
        {
            SwitchToAdvancedMode();
            ClickToolbar("toolTipAddCuboidDesc");
            // The new element type travels in the shared parameter.
            SelectionParameter.param._elementType = "SOLIDWORKS_ELEMENT";
            RaiseFromProperties(InertiaEvents.EDIT_ELEMENT_TYPE, Controller.GetSelectedElement());

            // The imported part is a row in the list but adds no shape to the drawing. Changing it
            // to a prism adds a shape again.
            Assert.Equal(2, Field<DataGridView>(Views["ELEMENTLISTVIEW"], "_dataGridViewX").Rows.Count);
            Assert.Equal(1, DrawnModelCount);

            SelectionParameter.param._elementType = "PRISM_ELEMENT";
            RaiseFromProperties(InertiaEvents.EDIT_ELEMENT_TYPE, Controller.GetSelectedElement());
            Assert.Equal(2, DrawnModelCount);
        }

        [Fact]
        public void AClickInTheDrawingSetsTheTracedDimension()
        {
            SwitchToAdvancedMode();
            ClickToolbar("toolTipAddCuboidDesc");
            Element cuboid = Controller.GetSelectedElement();
            // Marks the cuboid's width as the dimension to trace, and the update passes that
            // choice on to the drawing.
            cuboid.TraceObject = new Trace(true, TRACEPOINT.CUBOID_WIDTH);
            RaiseFromProperties(InertiaEvents.UPDATE_ELEMENT, cuboid);
            Assert.Equal(TRACE_POINT.CUBOID_WIDTH, Field<TRACE_POINT>(Drawing, "_tracePoint"));

            // Drawing coordinates are SI values × 1000, so a CG of 0.05 m becomes 50.
            double centreX = Value(Controller, 1, "CG_X") * 1000;
            double centreY = Value(Controller, 1, "CG_Y") * 1000;
            // A point 30 units right of the centre sets half the width: 2 × 30 / 1000 = 0.06 m.
            Call(Drawing, "ApplyTrace", new PointF((float)(centreX + 30), (float)centreY));

            Assert.True(Near(0.06, Value(Controller, 1, "WIDTH")));
        }

        [Fact]
        public void RotatingTheDrawingMovesTheStartAngleAndRepaintsIt()
        {
            // Large enough that the turned drawing needs no new scroll area, as in the window.
            _window.Size = new Size(1390, 990);
            // Shown so that painting actually happens when DoEvents runs.
            _window.Show();
            SwitchToAdvancedMode();
            Element cylinder = Controller.GetSelectedElement();
            SetSI(cylinder, "DIAMETER", 0.2);
            SetSI(cylinder, "CG_X", 0.1);
            RaiseFromProperties(InertiaEvents.UPDATE_ELEMENT, cylinder);
            // The first manual-scale event keeps the fitted scale and the second applies 200, as
            // the later scale test shows.
            Call(Views["COMPONENTPLOTVIEW"], "drawingSetupView1_ScaleEvent", 100.0, SCALETYPE.MANUAL_SCALE);
            Call(Views["COMPONENTPLOTVIEW"], "drawingSetupView1_ScaleEvent", 200.0, SCALETYPE.MANUAL_SCALE);
            // Lets pending layout and paint messages run before the start angle is read.
            Application.DoEvents();
            double startAngle = Total(Controller, "START_ANGLE");
            float paintedAngle = float.NaN;
            Drawing.Paint += (sender, e) =>
            {
                // Only a paint of the whole control counts, so a partial repaint does not set
                // paintedAngle.
                if (e.ClipRectangle.Contains(Drawing.ClientRectangle))
                {
                    paintedAngle = Drawing.RotationAngle;
                }
            };

            // Turning by 10 degrees must add 10π/180 rad to START_ANGLE and repaint the whole
            // drawing at the new angle.
            Call(Views["COMPONENTPLOTVIEW"], "drawingSetupView1_RotateEvent", ROTATE_EVENTS.ROTATE, 10f);
            Application.DoEvents();
            Assert.True(Near(startAngle + 10 * Math.PI / 180, Total(Controller, "START_ANGLE")));
            Assert.Equal(Drawing.RotationAngle, paintedAngle);

            Call(Views["COMPONENTPLOTVIEW"], "drawingSetupView1_RotateEvent", ROTATE_EVENTS.RESET, 0f);
            Application.DoEvents();
            // A reset repaints the drawing at angle 0.
            Assert.Equal(0f, paintedAngle);
            // The reset notice's timer would outlive this window and tick in a later test.
            Field<Timer>(Drawing, "_timerNotify").Dispose();
        }

        [Fact]
        public void DraggingAResizeHandleChangesTheDiameter()
        {
            SwitchToAdvancedMode();
            // Applies scale 400 through the same two steps.
            Call(Views["COMPONENTPLOTVIEW"], "drawingSetupView1_ScaleEvent", 100.0, SCALETYPE.MANUAL_SCALE);
            Call(Views["COMPONENTPLOTVIEW"], "drawingSetupView1_ScaleEvent", 400.0, SCALETYPE.MANUAL_SCALE);
            // The handle is taken at drawing point (500, 0). GetTransformedPointF gives its place
            // on the control, and the scroll offset is added to it.
            PointF handle = Plot.GetTransformedPointF(new PointF(500, 0));
            int x = (int)Math.Round(handle.X) + Drawing.AutoScrollPosition.X;
            int y = (int)Math.Round(handle.Y) + Drawing.AutoScrollPosition.Y;

            Call(Drawing, "Inertia2DRenderControl_MouseDown", Drawing, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            // Drags 20 pixels to the right. At a drawing scale of 0.4 this is 50 units, or 0.05 m
            // of radius, so the diameter grows by 0.1 to about 1.1, within 0.005 for pixel
            // rounding.
            Call(Drawing, "Inertia2DRenderControl_MouseMove", Drawing, new MouseEventArgs(MouseButtons.Left, 0, x + 20, y, 0));
            Call(Drawing, "Inertia2DRenderControl_MouseUp", Drawing, new MouseEventArgs(MouseButtons.Left, 1, x + 20, y, 0));

            Assert.True(Math.Abs(1.1 - Value(Controller, 0, "DIAMETER")) < 0.005);
            // Resizing leaves the centre on the axis.
            Assert.True(Near(0, Value(Controller, 0, "CG_X")));
        }

        [Fact]
        public void ThePropertiesViewEditsTypeEntryModeHoleAndSelection()
        {
            SwitchToAdvancedMode();
            ClickToolbar("toolTipAddSolidCylinderDesc");
            IView properties = Views["ELEMENTPROPERTIESVIEW"];
            double totalMass = Total(Controller, "TOTAL_MASS");

            // Index 2 of the type box is the cuboid, and choosing it also swaps the shown editor.
            Field<ComboBox>(properties, "_comboBoxElementType").SelectedIndex = 2;
            Assert.Equal("CUBOID_ELEMENT", Controller.GetElementType());
            Assert.IsType<CuboidView>(Field<IView>(properties, "_shownEditor"));

            Image parametricPicture = ((Control)Views["COMPONENTIMAGEVIEW"]).BackgroundImage;
            // Index 1 is coordinate entry, and the component picture changes with it.
            Field<ComboBox>(properties, "_comboBoxEntryMode").SelectedIndex = 1;
            Assert.Equal("ENTRY_MODE_COORDINATE", Controller.GetSelectedElement().GetParam("ENTRY_MODE_TYPE").StringValue);
            Assert.NotSame(parametricPicture, ((Control)Views["COMPONENTIMAGEVIEW"]).BackgroundImage);

            // Making the cuboid a hole brings the total below the single default cylinder's mass.
            Field<CheckBox>(properties, "_checkBoxHole").Checked = true;
            Assert.False(Controller.GetSelectedElement().IsAdditive);
            Assert.True(Total(Controller, "TOTAL_MASS") < 6181.08355);

            // The left arrow selects the previous element, 0, and shows its cylinder editor.
            Call(Field<NavigationButton>(properties, "_navigationButton"), "LeftArrow_Click", null, EventArgs.Empty);
            Assert.Equal(0, Controller.GetSelectedElementNo());
            Assert.IsType<SolidCylinderView>(Field<IView>(properties, "_shownEditor"));
        }

        [Fact]
        public void TheDrawingFitsAutomaticallyAndZoomsInManualScale()
        {
            SwitchToAdvancedMode();
            // When fitted automatically, 1000 drawing units at the current scale fit within the
            // control's height.
            Assert.True(Drawing.Scale * 1000 <= Drawing.ClientSize.Height);

            // Choosing manual scale keeps the fitted scale; a typed scale then applies.
            Call(Views["COMPONENTPLOTVIEW"], "drawingSetupView1_ScaleEvent", 100.0, SCALETYPE.MANUAL_SCALE);
            Call(Views["COMPONENTPLOTVIEW"], "drawingSetupView1_ScaleEvent", 200.0, SCALETYPE.MANUAL_SCALE);
            // A typed 200 gives a drawing scale of 0.2, and zooming in raises it by a tenth to
            // 0.22.
            Assert.True(Near(0.2, Drawing.Scale));
            Call(Views["COMPONENTPLOTVIEW"], "drawingSetupView1_ZoomEvent", ZOOM_EVENT.ZOOM_IN);
            Assert.True(Near(0.22, Drawing.Scale));
        }

        [Fact]
        public void AValueShownInAnotherUnitKeepsItsSIValue()
        {
            EditComboControl resultMass = Field<EditComboControl>(Views["RESULTVIEW"], "_editComboMass");
            UnitEntity massUnits = UnitData.GetEntity(UnitConst.MASS);
            int pound = -1;
            // Looks up the unit named lb; pound stays −1 if none is found.
            for (int i = 0; i < massUnits.GetCount(); i++)
            {
                if (massUnits.GetUnitAtIndex(i).UnitName == "lb")
                {
                    pound = massUnits.GetUnitAtIndex(i).UnitID;
                }
            }

            resultMass.SetComboBoxUnit(pound);

            // 6181.08355 kg / 0.45359237 kg per lb = 13626.95661 lb is shown, while the SI value
            // is kept.
            Assert.Equal("13626.95661", resultMass.TextBox.Text);
            Assert.True(Near(6181.08355, resultMass.GetParameter().SIValue));
        }

        [Fact]
        public void ARadioOfTheTypeViewChangesTheType()
        {
            Field<RadioButton>(Views["ELEMENTTYPESELECTIONVIEW"], "_radioHollowCylinder").PerformClick();

            Assert.Equal("HOLLOW_CYLINDER_ELEMENT", Controller.GetElementType());
            Assert.True(Near(4635.81266, Total(Controller, "TOTAL_MASS")));
            Assert.False(Field<RadioButton>(Views["ELEMENTTYPESELECTIONVIEW"], "_radioSolidCylinder").Checked);
        }

        [Fact]
        public void RowsAddedToTheListAreShownInTheHeaderUnit()
        {
            SwitchToAdvancedMode();
            DataGridViewColumn massColumn = Field<DataGridViewColumn>(Views["ELEMENTLISTVIEW"], "_columnMass");
            // The mass column header carries its own unit box, and choosing g there sets the unit
            // for the list.
            EditComboControl massUnit = Field<EditComboControl>(massColumn.HeaderCell, "_comboControl");
            UnitEntity massUnits = UnitData.GetEntity(UnitConst.MASS);
            for (int i = 0; i < massUnits.GetCount(); i++)
            {
                if (massUnits.GetUnitAtIndex(i).UnitName == "g")
                {
                    massUnit.SetComboBoxUnit(massUnits.GetUnitAtIndex(i).UnitID);
                }
            }

            ClickToolbar("toolTipAddSolidCylinderDesc");

            DataGridView grid = massColumn.DataGridView;
            // Both the existing row and the row added afterwards show 6181.08355 kg as 6181083.55
            // g.
            Assert.True(Near(6181083.55, double.Parse(grid.Rows[0].Cells[massColumn.Index].Value.ToString())));
            Assert.True(Near(6181083.55, double.Parse(grid.Rows[1].Cells[massColumn.Index].Value.ToString())));
        }

        [Fact]
        public void ASaveThatCannotBeWrittenIsReportedAndTheWindowGoesOn()
        {
            // A folder that does not exist, so writing the file fails.
            string path = Path.Combine(Path.GetTempPath(), "no-such-folder", "model.xml");

            List<string> messages = AnswerDialogs(path, () => _window.ViewEventHandler(Views["MENUBAR"], ViewEvents.SAVE, SelectionParameter.param));

            // Exactly one message box appears, with the resource text for ID1002.
            Assert.Equal(new[] { new Sellaro.MotionAnalyzer.InertiaCalculator.Views.MsgStringResManager().GetString("ID1002") }, messages);
            Element element = Controller.GetSelectedElement();
            SetSI(element, "DIAMETER", 0.5);
            RaiseFromProperties(InertiaEvents.UPDATE_ELEMENT, element);
            // The window still responds: halving the diameter quarters the mass, 6181.08355 / 4 =
            // 1545.27089.
            Assert.True(Near(1545.27089, Total(Controller, "TOTAL_MASS")));
        }

        [Fact]
        public void ASavedModelIsNotCalledUnsaved()
        {
            Element element = Controller.GetSelectedElement();
            SetSI(element, "DIAMETER", 0.5);
            RaiseFromProperties(InertiaEvents.UPDATE_ELEMENT, element);
            // A random .xml name in the temp folder, deleted after the test.
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");

            List<string> messages = AnswerDialogs(path, () =>
            {
                // After the save, New raises no message box and starts over with the default
                // model.
                _window.ViewEventHandler(Views["MENUBAR"], ViewEvents.SAVE, SelectionParameter.param);
                _window.ViewEventHandler(Views["MENUBAR"], ViewEvents.NEW, SelectionParameter.param);
            });
            File.Delete(path);

            Assert.Empty(messages);
            Assert.True(Near(6181.08355, Total(Controller, "TOTAL_MASS")));
        }

        [Fact]
        public void AModelHandedOverByTheParentProgramReplacesTheDefaultOne()
        {
            InertiaController model = NewModel("HOLLOW_CYLINDER_ELEMENT");
            model.AddElement("PRISM_ELEMENT");
            CustomXmlSerializer serializer = new CustomXmlSerializer();
            serializer.IncludeClassNameAttribute = true;
            serializer.Method = SerializationMethod.Deep;
            // The parent's message wraps the window handle, the axis data and the serialized model
            // under SerializedData.
            string xml = "<MA><MAData><MAWinHandle>4711</MAWinHandle><ModelAxisData><AxisName>Axis 1</AxisName>"
                + "<ComponentName>Lead screw</ComponentName><MechanismName>Mechanism 1</MechanismName><InertiaMode>Secondary</InertiaMode>"
                + "</ModelAxisData></MAData><SerializedData>" + serializer.WriteString(model) + "</SerializedData></MA>";

            Assert.True((bool)Call(_window, "ReadIPCXML", xml));

            // The handle 4711 comes from MAWinHandle. The model's two elements replace the default
            // one, and the prism added last is selected.
            Assert.Equal(new IntPtr(4711), _window._MAWndHandle);
            Assert.Equal(2, Controller.InertiaDataManagerObject.GetElementCount());
            Assert.Equal("PRISM_ELEMENT", Controller.GetElementType());
            Assert.Equal("Lead screw", Controller.InertiaDataManagerObject.GetAssemblyParams("COMPONENT_NAME").StringValue);
            // InertiaMode Secondary maps to SECONDARY_INERTIA_MODE, and ComponentName maps to
            // COMPONENT_NAME.
            Assert.Equal("SECONDARY_INERTIA_MODE", Controller.InertiaDataManagerObject.GetAssemblyParams("INERTIA_MODE").StringValue);
            // Sets the public handle back to zero before the window is disposed.
            _window._MAWndHandle = IntPtr.Zero;
        }
    }

    /// <summary>
    /// A message of the exception table by ID, as the error list shows it.
    /// </summary>
    class MsgFor
    {
        public string Text;
        public MsgFor(string id)
        {
            // Builds an ERROR exception for the ID only to read its Message, the text the error
            // list shows.
            Text = new Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions.InertiaException(
                Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions.ExceptionType.ERROR, "", "", id, "1").Message;
        }
    }
}
