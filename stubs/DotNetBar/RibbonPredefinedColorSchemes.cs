// Stand-in for the DevComponents DotNetBar library (used because that commercial library is not
// available): colour scheme selection, which is rendering and is only kept.
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Rendering;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Keeps the last colour scheme asked for; nothing is repainted.
    /// </summary>
    public static class RibbonPredefinedColorSchemes
    {
        #region Member variables

        private static eOffice2007ColorScheme _scheme;
        private static Color _blendColor = Color.Empty;

        #endregion

        #region Methods

        /// <summary>
        /// Keeps the scheme.
        /// </summary>
        public static void ChangeOffice2007ColorTable(Control form, eOffice2007ColorScheme scheme)
        {
            ChangeOffice2007ColorTable(form, scheme, Color.Empty);
        }

        /// <summary>
        /// Keeps the scheme and its blend colour.
        /// </summary>
        public static void ChangeOffice2007ColorTable(Control form, eOffice2007ColorScheme scheme, Color blendColor)
        {
            _scheme = scheme;
            _blendColor = blendColor;
        }

        #endregion
    }
}
