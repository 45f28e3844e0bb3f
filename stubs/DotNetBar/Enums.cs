// Stand-in for the DevComponents DotNetBar library (used because that commercial library is not
// available): the enumerations the program uses, with only the values it uses.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    #region Shortcuts

    /// <summary>
    /// Keyboard shortcut of a ButtonItem. Each value is the System.Windows.Forms.Keys value of its
    /// key combination, so the integers stored in the menu XML are plain Keys values; any Keys
    /// combination cast to this type works, named or not.
    /// </summary>
    public enum eShortcut
    {
        None = 0,
        F1 = Keys.F1,
        CtrlA = Keys.Control | Keys.A,
        CtrlC = Keys.Control | Keys.C,
        CtrlV = Keys.Control | Keys.V,
        CtrlX = Keys.Control | Keys.X,
        CtrlY = Keys.Control | Keys.Y,
        CtrlZ = Keys.Control | Keys.Z,
        Del = Keys.Delete,
        Ins = Keys.Insert
    }

    #endregion

    #region Rendering enumerations (values are only kept)

    /// <summary>
    /// Border type of a docked bar or a panel style.
    /// </summary>
    public enum eBorderType
    {
        Single,
        SingleLine
    }

    /// <summary>
    /// Colour table of a ButtonX.
    /// </summary>
    public enum eButtonColor
    {
        BlueWithBackground,
        Flat,
        OrangeWithBackground
    }

    /// <summary>
    /// Display style of a ButtonItem.
    /// </summary>
    public enum eButtonStyle
    {
        ImageAndText
    }

    /// <summary>
    /// Horizontal text alignment of a ButtonX.
    /// </summary>
    public enum eButtonTextAlignment
    {
        Left,
        Center,
        Right
    }

    /// <summary>
    /// Part of the colour scheme a colour is taken from.
    /// </summary>
    public enum eColorSchemePart
    {
        BarPressedBackground,
        BarPressedBackground2,
        BarPressedBorder,
        BarPressedText,
        ItemHotBackground,
        ItemHotBackground2,
        ItemHotBorder,
        ItemHotText,
        ItemPressedBackground,
        ItemPressedBackground2,
        ItemPressedText,
        ItemText,
        PanelBackground,
        PanelBackground2,
        PanelBorder,
        PanelText
    }

    /// <summary>
    /// Corner type of a style.
    /// </summary>
    public enum eCornerType
    {
        Rounded
    }

    /// <summary>
    /// Overall look of bars and panels.
    /// </summary>
    public enum eDotNetBarStyle
    {
        Office2003,
        Office2007
    }

    /// <summary>
    /// Grab handle of a bar.
    /// </summary>
    public enum eGrabHandleStyle
    {
        ResizeHandle
    }

    /// <summary>
    /// Position of a ButtonX image relative to its text.
    /// </summary>
    public enum eImagePosition
    {
        Right
    }

    /// <summary>
    /// Layout of a bar's items.
    /// </summary>
    public enum eLayoutType
    {
        DockContainer
    }

    /// <summary>
    /// Orientation of an item container or document container.
    /// </summary>
    public enum eOrientation
    {
        Horizontal,
        Vertical
    }

    /// <summary>
    /// Animation of a popup.
    /// </summary>
    public enum ePopupAnimation
    {
        SystemDefault
    }

    /// <summary>
    /// Side a popup opens on.
    /// </summary>
    public enum ePopupSide
    {
        Left
    }

    /// <summary>
    /// Look of an ExpandableSplitter.
    /// </summary>
    public enum eSplitterStyle
    {
        TaskList
    }

    /// <summary>
    /// Border line of an element style.
    /// </summary>
    public enum eStyleBorderType
    {
        Solid
    }

    /// <summary>
    /// Text alignment of an element style.
    /// </summary>
    public enum eStyleTextAlignment
    {
        Near,
        Center
    }

    /// <summary>
    /// Side of the dock tabs.
    /// </summary>
    public enum eTabStripAlignment
    {
        Left
    }

    #endregion
}

namespace DevComponents.DotNetBar.Rendering
{
    /// <summary>
    /// Office 2007 colour scheme (only kept).
    /// </summary>
    public enum eOffice2007ColorScheme
    {
        Black
    }
}
