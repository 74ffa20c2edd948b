using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Plays the Game scene through SceneTest: StartGame saves a level and loads the scene, ActionDone
/// broadcasts ACTION_DONE once per unit, and Engine.Frame advances time, after which each test
/// checks scene objects, manager fields or saved PlayerPrefs.
/// </summary>
public class GameTests : SceneTest
{
    static void Win()
    {
        ActionDone("DELIVERED", 3);
        ActionDone("UNLOADED", 1);
    }

    [Fact]
    public void TwoStageLevelPlayedToTheWinSavesCashAndMaxLevel()
    {
        StartGame(0, 0);
        Assert.Equal("Truck", Managers.Player.player.name);
        Assert.True(Scenes.Find("Cargo 0").activeSelf);
        // Three DELIVERED units end the first stage, but the win panel waits for the second
        // stage's unload.
        ActionDone("DELIVERED", 3);
        Assert.Equal("Excavator", Managers.Player.player.name);
        Assert.False(Scenes.Find("Cargo 0").activeSelf);
        Assert.False(Scenes.Find("WinPanel").activeSelf);
        ActionDone("UNLOADED", 1);
        Assert.True(Scenes.Find("WinPanel").activeSelf);
        Assert.True(Scenes.Find<AudioSource>("WinMusic").isPlaying);
        Assert.Equal(0, Time.timeScale);
        Assert.Equal((100, 1), (PlayerPrefs.GetInt("cash"), PlayerPrefs.GetInt("maxLevel")));
    }

    [Fact]
    public void ActionDoneWithAnotherKeyChangesNothing()
    {
        StartGame(0, 0);
        // The first stage counts DELIVERED, so an UNLOADED unit leaves progress at 0 of 3.
        ActionDone("UNLOADED", 1);
        Assert.Equal(0, Managers.Missions.currentProgress);
        Assert.Equal("Progress: 0 /3", Scenes.Find<Text>("Progress").text);
    }

    [Fact]
    public void CrashLosesAfterOneUnscaledSecondWhilePaused()
    {
        StartGame(0, 0);
        Managers.PauseManager.Pause();
        Managers.Missions.CagroCrashed();
        // Engine.Frame scales deltaTime by timeScale, so while paused only unscaled time counts:
        // the crash panel holds at 1.0 s and gives way by 1.5 s.
        Engine.Frame(0.5f);
        Engine.Frame(0.5f);
        Assert.True(Scenes.Find("CrashPanel").activeSelf);
        Assert.False(Scenes.Find("LosePanel").activeSelf);
        Engine.Frame(0.5f);
        Assert.False(Scenes.Find("CrashPanel").activeSelf);
        Assert.True(Scenes.Find("LosePanel").activeSelf);
        Assert.True(Scenes.Find<AudioSource>("FailMusic").isPlaying);
    }

    [Theory]
    [InlineData(2, 3, 3)]
    [InlineData(16, 16, 0)]
    public void NextLevelAfterWinningTheFurthestLevel(int level, int maxLevel, int nextLevel)
    {
        // For (2, 3, 3), winning the furthest level 2 raises maxLevel to 3 and opens level 3,
        // shown as Level 4; for (16, 16, 0), the next level wraps to 0.
        StartGame(level, level);
        Win();
        Scenes.Click("NextLevel");
        Engine.Frame(0.02f);
        Assert.Equal((nextLevel, maxLevel), (Managers.Data.currentLevel, Managers.Data.maxLevel));
        Assert.Equal("Level " + (nextLevel + 1), Scenes.Find<Text>("LevelText").text);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void LevelStartingWithAConcreteMixerStageActivatesTheMixer()
    {
        StartGame(3, 3);
        Assert.Equal(VehicleType.ConcreteMixer, Managers.Player.player.GetVehicleType);
        Assert.False(Scenes.Find("Truck").activeSelf);
        Assert.True(Scenes.Find("ConcreteMixerInterface").activeSelf);
        Assert.True(Scenes.Find("MissionTextPanel").activeSelf);
    }

    [Fact]
    public void LevelStartRunsItsDeactivateDestroyAndAddLighting()
    {
        StartGame(1, 1);
        Assert.False(Scenes.Find("Debris 1").activeSelf);
        StartGame(2, 2);
        Assert.True(Scenes.Find("Light 2").activeSelf);
    }

    [Theory]
    [InlineData(6, 13, 4)]
    [InlineData(0, 1, 0)]
    public void MissionUpWrapsFromTheRowsLastLevelToItsFirstAndKeepsALevelNotInTheRow(int level, int place, int nextLevel)
    {
        // For (6, 13, 4), level 6 is the last of place 13's row and wraps to 4; for (0, 1, 0),
        // level 0 is outside place 1's row and is kept.
        StartGame(level, level, place);
        // Because it runs on a worker thread, a MissionUp that never returns makes Wait give false
        // after five seconds, so the test fails instead of hanging.
        Assert.True(System.Threading.Tasks.Task.Run(Managers.Missions.MissionUp).Wait(5000));
        Assert.Equal(nextLevel, PlayerPrefs.GetInt("currentLevel"));
    }
}
