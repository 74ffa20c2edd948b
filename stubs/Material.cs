// Stand-in for Unity's UnityEngine.Material (Unity is not on this machine; nothing is rendered): a type only.
namespace UnityEngine
{
    public class Material : Object
    {
    }
}
