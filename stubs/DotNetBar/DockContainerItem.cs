// Stand-in for the DevComponents DotNetBar library (used because that commercial library is not
// available): the item that puts a control into a docked Bar.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Added to a Bar's Items, shows its Control as the bar's content, with its Text and Image as
    /// the bar's caption (and as its tab when the bar holds several).
    /// </summary>
    public class DockContainerItem : ImageItem
    {
        #region Member variables

        private Control _control;
        private Image _image;

        #endregion

        #region Properties

        /// <summary>
        /// The content control.
        /// </summary>
        public Control Control
        {
            get { return _control; }
            set
            {
                _control = value;
                Bar bar = ContainerControl as Bar;
                if (bar != null)
                {
                    bar.OnItemsChanged();
                }
            }
        }

        /// <summary>
        /// Image shown in the caption.
        /// </summary>
        public Image Image
        {
            get { return _image; }
            set
            {
                _image = value;
                OnAppearanceChanged();
            }
        }

        #endregion
    }
}
