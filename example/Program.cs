using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The start: does the host's part. Opens the menu, clicks a location (the first argument, 0 by
/// default) and plays its level to the win panel, sending each stage's ACTION_DONE as the
/// mission objects would, and prints what the player would see.
/// </summary>
public static class Program
{
    const float FrameSeconds = 0.02f;

    public static void Main(string[] args)
    {
        int location = args.Length > 0 ? int.Parse(args[0]) : 0;
        Scenes.Register();
        SceneManager.LoadScene("Menu");
        Engine.Frame(FrameSeconds);
        Debug.Log("Menu: cash " + MenuManager.Data.cash + ", maxLevel " + MenuManager.Data.maxLevel);
        Scenes.Click("Location " + location);
        if (Engine.Scene != "Game")
        {
            Debug.Log("Location " + location + " is locked");
            return;
        }
        Engine.Frame(FrameSeconds);
        Debug.Log(Scenes.Find<Text>("LevelText").text + " - " + Scenes.Find<Text>("MissionText").text);
        foreach (Mission stage in Scenes.Find<MultiMission>("Level " + Managers.Data.currentLevel).multiMission)
        {
            Debug.Log("Driving the " + Managers.Player.player.name);
            for (int i = 0; i < stage.progressToFinish; i++)
            {
                Messenger<string, int>.Broadcast(GameEvents.ACTION_DONE, stage.key, 1);
                Debug.Log(stage.key + ": " + Scenes.Find<Text>("Progress").text);
                Engine.Frame(FrameSeconds);
            }
        }
        Debug.Log("Win panel shown: " + Scenes.Find("WinPanel").activeSelf);
        Debug.Log("Saved: cash " + PlayerPrefs.GetInt("cash") + ", maxLevel " + PlayerPrefs.GetInt("maxLevel"));
    }
}
