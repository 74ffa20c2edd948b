using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from no saved progress, with the scenes as the example's host builds them.
/// </summary>
public abstract class SceneTest
{
    protected SceneTest()
    {
        PlayerPrefs.DeleteAll();
        Scenes.Register();
    }

    protected static void Load(string scene)
    {
        SceneManager.LoadScene(scene);
        Engine.Frame(0.02f);
    }

    /// <summary>
    /// Opens the Game scene at a saved level, as the menu leaves it.
    /// </summary>
    protected static void StartGame(int level, int maxLevel, int place = 0)
    {
        PlayerPrefs.SetInt("currentLevel", level);
        PlayerPrefs.SetInt("currentPlace", place);
        PlayerPrefs.SetInt("maxLevel", maxLevel);
        PlayerPrefs.SetInt("curReward", 100);
        Load("Game");
    }

    protected static void ActionDone(string key, int times)
    {
        for (int i = 0; i < times; i++)
        {
            Messenger<string, int>.Broadcast(GameEvents.ACTION_DONE, key, 1);
        }
    }
}
