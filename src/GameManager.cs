/*
 * Subscribes to the next-level click in Initialize and unsubscribes on destroy, so a reloaded Game
 * scene has only its own handler.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameManager : MonoBehaviour, IManager
{
    public GuiController guiController;

    /// <summary>
    /// Carries the RCCCarCamera and RCCCamManager that follow the active vehicle.
    /// </summary>
    public GameObject mainCamera;

    public void Initialize()
    {
        Messenger.AddListener(UIEvents.NEXT_LEVEL_CLICKED, OnNextLevelClicked);
    }

    void OnDestroy()
    {
        Messenger.RemoveListener(UIEvents.NEXT_LEVEL_CLICKED, OnNextLevelClicked);
    }

    void OnNextLevelClicked()
    {
        // Missions are advanced first, then the Game scene is reloaded.
        Managers.Missions.MoveNextLevel();
        SceneManager.LoadScene("Game");
    }

    public void ShowAdvertisement()
    {
        FyberPlugin.Interstitial.Request();
    }
}
