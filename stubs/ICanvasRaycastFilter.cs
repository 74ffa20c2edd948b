// Stand-in for Unity's UnityEngine.ICanvasRaycastFilter (Unity is not on this machine).
namespace UnityEngine
{
    public interface ICanvasRaycastFilter
    {
        bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera);
    }
}
