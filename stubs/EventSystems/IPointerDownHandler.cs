// Stand-in for Unity's UnityEngine.EventSystems.IPointerDownHandler (Unity is not on this machine).
namespace UnityEngine.EventSystems
{
    public interface IPointerDownHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }
}
