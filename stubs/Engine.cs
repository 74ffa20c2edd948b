// The stand-in engine's own part, for the host to call (not Unity API; Unity is not on this
// machine): scene builders by name, the live objects of the loaded scene, and frames.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static bool loading;

        public static string Scene { get; private set; }

        public static IReadOnlyList<GameObject> Objects => objects;

        public static void RegisterScene(string name, Action build) => builders[name] = build;

        /// <summary>
        /// Ends the old scene's objects (OnDisable, OnDestroy), then builds the new one and wakes
        /// its active objects once all their fields are set, as Unity loads a scene file.
        /// </summary>
        internal static void Load(string name)
        {
            foreach (Component component in objects.SelectMany(o => o.components).ToArray())
            {
                if (component.awoken)
                {
                    if (component.gameObject.activeSelf)
                    {
                        Call(component, "OnDisable");
                    }
                    Call(component, "OnDestroy");
                }
                component.destroyed = component.gameObject.destroyed = true;
            }
            objects.Clear();
            coroutines.Clear();
            Scene = name;
            loading = true;
            builders[name]();
            loading = false;
            foreach (Component component in objects.Where(o => o.activeSelf).SelectMany(o => o.components).ToArray())
            {
                Wake(component);
            }
        }

        /// <summary>
        /// One frame of the given seconds: Start before a behaviour's first Update, Update on
        /// active enabled behaviours, then each coroutine one step.
        /// </summary>
        public static void Frame(float seconds)
        {
            Time.unscaledDeltaTime = seconds;
            Time.deltaTime = seconds * Time.timeScale;
            MonoBehaviour[] behaviours = objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToArray();
            foreach (MonoBehaviour behaviour in behaviours.Where(b => !b.started && Runs(b)))
            {
                behaviour.started = true;
                Call(behaviour, "Start");
            }
            foreach (MonoBehaviour behaviour in behaviours.Where(b => b.started && Runs(b)))
            {
                Call(behaviour, "Update");
            }
            foreach (Coroutine coroutine in coroutines.ToArray())
            {
                if (!coroutine.routine.MoveNext())
                {
                    coroutines.Remove(coroutine);
                }
            }
        }

        static bool Runs(MonoBehaviour behaviour) => behaviour && behaviour.enabled && behaviour.gameObject.activeSelf;

        internal static void Add(GameObject obj) => objects.Add(obj);

        internal static void Wake(Component component)
        {
            if (loading)
            {
                return;
            }
            if (!component.awoken)
            {
                component.awoken = true;
                Call(component, "Awake");
            }
            Call(component, "OnEnable");
        }

        /// <summary>
        /// Calls a message method by name, private ones included; a missing one is skipped.
        /// </summary>
        internal static object Call(Component component, string methodName, params object[] args)
        {
            MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return method?.Invoke(component, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 0 ? null : args, null);
        }
    }
}
