// Stand-in for the DevComponents DotNetBar library (used because that commercial library is not
// available): style objects; their values are rendering and are only kept.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Style of a PanelEx (kept only).
    /// </summary>
    public class ItemStyle
    {
        #region Member variables

        private readonly ColorEx _backColor1 = new ColorEx();
        private readonly ColorEx _backColor2 = new ColorEx();
        private readonly ColorEx _borderColor = new ColorEx();
        private readonly ColorEx _foreColor = new ColorEx();

        #endregion

        #region Properties

        /// <summary>Kept only.</summary>
        public StringAlignment Alignment { get; set; }
        /// <summary>Kept only.</summary>
        public eBorderType Border { get; set; }
        /// <summary>Kept only.</summary>
        public eCornerType CornerType { get; set; }
        /// <summary>Kept only.</summary>
        public int GradientAngle { get; set; }

        /// <summary>Kept only.</summary>
        public ColorEx BackColor1
        {
            get { return _backColor1; }
        }

        /// <summary>Kept only.</summary>
        public ColorEx BackColor2
        {
            get { return _backColor2; }
        }

        /// <summary>Kept only.</summary>
        public ColorEx BorderColor
        {
            get { return _borderColor; }
        }

        /// <summary>Kept only.</summary>
        public ColorEx ForeColor
        {
            get { return _foreColor; }
        }

        #endregion
    }

    /// <summary>
    /// A colour taken from a colour scheme part (kept only).
    /// </summary>
    public class ColorEx
    {
        #region Properties

        /// <summary>Kept only.</summary>
        public eColorSchemePart ColorSchemePart { get; set; }

        #endregion
    }

    /// <summary>
    /// Style of a GroupPanel (kept only).
    /// </summary>
    public class ElementStyle
    {
        #region Properties

        /// <summary>Kept only.</summary>
        public eColorSchemePart BackColorSchemePart { get; set; }
        /// <summary>Kept only.</summary>
        public eColorSchemePart BackColor2SchemePart { get; set; }
        /// <summary>Kept only.</summary>
        public int BackColorGradientAngle { get; set; }
        /// <summary>Kept only.</summary>
        public eStyleBorderType BorderBottom { get; set; }
        /// <summary>Kept only.</summary>
        public int BorderBottomWidth { get; set; }
        /// <summary>Kept only.</summary>
        public eColorSchemePart BorderColorSchemePart { get; set; }
        /// <summary>Kept only.</summary>
        public eStyleBorderType BorderLeft { get; set; }
        /// <summary>Kept only.</summary>
        public int BorderLeftWidth { get; set; }
        /// <summary>Kept only.</summary>
        public eStyleBorderType BorderRight { get; set; }
        /// <summary>Kept only.</summary>
        public int BorderRightWidth { get; set; }
        /// <summary>Kept only.</summary>
        public eStyleBorderType BorderTop { get; set; }
        /// <summary>Kept only.</summary>
        public int BorderTopWidth { get; set; }
        /// <summary>Kept only.</summary>
        public int CornerDiameter { get; set; }
        /// <summary>Kept only.</summary>
        public eCornerType CornerType { get; set; }
        /// <summary>Kept only.</summary>
        public eStyleTextAlignment TextAlignment { get; set; }
        /// <summary>Kept only.</summary>
        public eColorSchemePart TextColorSchemePart { get; set; }
        /// <summary>Kept only.</summary>
        public eStyleTextAlignment TextLineAlignment { get; set; }

        #endregion
    }
}
