// Stand-in for Unity's UnityEngine.GameObject (Unity is not on this machine).
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public string tag = "Untagged";

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.Add(this);
        }

        public Transform transform { get; }

        public bool activeSelf { get; private set; } = true;

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this, name = name };
            components.Add(component);
            if (activeSelf)
            {
                Engine.Wake(component);
            }
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        /// <summary>
        /// Activating wakes the components (Awake once, then OnEnable); deactivating calls OnDisable.
        /// </summary>
        public void SetActive(bool value)
        {
            if (activeSelf == value)
            {
                return;
            }
            activeSelf = value;
            // Wake sends OnEnable, and this loop sends OnDisable, to every component whether or
            // not it is an enabled Behaviour; Unity sends both only to enabled behaviours.
            foreach (Component component in components.ToArray())
            {
                if (value)
                {
                    Engine.Wake(component);
                }
                else if (component.awoken)
                {
                    Engine.Call(component, "OnDisable");
                }
            }
        }

        public void SendMessage(string methodName, object value)
        {
            foreach (Component component in components.ToArray())
            {
                Engine.Call(component, methodName, value);
            }
        }
    }
}
