// Stand-in for the DevComponents DotNetBar library (used because that commercial library is not
// available): event argument classes.
using System;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Arguments of Bar.AutoHideDisplay.
    /// </summary>
    public class AutoHideDisplayEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Arguments of ExpandableSplitter.ExpandedChanged.
    /// </summary>
    public class ExpandedChangeEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Arguments of DotNetBarManager.DockTabChange.
    /// </summary>
    public class DockTabChangeEventArgs : EventArgs
    {
        #region Member variables

        private readonly DockContainerItem _newTab;

        #endregion

        #region Constructor

        /// <summary>
        /// Creates the arguments for the newly shown item.
        /// </summary>
        public DockTabChangeEventArgs(DockContainerItem newTab)
        {
            _newTab = newTab;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The DockContainerItem now shown.
        /// </summary>
        public DockContainerItem NewTab
        {
            get { return _newTab; }
        }

        #endregion
    }

    /// <summary>
    /// Arguments of a colour preview.
    /// </summary>
    public class ColorPreviewEventArgs : EventArgs
    {
        #region Member variables

        private readonly Color _color;

        #endregion

        #region Constructor

        /// <summary>
        /// Creates the arguments for a colour.
        /// </summary>
        public ColorPreviewEventArgs(Color color)
        {
            _color = color;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The previewed colour.
        /// </summary>
        public Color Color
        {
            get { return _color; }
        }

        #endregion
    }
}
