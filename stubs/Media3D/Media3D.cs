// Stands in for WPF's System.Windows.Media.Media3D (PresentationCore): Point3D, Vector3D,
// AxisAngleRotation3D and the translate, rotate and group transforms that Calculator3D uses.
// As in WPF, points are row vectors and a group applies its children in order, the first child
// first; rotations follow the right-hand rule, angles in degrees.
using System.Collections.ObjectModel;

namespace System.Windows.Media.Media3D
{
    public struct Point3D
    {
        public Point3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
    }

    public struct Vector3D
    {
        public Vector3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
    }

    /// <summary>
    /// A rotation by Angle degrees about Axis.
    /// </summary>
    public class AxisAngleRotation3D
    {
        public AxisAngleRotation3D(Vector3D axis, double angle)
        {
            Axis = axis;
            Angle = angle;
        }

        public Vector3D Axis { get; set; }
        public double Angle { get; set; }
    }

    /// <summary>
    /// An affine 3D transform held as a 4x4 matrix for row vectors: a point [x y z 1] times the
    /// matrix gives the transformed point.
    /// </summary>
    public abstract class Transform3D
    {
        internal abstract double[,] Matrix { get; }

        public Point3D Transform(Point3D point)
        {
            var m = Matrix;
            return new Point3D(
                point.X * m[0, 0] + point.Y * m[1, 0] + point.Z * m[2, 0] + m[3, 0],
                point.X * m[0, 1] + point.Y * m[1, 1] + point.Z * m[2, 1] + m[3, 1],
                point.X * m[0, 2] + point.Y * m[1, 2] + point.Z * m[2, 2] + m[3, 2]);
        }

        internal static double[,] Identity()
        {
            var m = new double[4, 4];
            for (int i = 0; i < 4; i++)
            {
                m[i, i] = 1;
            }
            return m;
        }

        internal static double[,] Multiply(double[,] a, double[,] b)
        {
            var m = new double[4, 4];
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    for (int k = 0; k < 4; k++)
                    {
                        m[i, j] += a[i, k] * b[k, j];
                    }
                }
            }
            return m;
        }
    }

    public class TranslateTransform3D : Transform3D
    {
        public TranslateTransform3D(double offsetX, double offsetY, double offsetZ)
        {
            OffsetX = offsetX;
            OffsetY = offsetY;
            OffsetZ = offsetZ;
        }

        public double OffsetX { get; set; }
        public double OffsetY { get; set; }
        public double OffsetZ { get; set; }

        internal override double[,] Matrix
        {
            get
            {
                var m = Identity();
                m[3, 0] = OffsetX;
                m[3, 1] = OffsetY;
                m[3, 2] = OffsetZ;
                return m;
            }
        }
    }

    /// <summary>
    /// Rotates about an axis through the origin.
    /// </summary>
    public class RotateTransform3D : Transform3D
    {
        public RotateTransform3D(AxisAngleRotation3D rotation)
        {
            Rotation = rotation;
        }

        public AxisAngleRotation3D Rotation { get; set; }

        internal override double[,] Matrix
        {
            get
            {
                var axis = Rotation.Axis;
                var length = Math.Sqrt(axis.X * axis.X + axis.Y * axis.Y + axis.Z * axis.Z);
                var m = Identity();
                if (length == 0)
                {
                    return m;
                }
                double x = axis.X / length, y = axis.Y / length, z = axis.Z / length;
                var angle = Rotation.Angle * Math.PI / 180d;
                double c = Math.Cos(angle), s = Math.Sin(angle), t = 1 - c;
                // Rodrigues' rotation matrix, transposed for row vectors.
                m[0, 0] = t * x * x + c;
                m[0, 1] = t * x * y + s * z;
                m[0, 2] = t * x * z - s * y;
                m[1, 0] = t * x * y - s * z;
                m[1, 1] = t * y * y + c;
                m[1, 2] = t * y * z + s * x;
                m[2, 0] = t * x * z + s * y;
                m[2, 1] = t * y * z - s * x;
                m[2, 2] = t * z * z + c;
                return m;
            }
        }
    }

    public class Transform3DCollection : Collection<Transform3D>
    {
    }

    /// <summary>
    /// Applies its children in order; an empty group is the identity.
    /// </summary>
    public class Transform3DGroup : Transform3D
    {
        public Transform3DGroup()
        {
            Children = new Transform3DCollection();
        }

        public Transform3DCollection Children { get; set; }

        internal override double[,] Matrix
        {
            get
            {
                var m = Identity();
                foreach (var child in Children)
                {
                    m = Multiply(m, child.Matrix);
                }
                return m;
            }
        }
    }
}
