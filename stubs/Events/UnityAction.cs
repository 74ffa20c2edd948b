// Stand-in for Unity's UnityEngine.Events.UnityAction (Unity is not on this machine).
namespace UnityEngine.Events
{
    public delegate void UnityAction();
}
