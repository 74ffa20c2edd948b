/*
 * Drives the main menu. Awake binds the DataManager on dataContainer to the static Data field and
 * initializes it. Start restores normal time and refreshes the lock state of the menu buttons.
 * Refreshing first locks every location and level button, then unlocks only the locations whose
 * enableOnLevel is at or below Data.maxLevel. LoadGame copies the chosen level, place, bonus task
 * and reward into Data, saves, shows the loading screen and switches to the Game scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class MenuManager : MonoBehaviour {

    [SerializeField]
    LocationLevel[] locationButtons;

    [SerializeField]
    GameObject[] levelButtons;

    [SerializeField]
    GameObject loadingMenu;

    [SerializeField]
    GameObject dataContainer;

    /// <summary>
    /// Assigned in Awake and null until then; Start reads it and relies on Awake having run first.
    /// </summary>
    public static DataManager Data;

    void Awake()
    {
        Data = dataContainer.GetComponent<DataManager>();
        Data.Initialize();
    }

    public void Start()
    {
        // Resets the time scale to 1 so the menu runs at normal speed, whatever value was left
        // before.
        Time.timeScale = 1;

        UpdateAllowedLevels();
    }

    public void LoadGame(int loadingLevel, int placeId, MenuMission.BonusTaskType bonusTask, int bonusContent, int reward)
    {
        Data.currentLevel = loadingLevel;
        Data.currentPlace = placeId;

        Data.bonusTaskType = bonusTask;
        Data.bonusTaskContent = bonusContent;

        Data.curReward = reward;

        // Saved before the scene switch so the chosen values are stored by the time the Game scene
        // starts.
        Data.Save();

        loadingMenu.SetActive(true);
        SceneManager.LoadScene("Game");
    }

    private void UpdateAllowedLevels()
    {
        LockAllLocations();
        // Level buttons are only ever locked here; OpenAllowedLocations unlocks location buttons
        // alone.
        LockAllLevels();
        OpenAllowedLocations();
    }

    private void LockAllLevels()
    {
        for (int i = 0; i < levelButtons.Length; i++)
        {
            levelButtons[i].transform.FindChild("Text").GetComponent<Text>().enabled = false;
            levelButtons[i].transform.FindChild("ImageLock").GetComponent<Image>().enabled = true;

            Button button = levelButtons[i].GetComponent<Button>();
            button.enabled = false;
        }
    }

    private void LockAllLocations()
    {
        for (int i = 0; i < locationButtons.Length; i++)
        {
            locationButtons[i].locationButton.transform.FindChild("ImageLevel").GetComponent<Image>().enabled = false;
            locationButtons[i].locationButton.transform.FindChild("ImageLock").GetComponent<Image>().enabled = true;

            Button button = locationButtons[i].locationButton.GetComponent<Button>();
            button.enabled = false;
        }
    }

    private void OpenAllowedLocations()
    {
        for (int i = 0; i < locationButtons.Length; i++)
        {
            
            // Example: with maxLevel 3, a location with enableOnLevel 3 opens, and one with 4
            // stays locked.
            if (Data.maxLevel >= locationButtons[i].enableOnLevel)
            {
                locationButtons[i].locationButton.transform.FindChild("ImageLevel").GetComponent<Image>().enabled = true;
                locationButtons[i].locationButton.transform.FindChild("ImageLock").GetComponent<Image>().enabled = false;

                Button button = locationButtons[i].locationButton.GetComponent<Button>();
                button.enabled = true;
            }
        }
    }
}
