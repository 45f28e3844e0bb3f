/*
 * An empty user control that only applies its designer layout and dim gray background.
 */
using System.Windows.Forms;

namespace Sellaro.MotionAnalyzer.InertiaCalculator
{
    public partial class barManagerContainer : UserControl
    {
        #region Constructor
        public barManagerContainer()
        {
            InitializeComponent();
        }
        #endregion
    }
}
