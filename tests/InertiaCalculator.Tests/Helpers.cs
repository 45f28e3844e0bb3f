/*
 * Test support shared through a static using: it creates a controller holding one element of a
 * given type, writes values into the selected element, reads element and assembly results in SI
 * units, compares doubles with a relative tolerance, and reaches private fields and methods by
 * reflection. SetSI and SetText each store a new Parameter through Element.SetParam rather than
 * changing one in place. Edit calls them for every pair and then hands the element to
 * UpdateSelectedElement, which is the step that stores the edit in the model.
 */
using System.Reflection;
using Sellaro.MotionAnalyzer.InertiaCalculator;
using Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData;
using Sellaro.MotionAnalyzer.Parameters;

namespace InertiaCalculator.Tests
{
    /// <summary>
    /// Builds models through the controller the way the window does, and reads private members
    /// of the program's classes.
    /// </summary>
    static class Helpers
    {
        public static InertiaController NewModel(string elementType)
        {
            InertiaController controller = new InertiaController();
            controller.AddElement(elementType);
            return controller;
        }

        public static void SetSI(Element element, string key, double value)
        {
            // A new parameter is filled by EqualTo from the one stored under the key, given the
            // new SI value, and then stored under the same key.
            Parameter parameter = new Parameter("");
            parameter.EqualTo(element.GetParam(key));
            parameter.SIValue = value;
            element.SetParam(key, parameter);
        }

        public static void SetText(Element element, string key, string value)
        {
            element.SetParam(key, new Parameter(value));
        }

        /// <summary>
        /// Sets SI values on the selected element by key/value pairs and stores it, as a property
        /// view does with UPDATE_ELEMENT.
        /// </summary>
        public static void Edit(InertiaController controller, params object[] keyValues)
        {
            Element element = controller.GetSelectedElement();
            // Arguments alternate key and value. A string value is stored as text; any other value
            // is converted to double, so an int such as 2 is stored as 2.0. An odd count makes
            // keyValues[i + 1] run past the end.
            for (int i = 0; i < keyValues.Length; i += 2)
            {
                if (keyValues[i + 1] is string)
                {
                    SetText(element, (string)keyValues[i], (string)keyValues[i + 1]);
                }
                else
                {
                    SetSI(element, (string)keyValues[i], System.Convert.ToDouble(keyValues[i + 1]));
                }
            }
            controller.UpdateSelectedElement(element);
        }

        public static double Total(InertiaController controller, string key)
        {
            return controller.InertiaDataManagerObject.GetAssemblyParams(key).SIValue;
        }

        public static double Value(InertiaController controller, int index, string key)
        {
            // Asks for the range from index to index and takes its first entry.
            return controller.InertiaDataManagerObject.GetElements(index, index)[0].GetParam(key).SIValue;
        }

        /// <summary>
        /// True when actual is within a relative 1e-5 of expected (or 1e-12 of zero).
        /// </summary>
        public static bool Near(double expected, double actual)
        {
            // Example: an expected 3.082688 allows a difference of up to about 3.08e-5, while an
            // expected 0 allows only 1e-12, because a relative bound would be zero there.
            return System.Math.Abs(actual - expected) <= System.Math.Max(1e-12, System.Math.Abs(expected) * 1e-5);
        }

        public static T Field<T>(object target, string name)
        {
            // Walks up the base types because GetField on a derived type does not return a private
            // field declared on a base class. The most derived match wins, and
            // MissingFieldException is thrown when no level has the field.
            for (System.Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return (T)field.GetValue(target);
                }
            }
            throw new System.MissingFieldException(name);
        }

        public static void SetField(object target, string name, object value)
        {
            for (System.Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    field.SetValue(target, value);
                    return;
                }
            }
            throw new System.MissingFieldException(name);
        }

        public static object Call(object target, string name, params object[] args)
        {
            for (System.Type type = target.GetType(); type != null; type = type.BaseType)
            {
                // DeclaredOnly limits each lookup to one level, so the most derived declaration is
                // the one invoked. Overloads of the same name on one level make GetMethod throw
                // AmbiguousMatchException.
                MethodInfo method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (method != null)
                {
                    return method.Invoke(target, args);
                }
            }
            throw new System.MissingMethodException(name);
        }
    }
}
