/*
 * Reads a named attribute of an XML node as an int, string, double or bool, and returns that
 * type's default (0, "", 0.0, false) when the attribute is missing or its text is empty. All four
 * methods read the text the same way and differ only in the parse step.
 */
using System;
using System.Xml;
namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views {
    static class Utility {
        #region XmlNode
        #region Int
        public static int GetXmlNodeIntAttribute(XmlNode objXmlNode, string strAttribName) {
            string myStrvalue = "";
            // The indexer gives null for an absent name, but objXmlNode and its Attributes must be
            // non-null, which holds for element nodes.
            if (objXmlNode.Attributes[strAttribName] != null) {
                myStrvalue = objXmlNode.Attributes[strAttribName].InnerText.ToString();
            }

            // Empty text gives 0; int.Parse throws on text such as "abc" or "1.5".
            if (myStrvalue.Length != 0) return int.Parse(myStrvalue);
            else return 0;
        }
        #endregion
        #region String
        public static string GetXmlNodeStringAttribute(XmlNode objXmlNode, string strAttribName) {
            string myStrvalue = "";
            if (objXmlNode.Attributes[strAttribName] != null) {
                myStrvalue = objXmlNode.Attributes[strAttribName].InnerText.ToString();
            }
            // A missing attribute and an empty one both come back as "".
            return myStrvalue;
        }
        #endregion
        #region Double
        public static double GetXmlNodeDoubleAttribute(XmlNode objXmlNode, string strAttribName) {
            string myStrvalue = "";
            if (objXmlNode.Attributes[strAttribName] != null) {
                myStrvalue = objXmlNode.Attributes[strAttribName].InnerText.ToString();
            }
            // double.Parse follows the current culture's decimal separator, so the same text can
            // read differently under another culture.
            if (myStrvalue.Length != 0) return double.Parse(myStrvalue);
            else return 0.0;
        }
        #endregion
        #region Bool
        public static bool GetXmlNodeBoolAttribute(XmlNode objXmlNode, string strAttribName) {
            string myStrvalue = "";
            if (objXmlNode.Attributes[strAttribName] != null) {
                myStrvalue = objXmlNode.Attributes[strAttribName].InnerText.ToString();
            }
            // bool.Parse accepts "true" or "false" in any letter case and throws on "1" or "yes".
            if (myStrvalue.Length != 0) return bool.Parse(myStrvalue);
            else return false;
        }
        #endregion
        #endregion
    }
}
