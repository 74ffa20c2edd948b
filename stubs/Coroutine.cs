// Stand-in for Unity's UnityEngine.Coroutine (Unity is not on this machine).
using System.Collections;

namespace UnityEngine
{
    public class Coroutine
    {
        internal readonly IEnumerator routine;

        internal Coroutine(IEnumerator routine) => this.routine = routine;
    }
}
