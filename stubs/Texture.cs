// Stand-in for Unity's UnityEngine.Texture (Unity is not on this machine; nothing is rendered): a type only.
namespace UnityEngine
{
    public class Texture : Object
    {
    }
}
