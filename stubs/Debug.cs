// Stand-in for Unity's UnityEngine.Debug (Unity is not on this machine): logs to the console.
namespace UnityEngine
{
    public static class Debug
    {
        public static bool isDebugBuild => true;

        public static void Log(object message) => System.Console.WriteLine(message);
    }
}
