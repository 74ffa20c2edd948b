// Stand-in for Unity's UnityEngine.Camera (Unity is not on this machine; nothing is rendered): a type only.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
    }
}
