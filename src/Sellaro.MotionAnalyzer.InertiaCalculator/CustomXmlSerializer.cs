using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Sellaro.MotionAnalyzer.InertiaCalculator
{
    /// <summary>
    /// Writes an object graph as XML and reads it back into a given object, by reflection. An
    /// object is written as its non-public instance fields (those of its base classes first) and
    /// then its public read/write properties, each in declaration order and each as an element
    /// named after the member; members marked [XmlIgnore] are left out. A list is written as Item
    /// elements, a table as Item elements holding a Key and a Value, a null as an empty element
    /// with isNull="true". With IncludeClassNameAttribute every element also carries the full name
    /// of its value's class, so that lists and tables of a base class or of object come back as
    /// the classes they held.
    /// </summary>
    /// <example>
    /// &lt;Trace className="Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData.Trace"&gt;
    ///   &lt;_isTraceMode className="System.Boolean"&gt;False&lt;/_isTraceMode&gt;
    ///   &lt;_tracePoint className="Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData.TRACEPOINT"&gt;NONE&lt;/_tracePoint&gt;
    /// &lt;/Trace&gt;
    /// </example>
    public class CustomXmlSerializer
    {
        #region Constants

        private const string CLASS_NAME_ATTRIBUTE = "className";
        private const string NULL_ATTRIBUTE = "isNull";
        private const string ITEM_ELEMENT = "Item";
        private const string KEY_ELEMENT = "Key";
        private const string VALUE_ELEMENT = "Value";

        #endregion

        #region Fields

        private bool _includeClassNameAttribute;
        private SerializationMethod _method;

        #endregion

        #region Constructor

        public CustomXmlSerializer()
        {
            _includeClassNameAttribute = false;
            _method = SerializationMethod.Deep;
        }

        #endregion

        #region Properties

        /// <summary>
        /// When true, every written element carries the full name of its value's class. Without
        /// it, values are read back as the declared type of their member (object as string).
        /// </summary>
        public bool IncludeClassNameAttribute
        {
            get { return _includeClassNameAttribute; }
            set { _includeClassNameAttribute = value; }
        }

        /// <summary>
        /// How far the graph is followed; Deep writes every contained object in full.
        /// </summary>
        public SerializationMethod Method
        {
            get { return _method; }
            set { _method = value; }
        }

        #endregion

        #region Writing

        /// <summary>
        /// Returns the object as one XML element named after its class, with no XML declaration,
        /// so that it can be placed inside another document.
        /// </summary>
        public string WriteString(object obj)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.OmitXmlDeclaration = true;

            StringBuilder text = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(text, settings))
            {
                WriteValue(writer, obj.GetType().Name, obj);
            }
            return text.ToString();
        }

        /// <summary>
        /// Writes the object to a UTF-8 XML file. An existing file is replaced when overwrite is
        /// true. A file that cannot be written (an existing one when overwrite is false, a missing
        /// folder, a read-only file) fails with an InvalidOperationException, as the framework's
        /// XML serializer reports a failed write.
        /// </summary>
        public void WriteFile(object obj, string path, bool overwrite)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.Encoding = new UTF8Encoding(false);

            try
            {
                using (FileStream stream = new FileStream(path, overwrite ? FileMode.Create : FileMode.CreateNew))
                using (XmlWriter writer = XmlWriter.Create(stream, settings))
                {
                    writer.WriteStartDocument();
                    WriteValue(writer, obj.GetType().Name, obj);
                    writer.WriteEndDocument();
                }
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                throw new InvalidOperationException(e.Message, e);
            }
        }

        /// <summary>
        /// Writes one value as an element with the given name.
        /// </summary>
        private void WriteValue(XmlWriter writer, string name, object value)
        {
            writer.WriteStartElement(name);
            if (value == null)
            {
                writer.WriteAttributeString(NULL_ATTRIBUTE, "true");
            }
            else
            {
                Type type = value.GetType();
                if (_includeClassNameAttribute)
                {
                    writer.WriteAttributeString(CLASS_NAME_ATTRIBUTE, type.FullName);
                }

                if (IsText(type))
                {
                    writer.WriteString(ToText(value));
                }
                else if (value is IDictionary)
                {
                    foreach (DictionaryEntry entry in (IDictionary)value)
                    {
                        writer.WriteStartElement(ITEM_ELEMENT);
                        WriteValue(writer, KEY_ELEMENT, entry.Key);
                        WriteValue(writer, VALUE_ELEMENT, entry.Value);
                        writer.WriteEndElement();
                    }
                }
                else if (value is IList)
                {
                    foreach (object item in (IList)value)
                    {
                        WriteValue(writer, ITEM_ELEMENT, item);
                    }
                }
                else
                {
                    foreach (MemberInfo member in GetMembers(type))
                    {
                        WriteValue(writer, member.Name, GetMemberValue(member, value));
                    }
                }
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Formats a simple value in the invariant culture; doubles are written so that they read
        /// back to the same bits.
        /// </summary>
        private static string ToText(object value)
        {
            if (value is double)
            {
                double number = (double)value;
                string text = number.ToString("R", CultureInfo.InvariantCulture);
                // "R" can miss the last digit on 64-bit .NET Framework; "G17" always round-trips.
                if (!double.Parse(text, CultureInfo.InvariantCulture).Equals(number))
                {
                    text = number.ToString("G17", CultureInfo.InvariantCulture);
                }
                return text;
            }
            if (value is float)
            {
                return ((float)value).ToString("R", CultureInfo.InvariantCulture);
            }
            if (value is Enum)
            {
                return value.ToString();
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        #endregion

        #region Reading

        /// <summary>
        /// Reads the file's root element into the target and returns the target.
        /// </summary>
        public object ReadXml(string path, object target)
        {
            XmlDocument document = new XmlDocument();
            document.PreserveWhitespace = true;
            document.Load(path);
            return ReadXml(document.DocumentElement, target);
        }

        /// <summary>
        /// Reads the members written under the node (an element named after the target's class)
        /// into the target, in document order, and returns the target. Elements that name no
        /// member are skipped.
        /// </summary>
        public object ReadXml(XmlNode node, object target)
        {
            ReadMembers(node, target);
            return target;
        }

        /// <summary>
        /// Sets each member of the target that a child element of the node names.
        /// </summary>
        private void ReadMembers(XmlNode node, object target)
        {
            List<MemberInfo> members = GetMembers(target.GetType());
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                MemberInfo member = members.Find(m => m.Name == child.Name);
                if (member != null)
                {
                    SetMemberValue(member, target, ReadValue(child, GetMemberType(member)));
                }
            }
        }

        /// <summary>
        /// Builds the value an element holds: of the class it names, else of the declared type.
        /// Objects and collections are created through their parameterless constructors.
        /// </summary>
        private object ReadValue(XmlNode node, Type declaredType)
        {
            XmlAttribute nullAttribute = node.Attributes[NULL_ATTRIBUTE];
            if (nullAttribute != null && nullAttribute.Value == "true")
            {
                return null;
            }

            Type type = declaredType;
            XmlAttribute classAttribute = node.Attributes[CLASS_NAME_ATTRIBUTE];
            if (classAttribute != null)
            {
                type = FindType(classAttribute.Value) ?? declaredType;
            }
            if (type == typeof(object))
            {
                type = typeof(string);
            }

            if (IsText(type))
            {
                if (type.IsEnum)
                {
                    return Enum.Parse(type, node.InnerText);
                }
                return Convert.ChangeType(node.InnerText, type, CultureInfo.InvariantCulture);
            }

            object value = Activator.CreateInstance(type, true);

            // List<T> holds T, Dictionary<K, V> holds K and V; the old collections hold object.
            Type[] arguments = type.IsGenericType ? type.GetGenericArguments() : Type.EmptyTypes;
            Type keyType = arguments.Length == 2 ? arguments[0] : typeof(object);
            Type itemType = arguments.Length > 0 ? arguments[arguments.Length - 1] : typeof(object);

            if (value is IDictionary)
            {
                IDictionary table = (IDictionary)value;
                foreach (XmlNode item in node.SelectNodes(ITEM_ELEMENT))
                {
                    table[ReadValue(item[KEY_ELEMENT], keyType)] = ReadValue(item[VALUE_ELEMENT], itemType);
                }
            }
            else if (value is IList)
            {
                IList list = (IList)value;
                foreach (XmlNode item in node.SelectNodes(ITEM_ELEMENT))
                {
                    list.Add(ReadValue(item, itemType));
                }
            }
            else
            {
                ReadMembers(node, value);
            }
            return value;
        }

        /// <summary>
        /// Finds a class by its full name: in this assembly and mscorlib, else in any loaded
        /// assembly. Returns null when none has it.
        /// </summary>
        private static Type FindType(string className)
        {
            Type type = Type.GetType(className);
            if (type == null)
            {
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    type = assembly.GetType(className);
                    if (type != null)
                    {
                        break;
                    }
                }
            }
            return type;
        }

        #endregion

        #region Members

        /// <summary>
        /// True for the types written as text: primitives, enums, string and decimal.
        /// </summary>
        private static bool IsText(Type type)
        {
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal);
        }

        /// <summary>
        /// The members that are written: the non-public instance fields from the base class down,
        /// then the public read/write properties, each in declaration order, none marked
        /// [XmlIgnore].
        /// </summary>
        private static List<MemberInfo> GetMembers(Type type)
        {
            List<MemberInfo> members = new List<MemberInfo>();

            List<Type> hierarchy = new List<Type>();
            for (Type level = type; level != null; level = level.BaseType)
            {
                hierarchy.Insert(0, level);
            }
            foreach (Type level in hierarchy)
            {
                FieldInfo[] fields = level.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                Array.Sort(fields, (a, b) => a.MetadataToken.CompareTo(b.MetadataToken));
                foreach (FieldInfo field in fields)
                {
                    if (!field.IsDefined(typeof(XmlIgnoreAttribute), false))
                    {
                        members.Add(field);
                    }
                }
            }

            PropertyInfo[] properties = type.GetProperties(BindingFlags.Instance | BindingFlags.Public);
            Array.Sort(properties, (a, b) => a.MetadataToken.CompareTo(b.MetadataToken));
            foreach (PropertyInfo property in properties)
            {
                if (property.GetGetMethod() != null && property.GetSetMethod() != null &&
                    property.GetIndexParameters().Length == 0 &&
                    !property.IsDefined(typeof(XmlIgnoreAttribute), false))
                {
                    members.Add(property);
                }
            }
            return members;
        }

        private static Type GetMemberType(MemberInfo member)
        {
            FieldInfo field = member as FieldInfo;
            return field != null ? field.FieldType : ((PropertyInfo)member).PropertyType;
        }

        private static object GetMemberValue(MemberInfo member, object target)
        {
            FieldInfo field = member as FieldInfo;
            return field != null ? field.GetValue(target) : ((PropertyInfo)member).GetValue(target, null);
        }

        private static void SetMemberValue(MemberInfo member, object target, object value)
        {
            FieldInfo field = member as FieldInfo;
            if (field != null)
            {
                field.SetValue(target, value);
            }
            else
            {
                ((PropertyInfo)member).SetValue(target, value, null);
            }
        }

        #endregion
    }
}
