// Stand-in for Unity's UnityEngine.Vector3 (Unity is not on this machine).
namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 up => new Vector3(0, 1, 0);

        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

        public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);

        /// <summary>
        /// Unity prints fixed decimals; this stub gives plain floats, as (1, 2, 3).
        /// </summary>
        public override string ToString() => $"({x}, {y}, {z})";
    }
}
