// Stand-in for Unity's UnityEngine.Behaviour (Unity is not on this machine).
namespace UnityEngine
{
    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }
}
