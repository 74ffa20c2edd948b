using UnityEngine;

/// <summary>
/// The Game scene's managers, all on this GameObject. Start initializes them, Data first and
/// Missions last, since MissionManager reads the others.
/// </summary>
public class Managers : MonoBehaviour
{
    public static DataManager Data { get; private set; }
    public static PlayerManager Player { get; private set; }
    public static AudioManager Audio { get; private set; }
    public static PauseManager PauseManager { get; private set; }
    public static GameManager Game { get; private set; }
    public static MissionManager Missions { get; private set; }

    void Awake()
    {
        Data = GetComponent<DataManager>();
        Player = GetComponent<PlayerManager>();
        Audio = GetComponent<AudioManager>();
        PauseManager = GetComponent<PauseManager>();
        Game = GetComponent<GameManager>();
        Missions = GetComponent<MissionManager>();
    }

    void Start()
    {
        IManager[] managers = { Data, Player, Audio, PauseManager, Game, Missions };
        foreach (IManager manager in managers)
        {
            manager.Initialize();
        }
    }
}
