// Stand-in for Unity's UnityEngine.EventSystems.IPointerUpHandler (Unity is not on this machine).
namespace UnityEngine.EventSystems
{
    public interface IPointerUpHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }
}
