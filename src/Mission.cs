using UnityEngine;

/// <summary>
/// One stage of a level: the vehicle type, the ACTION_DONE key that counts for it and the progress
/// that finishes it, with the objects switched on its start and finish.
/// </summary>
[System.Serializable]
public class Mission
{
    public MissionManager.MissionType missionType;
    public string key;
    public int progressToFinish;
    public Transform positionStart;
    public Transform target;
    public GameObject[] objectsToActivate = { };
    public GameObject[] objectsToDeactivateStart = { };
    public GameObject[] objectsToDeactivate = { };
    public GameObject[] objectsToActivateFinish = { };
}
