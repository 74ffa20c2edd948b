/*
 * Keeps seven progress values and copies them to and from PlayerPrefs under keys named after the
 * fields. Initialize reads them all, so a scene's values reflect whatever was last saved; a key
 * never saved reads as 0. Save writes all seven and flushes, and IncreaseMaxLevel,
 * IncreaseCurrentLevel and ResetCurrentLevel each change one value and save at once, so any
 * unsaved edits to the other fields are written with it.
 */
using UnityEngine;

/// <summary>
/// The saved progress and the chosen level, kept in PlayerPrefs so that the Menu and Game scenes
/// read what the other saved.
/// </summary>
public class DataManager : MonoBehaviour, IManager
{
    public int currentLevel;
    public int currentPlace;
    public MenuMission.BonusTaskType bonusTaskType;
    public int bonusTaskContent;
    public int curReward;
    public int cash;
    public int maxLevel;

    public void Initialize()
    {
        currentLevel = PlayerPrefs.GetInt("currentLevel");
        currentPlace = PlayerPrefs.GetInt("currentPlace");
        // The stored int is cast back to the enum, so 0 reads as None.
        bonusTaskType = (MenuMission.BonusTaskType)PlayerPrefs.GetInt("bonusTaskType");
        bonusTaskContent = PlayerPrefs.GetInt("bonusTaskContent");
        curReward = PlayerPrefs.GetInt("curReward");
        cash = PlayerPrefs.GetInt("cash");
        maxLevel = PlayerPrefs.GetInt("maxLevel");
    }

    public void Save()
    {
        PlayerPrefs.SetInt("currentLevel", currentLevel);
        PlayerPrefs.SetInt("currentPlace", currentPlace);
        PlayerPrefs.SetInt("bonusTaskType", (int)bonusTaskType);
        PlayerPrefs.SetInt("bonusTaskContent", bonusTaskContent);
        PlayerPrefs.SetInt("curReward", curReward);
        PlayerPrefs.SetInt("cash", cash);
        PlayerPrefs.SetInt("maxLevel", maxLevel);
        // Writes to disk here, after all seven values are set.
        PlayerPrefs.Save();
    }

    public void IncreaseMaxLevel()
    {
        maxLevel++;
        Save();
    }

    public void IncreaseCurrentLevel()
    {
        currentLevel++;
        Save();
    }

    public void ResetCurrentLevel()
    {
        currentLevel = 0;
        Save();
    }
}
