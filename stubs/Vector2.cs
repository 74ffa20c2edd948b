// Stand-in for Unity's UnityEngine.Vector2 (Unity is not on this machine).
namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;

        public override string ToString() => $"({x}, {y})";
    }
}
