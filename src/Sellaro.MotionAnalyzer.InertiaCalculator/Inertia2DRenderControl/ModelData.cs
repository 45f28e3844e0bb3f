/*
 * Holds the plain data for three 2D shapes, a solid cylinder, a hollow cylinder and a cuboid, with
 * no drawing or computing of its own. The abstract base keeps what every shape shares: a type tag,
 * an ID and the selected, valid and additive flags. Each subclass adds a centre point and its own
 * sizes. The full constructors pass the matching type tag to the base constructor, but the
 * parameterless constructors leave the tag at the enum's default value, so objects built that way
 * need TYPE set by the caller.
 */
using System.Drawing;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Inertia2DRenderControl
{
    public abstract class ModelData
    {
        protected MODELTYPE _type;
        protected bool _isSelected;
        protected bool _isValid;
        /// <summary>
        /// Stays -1 when the parameterless constructor is used; only the full constructor or the ID
        /// setter replaces it.
        /// </summary>
        protected int _ID = -1;
        /// <summary>
        /// Starts true for every shape, and no constructor takes it, so only the IsAdditive setter
        /// can change it.
        /// </summary>
        protected bool _isAdditive = true;

        /// <summary>
        /// Leaves _type at the enum's default value, both flags false and ID at -1.
        /// </summary>
        public ModelData() { }

        public ModelData( MODELTYPE type, int ID,
                            bool isSelected, bool isValid )
        {
            _type = type;
            _ID = ID;
            _isSelected = isSelected;
            _isValid = isValid;
        }

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// Tag that callers can test in place of the runtime class; the public setter lets it
        /// change after construction.
        /// </summary>
        public MODELTYPE TYPE
        {
            get { return _type; }
            set { _type = value; }
        }

        public bool IsAdditive
        {
            get { return _isAdditive; }
            set { _isAdditive = value; }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set { _isSelected = value; }
        }

        public bool IsValid
        {
            get { return _isValid; }
            set { _isValid = value; }
        }
    }

    public class SolidCylinderData : ModelData
    {
        private float _radius = 0;
        /// <summary>
        /// PointF.Empty puts the centre at (0, 0) until it is set.
        /// </summary>
        private PointF _center = PointF.Empty;

        public SolidCylinderData() { }

        public SolidCylinderData( int ID,
                                    bool isSelected, bool isValid,
                                    PointF center, float radius )
            : base( MODELTYPE.SOLIDCYLINDER, ID, isSelected, isValid )
        {
            _center = center;
            _radius = radius;
        }

        public PointF Center
        {
            get { return _center; }
            set { _center = value; }
        }

        public float Radius
        {
            get { return _radius; }
            set { _radius = value; }
        }
    }

    public class HollowCylinderData : ModelData
    {
        /// <summary>
        /// Both radii are stored exactly as given, with no range checks and no check of their
        /// order.
        /// </summary>
        private float _innerRadius = 0;
        private float _outerRadius = 0;
        private PointF _center = PointF.Empty;

        public HollowCylinderData() { }

        public HollowCylinderData( int ID,
                                    bool isSelected, bool isValid,
                                    PointF center, float innerRadius, float outerRadius )
            : base( MODELTYPE.HOLLOWCYLINDER, ID, isSelected, isValid )
        {
            _center = center;
            _innerRadius = innerRadius;
            _outerRadius = outerRadius;
        }

        public PointF Center
        {
            get { return _center; }
            set { _center = value; }
        }

        public float InnerRadius
        {
            get { return _innerRadius; }
            set { _innerRadius = value; }
        }

        public float OuterRadius
        {
            get { return _outerRadius; }
            set { _outerRadius = value; }
        }
    }

    public class CuboidData : ModelData
    {
        /// <summary>
        /// Width and height are stored exactly as given, measured around Center.
        /// </summary>
        private float _width = 0;
        private float _height = 0;
        private PointF _center = PointF.Empty;

        public CuboidData() { }

        public CuboidData( int ID,
                        bool isSelected, bool isValid,
                        PointF center, float width, float height )
            : base( MODELTYPE.CUBOID, ID, isSelected, isValid )
        {
            _center = center;
            _width = width;
            _height = height;
        }

        public PointF Center
        {
            get { return _center; }
            set { _center = value; }
        }

        public float Width
        {
            get { return _width; }
            set { _width = value; }
        }

        public float Height
        {
            get { return _height; }
            set { _height = value; }
        }
    }
}
