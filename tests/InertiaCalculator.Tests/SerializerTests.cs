/*
 * Round-trips models through CustomXmlSerializer using deep serialisation and class-name
 * attributes, which NewSerializer sets for every test. The first test saves a five-element model
 * to a temporary file and reads it back into a new controller. It then compares element types,
 * hole flags, every stored parameter and the totals. The second test opens XML of another shape
 * and expects a model with no elements.
 */
using System.Collections;
using System.IO;
using Sellaro.MotionAnalyzer.InertiaCalculator;
using Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData;
using Sellaro.MotionAnalyzer.Parameters;
using Xunit;
using static InertiaCalculator.Tests.Helpers;

namespace InertiaCalculator.Tests
{
    /// <summary>
    /// Save and open go through CustomXmlSerializer the way the window calls it.
    /// </summary>
    public class SerializerTests
    {
        private static CustomXmlSerializer NewSerializer()
        {
            CustomXmlSerializer serializer = new CustomXmlSerializer();
            serializer.Method = SerializationMethod.Deep;
            serializer.IncludeClassNameAttribute = true;
            return serializer;
        }

        [Fact]
        public void ASavedModelOpensWithTheSameElementsValuesAndResults()
        {
            InertiaController model = NewModel("SOLID_CYLINDER_ELEMENT");
            // The name holds <, & and a double quote, which must be escaped in the XML and come
            // back unchanged.
            Edit(model, "DIAMETER", 0.05, "LENGTH", 0.1, "CG_X", 0.1, "QUANTITY", 2, "ELEMENT_NAME", "Shaft <1> & \"A\"");
            model.AddElement("HOLLOW_CYLINDER_ELEMENT");
            Element hole = model.GetSelectedElement();
            hole.IsAdditive = false;
            model.UpdateSelectedElement(hole);
            model.AddElement("CUBOID_ELEMENT");
            Edit(model, "ENTRY_MODE_TYPE", "ENTRY_MODE_COORDINATE", "X1", 0.03, "Y1", -0.03, "X2", 0.07, "Y2", 0.03);
            model.AddElement("PRISM_ELEMENT");
            model.AddElement("SOLID_CYLINDER_ELEMENT");
            model.EditElementType("SOLIDWORKS_ELEMENT");
            Edit(model, "MASS", 0.785, "ELEMENT_PRIMARY_INERTIA", 3e-4);
            model.ValidateElements();
            // GetTempFileName creates an empty file, which WriteFile then writes over.
            string path = Path.GetTempFileName();

            NewSerializer().WriteFile(model, path, true);
            // ReadXml fills the given controller, which is then passed to the InertiaController
            // constructor. Validation recomputes the totals before they are compared.
            InertiaController opened = new InertiaController((InertiaController)NewSerializer().ReadXml(path, new InertiaController()));
            opened.ValidateElements();
            // Deleted before the assertions so that a failing assertion leaves no file behind.
            File.Delete(path);

            Assert.Equal(5, opened.InertiaDataManagerObject.GetElementCount());
            Assert.Equal(model.GetSelectedElementNo(), opened.GetSelectedElementNo());
            for (int i = 0; i < 5; i++)
            {
                Element saved = model.InertiaDataManagerObject.GetElements(i, i)[0];
                Element read = opened.InertiaDataManagerObject.GetElements(i, i)[0];
                Assert.Equal(saved.GetType(), read.GetType());
                Assert.Equal(saved.IsAdditive, read.IsAdditive);
                // Reads the saved element's private parameter table so that every stored key is
                // compared, not only the ones set above.
                foreach (DictionaryEntry entry in Field<Hashtable>(saved, "_paramCollection"))
                {
                    Parameter expected = (Parameter)entry.Value;
                    IParameter actual = read.GetParam((string)entry.Key);
                    Assert.Equal(expected.Type, actual.Type);
                    // Text is compared only for STRING parameters; for other types both sides
                    // reduce to empty strings.
                    Assert.Equal(expected.Type == Parameter.STRING ? expected.StringValue : "", expected.Type == Parameter.STRING ? actual.StringValue : "");
                    Assert.Equal(expected.NumericValue, actual.NumericValue);
                    Assert.Equal(expected.UnitID, actual.UnitID);
                }
            }
            foreach (string total in new[] { "TOTAL_MASS", "PRIMARY_INERTIA", "SECONDARY_INERTIA", "COG_ANGLE" })
            {
                // Exact equality: the reopened model must give identical totals.
                Assert.Equal(Total(model, total), Total(opened, total));
            }
            Assert.Equal("ENTRY_MODE_COORDINATE", opened.InertiaDataManagerObject.GetElements(2, 2)[0].GetParam("ENTRY_MODE_TYPE").StringValue);
        }

        [Fact]
        public void AFileThatIsNotAModelOpensWithoutElements()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "<Settings><Colour>Blue</Colour></Settings>");

            // A file with an unrelated root element is expected to open without an exception and
            // simply yield no elements.
            InertiaController opened = (InertiaController)NewSerializer().ReadXml(path, new InertiaController());
            File.Delete(path);

            Assert.Equal(0, opened.InertiaDataManagerObject.GetElementCount());
        }
    }
}
