// Stand-in for Unity's UnityEngine.Events.UnityEvent (Unity is not on this machine).
namespace UnityEngine.Events
{
    public class UnityEvent
    {
        UnityAction listeners;

        public void AddListener(UnityAction call) => listeners += call;

        public void Invoke() => listeners?.Invoke();
    }
}
