// Stand-in for Unity's UnityEngine.Transform (Unity is not on this machine).
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        readonly List<Transform> children = new List<Transform>();

        public Vector3 position;
        public Quaternion rotation;

        public void SetParent(Transform parent) => parent.children.Add(this);

        /// <summary>
        /// A direct child by name, or null.
        /// </summary>
        public Transform FindChild(string name) => children.Find(child => child.gameObject.name == name);
    }
}
