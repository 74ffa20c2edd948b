// Stand-in for Unity's UnityEngine.Collider (Unity is not on this machine; no physics).
namespace UnityEngine
{
    public class Collider : Component
    {
    }
}
