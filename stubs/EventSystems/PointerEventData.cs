// Stand-in for Unity's UnityEngine.EventSystems.PointerEventData (Unity is not on this machine).
namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
    }
}
