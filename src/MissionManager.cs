/*
 * Runs a level's mission inside the game scene. Initialize subscribes to action-done events, picks
 * the MultiMission for the saved level, moves it to the saved event point, and starts its first
 * stage with SetMission. Each event whose key matches adds to the stage's progress. When a stage
 * reaches its target, its finish objects are toggled and the next stage is set up. After the last
 * stage the mission completes, paying the reward and possibly raising the furthest level. Losing,
 * either directly or after a cargo crash, pauses the game and shows the lose panel.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class MissionManager : MonoBehaviour, IManager {

    /// <summary>
    /// Stage types; ActivatePlayer maps most of them to the VehicleType of the same name.
    /// </summary>
    public enum MissionType { Excavator, Truck, CraneAuto, ConcreteMixer, TruckTrailer, PileDriver, CraneTower, ConcretePump, TruckAndTrailer, Dozer, OilTruck };
   

    public MissionType currentMissionType { get; private set; }

    /// <summary>
    /// Index of the level being played, read from saved data; it indexes missions.
    /// </summary>
    public int currentMission { get; private set; }

    /// <summary>
    /// Count toward the active stage's progressToFinish; reset to 0 each time a stage is set up.
    /// </summary>
    public int currentProgress { get; private set; }

    public Text MissionProgress;
    private int maxProgress;
    private int curProgress;

    [SerializeField]
    TaskController taskController;

    [SerializeField] 
    MultiMission[] missions;

    /// <summary>
    /// thisMultiMission is the level's stage list, thisMission the active stage and missionIndex
    /// its position; all three are set in LoadCurrentMission and advanced in ChangeMissionProgress.
    /// </summary>
    MultiMission thisMultiMission;

    Mission thisMission;

    int missionIndex;

    /// <summary>
    /// Placement points for levels, indexed by currentPlace.
    /// </summary>
    public Transform[] EventPoints;

    BonusMissionController bonusMission;

    public int currentPlace;

    /// <summary>
    /// Holds the type of the last stage that was set up, none before the first. SetMission
    /// reactivates the player and GUI only when a stage's type differs from it.
    /// </summary>
    MissionType? firstType = null;

    /// <summary>
    /// Removes the listener so a destroyed manager receives no further ACTION_DONE events.
    /// </summary>
    private void OnDestroy()
    {
        Unsubscribe();
    }

    /// <summary>
    /// Order matters: SetMission reads thisMission, which LoadCurrentMission assigns.
    /// </summary>
    public void Initialize()
    {
        Subscribe();
        LoadCurrentMission();
        SetMission();
    }

    void Subscribe()
    {
        Messenger<string, int>.AddListener(GameEvents.ACTION_DONE, OnActionDone);
    }

    void Unsubscribe()
    {
        Messenger<string, int>.RemoveListener(GameEvents.ACTION_DONE, OnActionDone);
    }

    void LoadCurrentMission()
    {
        missionIndex = 0;

        currentMission = Managers.Data.currentLevel;
        currentPlace = Managers.Data.currentPlace;

        GetComponent<BonusMissionController>().ActiveBonusMission();


        // In debug builds a negative level logs and returns before any mission is chosen; other
        // builds go straight on to index missions with it.
        if (Debug.isDebugBuild)
        {
            if (currentMission < 0)
            {
                Debug.Log("Current mission was not set");
                return;
            }
        }
        
        thisMultiMission = missions[currentMission];

        if(thisMultiMission.GetComponent<DeactivateDestroy>())
        {
            thisMultiMission.GetComponent<DeactivateDestroy>().Deactive();
        }

        if(thisMultiMission.GetComponent<AddLighting>())
        {
            thisMultiMission.GetComponent<AddLighting>().AddLight();
        }

        thisMission = thisMultiMission.multiMission[missionIndex];

        // Moves the whole level to the chosen event point, 0.1 units lower along world up, and
        // gives it that point's rotation.
        thisMultiMission.transform.position = EventPoints[currentPlace].position - Vector3.up/10;
        thisMultiMission.transform.rotation = EventPoints[currentPlace].rotation;

        Managers.Game.ShowAdvertisement();
    }

    /// <summary>
    /// Level indices grouped by place, one row per group, with -1 padding unused columns; MissionUp
    /// steps through a row.
    /// </summary>
    int[,] missionIds = {
                            {0,1,2,3},
                            {4,5,6,-1},
                            {9,10,-1,-1},
                            {7,8,-1,-1},
                            {14,15,16,-1},
                            {12,13,-1,-1},
                            {11,-1,-1,-1}
                        };

    void SetMission()
    {
        // Player, cameras and GUI are rebuilt only when the stage type changes, so consecutive
        // stages of the same type keep the current vehicle where it is.
        if (firstType != thisMission.missionType)
        {
            firstType = thisMission.missionType;
            if (Debug.isDebugBuild)
            {
                Managers.Game.guiController.ShowCurrentLevel(currentMission);
            }
            currentMissionType = thisMission.missionType;

            ActivatePlayer();

            Managers.Game.guiController.Initialize();

            if (missionIndex == 0)
            {
                // The mission text is set only for a level's first stage.
                Managers.Game.guiController.SetMissionText();
            }

            Managers.Game.guiController.SwitchRegime(0);

        }


        // Runs for every stage, whether or not the type changed, so each stage's progress starts
        // from zero.
        currentProgress = 0;

        taskController.Navigator(thisMission);

       ActivateMissionObjects();
    }

    void ActivatePlayer()
    {

        // Types without a case here, such as TruckTrailer, activate no vehicle.
        switch (currentMissionType)
        {
            case MissionType.Truck:
                Managers.Player.Activate(VehicleType.Truck);
                break;

            case MissionType.Excavator:
                Managers.Player.Activate(VehicleType.Excavator);
                break;

            case MissionType.ConcreteMixer:
                Managers.Player.Activate(VehicleType.ConcreteMixer);
                break;

            case MissionType.CraneAuto:
                Managers.Player.Activate(VehicleType.CraneAuto);
                break;

            case MissionType.PileDriver:
                Managers.Player.Activate(VehicleType.PileDriver);
                break;

            case MissionType.ConcretePump:
                Managers.Player.Activate(VehicleType.ConcretePump);
                break;

            case MissionType.CraneTower:
                Managers.Player.Activate(VehicleType.CraneTower);
                break;

            case MissionType.TruckAndTrailer:
                Managers.Player.Activate(VehicleType.TruckAndTrailer);
                break;

            case MissionType.Dozer:
                Managers.Player.Activate(VehicleType.Dozer);
                break;

            case MissionType.OilTruck:
                Managers.Player.Activate(VehicleType.OilTruck);
                break;
        }

        // A stage without a start point leaves the player where it is.
        if (thisMission.positionStart != null)
        {
            Managers.Player.player.transform.position = thisMission.positionStart.position;
            Managers.Player.player.transform.rotation = thisMission.positionStart.rotation;
        }

        // Cameras are initialized only after the vehicle is activated and placed.
        Managers.Game.mainCamera.GetComponent<RCCCarCamera>().Init();
        Managers.Game.mainCamera.GetComponent<RCCCamManager>().Init();
    }

    public void CompleteMission()
    {
        GetComponent<BonusMissionController>().DeactivateInformer();
        Managers.PauseManager.Pause();
        Managers.Audio.StopAllMusic();
        Managers.Audio.PLayWinMusic();
        Managers.Game.guiController.ShowWinPanel();

        // The level's stored reward is added to cash and saved.
        Managers.Data.cash += Managers.Data.curReward;

        Managers.Data.Save();

        // maxLevel grows only when the level just won is the furthest reached, and it stops at
        // the last level, missions.Length - 1.
        if (Managers.Data.currentLevel == Managers.Data.maxLevel)
           if (Managers.Data.maxLevel < missions.Length - 1) Managers.Data.IncreaseMaxLevel();

        Managers.Game.ShowAdvertisement();

        
    }

    public void LoseMission() 
    {
        Managers.Audio.StopAllMusic();
        Managers.Audio.PlayFailMusic();
        Managers.PauseManager.Pause();
        Managers.Game.guiController.ShowLosePanel();
        Managers.Game.ShowAdvertisement();
    }

    public void MoveNextLevel()
    {
        // Advances while below the furthest level reached; at maxLevel it resets instead.
        if (currentMission < Managers.Data.maxLevel)
        {
            Managers.Data.IncreaseCurrentLevel();
        }
        else 
        {
            Managers.Data.ResetCurrentLevel();
        }
    }

    [ContextMenu("CompliteCurrentMission")]
    public void CompliteCurrentMission()
    {
        ChangeMissionProgress(1);
    }


    public void ChangeMissionProgress(int param)
    {
        // Example: a stage with progressToFinish 3 that gets value 1 three times reaches 3 on the
        // third call and finishes.
        currentProgress += param;

        if (Debug.isDebugBuild)
        {
            Debug.Log("Current Mission: " + (missionIndex + 1).ToString() + "/" + thisMultiMission.multiMission.Length.ToString() +
                "\nProgress: " + currentProgress.ToString() + "/" + thisMission.progressToFinish.ToString());
        }

        curProgress = thisMission.progressToFinish >= thisMultiMission.multiMission.Length ? missionIndex + 1 : currentProgress;

        MissionProgress.text = "Progress: " + curProgress + "/" + thisMission.progressToFinish.ToString();

        // On reaching the target, the stage's end objects are toggled first; then either the level
        // completes or missionIndex moves on and SetMission prepares the next stage.
        if (currentProgress == thisMission.progressToFinish)
        {
            DeactivateMissionObjects();
            if (missionIndex == thisMultiMission.multiMission.Length - 1)
            {
                CompleteMission();
            }
            else
            {
                missionIndex++;
                thisMission = thisMultiMission.multiMission[missionIndex];
                SetMission();
            }
        }

    }

    void OnActionDone(string key, int value)
    {
        // Only events whose key matches the active stage count; all others are ignored.
        if (thisMission.key == key)
        {
            ChangeMissionProgress(value);
        }
    }

    void ActivateMissionObjects()
    {
        // Entries listed in objectsToActivate are shown, and null entries are skipped.
        int size = thisMission.objectsToActivate.Length;
        if (size > 0)
        {
            for (int i = 0; i < size; i++) 
            {
                if (thisMission.objectsToActivate[i] != null)
                {
                    thisMission.objectsToActivate[i].SetActive(true);
                }
            }
        }

        // Shows the larger of the stage's target and the stage count; for example, a target of 2
        // with 4 stages shows 0 /4.
        maxProgress = thisMission.progressToFinish >= thisMultiMission.multiMission.Length ? thisMission.progressToFinish : thisMultiMission.multiMission.Length;

        MissionProgress.text = "Progress: 0 /" + maxProgress.ToString();


        // Start-time deactivation runs after activation, so an object listed in both arrays ends
        // up inactive.
        size = thisMission.objectsToDeactivateStart.Length;
        if (size > 0)
        {
            for (int i = 0; i < size; i++)
            {
                if (thisMission.objectsToDeactivateStart[i] != null)
                {
                    thisMission.objectsToDeactivateStart[i].SetActive(false);
                }
            }
        }

    }

    /// <summary>
    /// At stage end, objectsToDeactivate are hidden and then objectsToActivateFinish are shown;
    /// null entries are skipped.
    /// </summary>
    void DeactivateMissionObjects()
    {
        int size = thisMission.objectsToDeactivate.Length;
        if (size > 0)
        {
            for (int i = 0; i < size; i++)
            {
                if (thisMission.objectsToDeactivate[i] != null)
                {
                    thisMission.objectsToDeactivate[i].SetActive(false);
                }
            }
        }

        size = thisMission.objectsToActivateFinish.Length;
        if (size > 0)
        {
            for (int i = 0; i < size; i++)
            {
                if (thisMission.objectsToActivateFinish[i] != null)
                {
                    thisMission.objectsToActivateFinish[i].SetActive(true);
                }
            }
        }

    }

    public void CagroCrashed()
    {
        StartCoroutine("CrashAndLose");
    }

    /// <summary>
    /// Counts unscaled time so the one-second crash display still elapses when the time scale is
    /// zero, then triggers the loss.
    /// </summary>
    IEnumerator CrashAndLose()
    {
        Managers.Game.guiController.SetCrash(true);
        float waitingTime = 0;
        while (waitingTime < 1f)
        {
            waitingTime += Time.unscaledDeltaTime;
            yield return null;
        }
        Managers.Game.guiController.SetCrash(false);
        Managers.Missions.LoseMission();
    }

    [ContextMenu("MissionUp")]
    public void MissionUp()
    {
        // Maps currentPlace to a row of missionIds; any place not listed falls into row 6.
        int place = -1;

        if (currentPlace == 0 || currentPlace == 2 || currentPlace == 11 || currentPlace == 8)
        {
            place = 0;
        }
        else if (currentPlace == 1 || currentPlace == 4 || currentPlace == 13)
        {
            place = 1;
        }
        else if (currentPlace == 3 || currentPlace == 10 || currentPlace == 12)
        {
            place = 2;
        }
        else if (currentPlace == 5 || currentPlace == 6)
        {
            place = 3;
        }
        else if (currentPlace == 7 || currentPlace == 9)
        {
            place = 4;
        } 
        else if (currentPlace == 14 || currentPlace == 15 || currentPlace == 16 || currentPlace == 17)
        {
            place = 5;
        }
        else 
        {
            place = 6;
        }

        // Walks the row until padding. On finding the current level, it stores the next entry,
        // wrapping to column 0 after the last column or when the next entry is -1. Example: row 4,
        // {14,15,16,-1}, moves 16 to 14 and 14 to 15. A level not in the row leaves currentLevel
        // unchanged.
        for (int i = 0; i < 4; i++)
        {
            if (missionIds[place, i] == -1) 
            {
                break;   
            }
            if (missionIds[place, i] == Managers.Data.currentLevel)
            {
                Debug.Log(missionIds[place, i]);
                
                if (i+1 >= 4)
                {
                    i = -1;
                }
                Managers.Data.currentLevel = missionIds[place, i + 1];
                Managers.Data.Save();
                Debug.Log(missionIds[place, i + 1]);

                if (missionIds[place, i + 1] == -1)
                {
                    Managers.Data.currentLevel = missionIds[place, 0];
                    Managers.Data.Save();
                    Debug.Log(missionIds[place, 0]);
                }

                break;
            }
        }
    }

}
