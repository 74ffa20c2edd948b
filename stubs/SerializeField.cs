// Stand-in for Unity's UnityEngine.SerializeField (Unity is not on this machine): a marker only.
namespace UnityEngine
{
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public class SerializeField : System.Attribute
    {
    }
}
