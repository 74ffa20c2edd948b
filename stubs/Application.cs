// Stand-in for Unity's UnityEngine.Application (Unity is not on this machine): with no browser
// or mail program here, OpenURL prints the address.
namespace UnityEngine
{
    public static class Application
    {
        public static void OpenURL(string url) => Debug.Log("OpenURL: " + url);
    }
}
