// Stand-in for Unity's UnityEngine.Object (Unity is not on this machine).
namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        /// <summary>
        /// False for null or for an object whose scene has been unloaded, as in Unity.
        /// </summary>
        public static implicit operator bool(Object obj) => obj is not null && !obj.destroyed;
    }
}
