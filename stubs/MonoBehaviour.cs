// Stand-in for Unity's UnityEngine.MonoBehaviour (Unity is not on this machine). The Engine
// stand-in calls its message methods (Awake, OnEnable, Start, Update, ...) by name.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        /// <summary>
        /// Runs the named method to its first yield at once; Engine.Frame steps it once a frame.
        /// </summary>
        public Coroutine StartCoroutine(string methodName)
        {
            Coroutine coroutine = new Coroutine((IEnumerator)Engine.Call(this, methodName));
            if (coroutine.routine.MoveNext())
            {
                Engine.coroutines.Add(coroutine);
            }
            return coroutine;
        }

        public static void print(object message) => Debug.Log(message);
    }
}
