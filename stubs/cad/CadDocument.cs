// Stands in for the CAD program's (SolidWorks, not available here) document object: a stand-in
// part file, "key = value" lines, as in samples/Bracket.sldprt.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;

namespace CadStandIn
{
    /// <summary>
    /// A part or assembly read from a stand-in part file: an executable text file whose first
    /// line is "#!/usr/bin/env sldworks-open", so that opening it runs sldworks-open (see there).
    /// Lines starting with '#' are comments; the others are "key = value" with the keys title,
    /// type (1 part, 2 assembly), massproperties (centre of mass x y z in m, volume in m³,
    /// surface area in m², mass in kg), principalmoments (Px Py Pz in kg·m²) and
    /// principalaxis0/1/2 (direction cosines). Numbers are separated by blanks and use '.' as
    /// the decimal point.
    /// </summary>
    public class CadDocument
    {
        #region Members

        private string _title;
        private int _type;
        private string _pathName;
        private double[] _massProperties;
        private double[] _principalMoments;
        private double[][] _principalAxes;

        #endregion

        #region Constructor

        /// <summary>
        /// Reads the part file at pathName; a missing key throws FormatException.
        /// </summary>
        public CadDocument(string pathName)
        {
            _pathName = pathName;
            _principalAxes = new double[3][];
            foreach (string line in File.ReadAllLines(pathName))
            {
                int separator = line.IndexOf('=');
                if (line.TrimStart().StartsWith("#") || separator < 0)
                {
                    continue;
                }
                string key = line.Substring(0, separator).Trim().ToLowerInvariant();
                string value = line.Substring(separator + 1).Trim();
                switch (key)
                {
                    case "title":
                        _title = value;
                        break;
                    case "type":
                        _type = int.Parse(value, CultureInfo.InvariantCulture);
                        break;
                    case "massproperties":
                        _massProperties = ParseNumbers(value);
                        break;
                    case "principalmoments":
                        _principalMoments = ParseNumbers(value);
                        break;
                    case "principalaxis0":
                    case "principalaxis1":
                    case "principalaxis2":
                        _principalAxes[key[key.Length - 1] - '0'] = ParseNumbers(value);
                        break;
                }
            }
            if (_title == null || _type == 0 || _massProperties == null || _massProperties.Length < 6 || _principalMoments == null || _principalMoments.Length != 3
                || Array.Exists(_principalAxes, axis => axis == null || axis.Length != 3))
            {
                throw new FormatException(pathName + " is not a complete stand-in part file (title, type, massproperties, principalmoments, principalaxis0..2).");
            }
        }

        #endregion

        #region Methods

        public string GetTitle()
        {
            return _title;
        }

        /// <summary>
        /// 1 for a part, 2 for an assembly. Hides Object.GetType for the callers' late-bound
        /// "GetType"; called through an object reference, GetType() still gives the class.
        /// </summary>
        public new int GetType()
        {
            return _type;
        }

        public string GetPathName()
        {
            return _pathName;
        }

        public CadDocumentExtension Extension()
        {
            return new CadDocumentExtension(_massProperties, _principalMoments, _principalAxes);
        }

        /// <summary>
        /// Writes a blank (white) bitmap of width × height in BMP format to path, whatever its
        /// extension. Backslashes in path are taken as '/'.
        /// </summary>
        public bool SaveBMP(string path, int width, int height)
        {
            using (Bitmap bitmap = new Bitmap(width, height))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(Color.White);
                }
                bitmap.Save(path.Replace('\\', '/'), ImageFormat.Bmp);
            }
            return true;
        }

        private static double[] ParseNumbers(string value)
        {
            return Array.ConvertAll(value.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries),
                number => double.Parse(number, NumberStyles.Float, CultureInfo.InvariantCulture));
        }

        #endregion
    }
}
