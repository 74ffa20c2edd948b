// Stand-in for Unity's UnityEngine.Time (Unity is not on this machine); Engine.Frame sets the deltas.
namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1;

        public static float deltaTime { get; internal set; }

        public static float unscaledDeltaTime { get; internal set; }
    }
}
