// Stand-in for Unity's UnityEngine.UI.Text (Unity is not on this machine; nothing is drawn).
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text;
    }
}
