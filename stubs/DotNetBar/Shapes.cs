// Stand-in for the DevComponents DotNetBar library (used because that commercial library is not
// available): button shapes, which are rendering and are only kept.
namespace DevComponents.DotNetBar
{
    /// <summary>
    /// The shape of a ButtonX (kept only).
    /// </summary>
    public interface IShapeDescriptor
    {
    }

    /// <summary>
    /// A rectangle with rounded corners (kept only).
    /// </summary>
    public class RoundRectangleShapeDescriptor : IShapeDescriptor
    {
        #region Member variables

        private readonly int _topLeft;
        private readonly int _topRight;
        private readonly int _bottomLeft;
        private readonly int _bottomRight;

        #endregion

        #region Constructors

        /// <summary>
        /// All corners with the same size.
        /// </summary>
        public RoundRectangleShapeDescriptor(int cornerSize)
            : this(cornerSize, cornerSize, cornerSize, cornerSize)
        {
        }

        /// <summary>
        /// Each corner with its own size.
        /// </summary>
        public RoundRectangleShapeDescriptor(int topLeft, int topRight, int bottomLeft, int bottomRight)
        {
            _topLeft = topLeft;
            _topRight = topRight;
            _bottomLeft = bottomLeft;
            _bottomRight = bottomRight;
        }

        #endregion
    }
}
