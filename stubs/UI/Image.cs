// Stand-in for Unity's UnityEngine.UI.Image (Unity is not on this machine; nothing is drawn).
namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Color color;
    }
}
