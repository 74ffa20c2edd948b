using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The Game scene's HUD: level number, the active vehicle's interface, mission text, win, lose
/// and crash panels, and the correct-zone hint.
/// </summary>
public class GuiController : MonoBehaviour
{
    [SerializeField]
    private Text levelText;
    [SerializeField]
    private VehicleInterface[] vehicleInterfaces;
    [SerializeField]
    private GameObject missionTextPanel;
    [SerializeField]
    private Text missionText;
    [SerializeField]
    private string[] missionTexts;
    [SerializeField]
    private GameObject winPanel;
    [SerializeField]
    private GameObject losePanel;
    [SerializeField]
    private GameObject crashPanel;
    [SerializeField]
    private Text hintText;

    private VehicleInterface currentInterface;

    void Awake()
    {
        Messenger<string>.AddListener(GameEvents.IN_CORRECT_ZONE, ShowHint);
    }

    void OnDestroy()
    {
        Messenger<string>.RemoveListener(GameEvents.IN_CORRECT_ZONE, ShowHint);
    }

    public void ShowCurrentLevel(int level)
    {
        levelText.text = "Level " + (level + 1);
    }

    /// <summary>
    /// Shows the interface of the active vehicle and hides the others.
    /// </summary>
    public void Initialize()
    {
        foreach (VehicleInterface vehicleInterface in vehicleInterfaces)
        {
            bool isActive = vehicleInterface.vehicleType == Managers.Player.player.GetVehicleType;
            vehicleInterface.gameObject.SetActive(isActive);
            if (isActive)
            {
                currentInterface = vehicleInterface;
            }
        }
    }

    public void SetMissionText()
    {
        missionTextPanel.SetActive(true);
        missionText.text = missionTexts[Managers.Missions.currentMission];
    }

    /// <summary>
    /// Regime 0 shows the driving controls, 1 the controls used standing still.
    /// </summary>
    public void SwitchRegime(int regime)
    {
        foreach (DriveInterface driveInterface in currentInterface.driveInterfaces)
        {
            driveInterface.gameObject.SetActive(regime == 0);
        }
        foreach (NonDriveInterface nonDriveInterface in currentInterface.nonDriveInterfaces)
        {
            nonDriveInterface.gameObject.SetActive(regime == 1);
        }
    }

    public void ShowWinPanel()
    {
        winPanel.SetActive(true);
    }

    public void ShowLosePanel()
    {
        losePanel.SetActive(true);
    }

    public void SetCrash(bool crashed)
    {
        crashPanel.SetActive(crashed);
    }

    /// <summary>
    /// "None" is the out-of-zone message and hides the hint.
    /// </summary>
    void ShowHint(string message)
    {
        hintText.text = message;
        hintText.enabled = message != "None";
    }
}
