// Stand-in for Unity's UnityEngine.ContextMenu (Unity is not on this machine): a marker only.
namespace UnityEngine
{
    [System.AttributeUsage(System.AttributeTargets.Method)]
    public class ContextMenu : System.Attribute
    {
        public ContextMenu(string itemName)
        {
        }
    }
}
