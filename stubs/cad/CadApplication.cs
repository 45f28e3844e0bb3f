// Stands in for the CAD program (SolidWorks, not available here) behind ProgID "SldWorks.Application".
// Compiled into the program; its active document is the part file last opened through sldworks-open.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace CadStandIn
{
    /// <summary>
    /// The application object the import dialog creates from the ProgID. Its only member is
    /// ActiveDoc; the sldworks-open script beside this file names the active document.
    /// </summary>
    [ProgId("SldWorks.Application")]
    public class CadApplication
    {
        #region Members

        /// <summary>
        /// Holds the full path of the part file opened last, one line. Written by sldworks-open
        /// in the same temp folder (TMPDIR, TMP, TEMP, else /tmp).
        /// </summary>
        private static readonly string _activeDocFile = Path.Combine(Path.GetTempPath(), "sldworks-standin", "active");

        #endregion

        #region Methods

        /// <summary>
        /// The part file opened last, read afresh on every call, or null when none is open (no
        /// record, or the recorded file is gone).
        /// </summary>
        public object ActiveDoc()
        {
            if (!File.Exists(_activeDocFile))
            {
                return null;
            }
            string pathName = File.ReadAllText(_activeDocFile).Trim();
            if (pathName == "" || !File.Exists(pathName))
            {
                return null;
            }
            return new CadDocument(pathName);
        }

        #endregion
    }
}
