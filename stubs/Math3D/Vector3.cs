// Stand-in for the outside Math3D library: a position's X, Y and Z.
namespace Math3D
{
    public struct Vector3
    {
        public float X, Y, Z;
    }
}
