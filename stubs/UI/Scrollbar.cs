// Stand-in for Unity's UnityEngine.UI.Scrollbar (Unity is not on this machine; nothing is drawn).
namespace UnityEngine.UI
{
    public class Scrollbar : Behaviour
    {
        public float value;
    }
}
