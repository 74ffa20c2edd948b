/*
 * Loads the Menu scene over a saved maxLevel and checks which location buttons unlock and what
 * clicking one saves and loads.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : SceneTest
{
    static bool IsOpen(string button)
    {
        // A button counts as open when its Button is enabled and the Image on its ImageLock child
        // is hidden; a button without that child throws.
        return Scenes.Find<Button>(button).enabled && !Scenes.Find(button).transform.FindChild("ImageLock").GetComponent<Image>().enabled;
    }

    [Fact]
    public void SavedMaxLevelOpensLocationsUpToIt()
    {
        PlayerPrefs.SetInt("maxLevel", 3);
        Load("Menu");
        Assert.True(IsOpen("Location 3"));
        Assert.False(IsOpen("Location 4"));
        Assert.False(IsOpen("Level 0"));
    }

    [Fact]
    public void OpenLocationClickSavesTheChoiceAndStartsItsLevel()
    {
        PlayerPrefs.SetInt("maxLevel", 3);
        Load("Menu");
        Scenes.Click("Location 3");
        Assert.Equal("Game", Engine.Scene);
        Engine.Frame(0.02f);
        DataManager data = Managers.Data;
        // Location 3 is expected to set level 3, place 8, a 90 s time bonus and a reward of 400.
        Assert.Equal((3, 8, MenuMission.BonusTaskType.Time, 90, 400), (data.currentLevel, data.currentPlace, data.bonusTaskType, data.bonusTaskContent, data.curReward));
        Assert.Equal("Level 4", Scenes.Find<Text>("LevelText").text);
        Assert.True(Scenes.Find("BonusInformer").activeSelf);
        Assert.Equal("Bonus: finish in 90 s", Scenes.Find<Text>("BonusInformer").text);
    }

    [Fact]
    public void LockedLocationClickLoadsNothing()
    {
        // No maxLevel is saved, because the constructor cleared PlayerPrefs, so Location 1 is
        // locked and the scene stays Menu.
        Load("Menu");
        Scenes.Click("Location 1");
        Assert.Equal("Menu", Engine.Scene);
    }
}
