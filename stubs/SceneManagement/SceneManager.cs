// Stand-in for Unity's UnityEngine.SceneManagement.SceneManager (Unity is not on this machine):
// loads the scene that the host registered under that name with Engine.RegisterScene.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Engine.Load(sceneName);
    }
}
