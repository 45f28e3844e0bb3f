/*
 * Reads an XML file of type-to-view mappings once and answers lookups against it with XPath
 * queries. The constructor loads the document into a shared field, and each lookup matches a Type
 * element by its whitespace-trimmed text, then reads one or all of its attributes. Any failure,
 * including a file that failed to load or a name with no match, yields an empty string or an empty
 * dictionary rather than an exception.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    internal class ClassViewMappings
    {
        public ClassViewMappings(String strXMLPath)
        {
            LoadXML(strXMLPath);
        }

        /// <summary>
        /// A load error is swallowed and leaves the field null, so later lookups fail inside their
        /// own try blocks and return empty results.
        /// </summary>
        public void LoadXML(String strXMLPath)
        {
            try
            {
                m_XMLdocument = new XPathDocument(strXMLPath);
            }
            catch (Exception)
            {
            }
        }

        public String getAttributeValue(String strNodeName, String strAttributeName)
        {
            String strViewName = "";

            // normalize-space lets a node written as " Foo " match the name "Foo".
            String Xpathquery = String.Format("TYPES/ModeTypes/Type[normalize-space(text())={0}]", ToXPathLiteral(strNodeName));

            try
            {
                XPathNavigator nav = m_XMLdocument.CreateNavigator();
                XPathNavigator navRes = nav.SelectSingleNode(Xpathquery);

                // SelectSingleNode returns null when nothing matches; the resulting exception is
                // caught and "" is returned.
                if (navRes.HasAttributes)
                {
                    // GetAttribute gives an empty string when the attribute is absent.
                    strViewName = navRes.GetAttribute(strAttributeName, "");
                }

            }
            catch (Exception)
            {
            }

            return strViewName;
        }

        public String getDocumentViewType(String strNodeName)
        {
            String strViewName = "";

            String Xpathquery = String.Format("TYPES/DocumentViewType/Type[normalize-space(text())={0}]", ToXPathLiteral(strNodeName));

            try
            {
                XPathNavigator nav = m_XMLdocument.CreateNavigator();
                XPathNavigator navRes = nav.SelectSingleNode(Xpathquery);

                if (navRes.HasAttributes)
                {
                    strViewName = navRes.GetAttribute("DOCUMENT", "");
                }

            }
            catch (Exception)
            {
            }

            return strViewName;
        }

        public Dictionary<String, String> getAttributeCollection(String strNodeName)
        {
            String Xpathquery = String.Format("TYPES/ModeTypes/Type[normalize-space(text())={0}]", ToXPathLiteral(strNodeName));
            // A new dictionary is made on each call, so a dictionary returned earlier is not
            // changed by later calls.
            _attributeCollection = new Dictionary<string, string>();

            try
            {
                XPathNavigator nav = m_XMLdocument.CreateNavigator();
                XPathNavigator navRes = nav.SelectSingleNode(Xpathquery);

                if (navRes.HasAttributes)
                {
                    navRes.MoveToFirstAttribute();

                    // XML forbids duplicate attribute names on one element, so Add does not throw
                    // here.
                    _attributeCollection.Add(navRes.Name, navRes.Value);

                    while (navRes.MoveToNextAttribute())
                    {

                        _attributeCollection.Add(navRes.Name, navRes.Value);
                    }
                }
            }
            catch (Exception)
            {
            }

            return _attributeCollection;
        }

        /// <summary>
        /// XPath 1.0 string literals cannot escape quotes, so the value is wrapped in whichever
        /// quote it lacks.
        /// </summary>
        private static String ToXPathLiteral(String value)
        {
            if (value == null)
            {
                return "''";
            }
            if (!value.Contains("'"))
            {
                return "'" + value + "'";
            }
            if (!value.Contains("\""))
            {
                return "\"" + value + "\"";
            }
            // For a value with both quote types, a'b"c becomes concat('a',"'",'b"c').
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }

        private XPathDocument m_XMLdocument;
        Dictionary<String, String> _attributeCollection;
    }
}
