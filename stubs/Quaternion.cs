// Stand-in for Unity's UnityEngine.Quaternion (Unity is not on this machine): only copied.
namespace UnityEngine
{
    public struct Quaternion
    {
        public float x, y, z, w;
    }
}
