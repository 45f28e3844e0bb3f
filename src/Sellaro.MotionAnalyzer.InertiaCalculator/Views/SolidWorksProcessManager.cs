/*
 * Checks whether SolidWorks is available on this machine. It counts as installed when the progID
 * "SldWorks.Application" resolves to a type, and as running when the process list holds a process
 * named "sldworks".
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Views
{
    public class SolidWorksProcessManager
    {
        /// <summary>
        /// The class registered under progID, or null. Where the runtime has no COM activation
        /// (Mono throws NotImplementedException), the class in this assembly carrying that
        /// [ProgId] is taken instead.
        /// </summary>
        public static Type GetTypeFromProgID(string progID)
        {
            try
            {
                return Type.GetTypeFromProgID(progID);
            }
            catch (NotImplementedException)
            {
                // Array.Find returns the first type whose ProgId matches, or null when none does.
                return Array.Find(typeof(SolidWorksProcessManager).Assembly.GetTypes(), type => ((ProgIdAttribute)Attribute.GetCustomAttribute(type, typeof(ProgIdAttribute)))?.Value == progID);
            }
        }

        public bool isSolidWorksInstalled()
        {
            // A null type means the progID isn't registered, or that no class in this assembly
            // carries it on the fallback path.
            Type SolidWordsType = GetTypeFromProgID("SldWorks.Application");

            if (SolidWordsType == null)
            {
                return false;
            }
            return true;
        }

        public bool isSolidWorksRunning()
        {
            int retVal;
            Process[] processes = Process.GetProcesses();

            for (int i = 0; i < processes.Length; i++)
            {
                retVal = -1;
                // The comparison ignores case, so a process named "SLDWORKS" also gives 0 and
                // counts as running.
                retVal = String.Compare(processes[i].ProcessName, "sldworks", true);
                if (retVal == 0)
                {
                    return true;
                }
            }
           
            return false;
        }
    }
}
