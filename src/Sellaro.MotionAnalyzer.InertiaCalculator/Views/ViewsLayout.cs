using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    /// <summary>
    /// Keeps a working copy of each mode's dock layout (Resources\Xml\LAYOUT_&lt;mode&gt;.xml) in a
    /// temporary folder, so the layout a user leaves a mode with is the one the mode comes back
    /// with during the session. The shipped files are never written.
    /// </summary>
    public class ViewsLayout
    {
        #region Member Variables
        private const string LAYOUT_PREFIX = "LAYOUT_";
        private string _tempFolder;
        private Dictionary<string, string> _layoutsPathDictionary = new Dictionary<string, string>();
        #endregion

        #region Constructor
        public ViewsLayout()
        {
            _tempFolder = Path.Combine(Path.GetTempPath(), "InertiaCalculatorLayouts" + Process.GetCurrentProcess().Id);
            ReCopyLayoutsToTempFolder();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Paths of the working copies, keyed by view mode (e.g. "ADVANCED_MODE").
        /// </summary>
        public Dictionary<string, string> GetLayoutsPathDictionary()
        {
            return new Dictionary<string, string>(_layoutsPathDictionary);
        }

        /// <summary>
        /// Copies every shipped layout into the temporary folder again, replacing the copies.
        /// </summary>
        public void ReCopyLayoutsToTempFolder()
        {
            _layoutsPathDictionary.Clear();
            string layoutFolder = Path.Combine(Path.Combine(Application.StartupPath, "Resources"), "Xml");
            Directory.CreateDirectory(_tempFolder);
            foreach (string layoutFile in Directory.GetFiles(layoutFolder, LAYOUT_PREFIX + "*.xml"))
            {
                string tempFile = Path.Combine(_tempFolder, Path.GetFileName(layoutFile));
                File.Copy(layoutFile, tempFile, true);
                _layoutsPathDictionary.Add(Path.GetFileNameWithoutExtension(layoutFile).Substring(LAYOUT_PREFIX.Length), tempFile);
            }
        }

        /// <summary>
        /// Removes the temporary folder with its copies.
        /// </summary>
        public void DeleteTempFolder()
        {
            if (Directory.Exists(_tempFolder))
            {
                Directory.Delete(_tempFolder, true);
            }
        }
        #endregion
    }
}
