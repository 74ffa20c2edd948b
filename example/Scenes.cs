/*
 * Builds the Menu and Game scenes as object graphs, and lets the caller drive them by object name.
 * Register hands BuildMenu and BuildGame to Engine under the scene names that Program and
 * GameManager pass to SceneManager.LoadScene, and Program calls it before loading the menu. Each
 * builder creates GameObjects through Child, Inactive, LockableButton and Wire, then fills private
 * serialized fields by name through Set. Find, Find<T> and Click search Engine.Objects by name and
 * press buttons, which is how Program clicks a location and reads texts and panels.
 */
using System.Linq;
using System.Reflection;
using TalroDor.VSRATE;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// The host's part: builds the "Menu" and "Game" scenes in code as Unity would load them from the
/// scene files (objects, components and their serialized fields; no art).
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Sizes the location buttons, the mission texts and the MultiMission array together, and
    /// levelPlaces holds exactly 17 entries, so raising it needs more places or levelPlaces[i]
    /// throws.
    /// </summary>
    public const int LevelCount = 17;

    /// <summary>
    /// The place of each level, taken from the level's group in MissionManager.MissionUp.
    /// </summary>
    static readonly int[] levelPlaces = { 0, 2, 11, 8, 1, 4, 13, 5, 6, 3, 10, 18, 14, 15, 7, 9, 7 };

    /// <summary>
    /// The stage types in use; TruckTrailer is left out, as MissionManager.ActivatePlayer has no
    /// vehicle for it.
    /// </summary>
    static readonly MissionManager.MissionType[] stageTypes =
    {
        MissionManager.MissionType.Truck, MissionManager.MissionType.Excavator, MissionManager.MissionType.CraneAuto,
        MissionManager.MissionType.ConcreteMixer, MissionManager.MissionType.PileDriver, MissionManager.MissionType.CraneTower,
        MissionManager.MissionType.ConcretePump, MissionManager.MissionType.TruckAndTrailer, MissionManager.MissionType.Dozer,
        MissionManager.MissionType.OilTruck,
    };

    public static void Register()
    {
        // Keys must match the LoadScene names exactly, "Menu" and "Game".
        Engine.RegisterScene("Menu", BuildMenu);
        Engine.RegisterScene("Game", BuildGame);
    }

    public static GameObject Find(string name)
    {
        // First throws InvalidOperationException when no object has the name, and with duplicate
        // names the earliest in Engine.Objects wins.
        return Engine.Objects.First(obj => obj.name == name);
    }

    public static T Find<T>(string name)
    {
        // The name is looked up first, so an unknown name throws before any component lookup.
        return Find(name).GetComponent<T>();
    }

    public static void Click(string name)
    {
        // Presses the button as a pointer click with no event data; for a location button this
        // reaches MenuMission.Click through the listener added in BuildMenu.
        Find<Button>(name).OnPointerClick(null);
    }

    static void BuildMenu()
    {
        // The DataManager lives on its own object, which is handed to the menu as dataContainer
        // further down.
        GameObject data = new GameObject("Data");
        data.AddComponent<DataManager>();
        MenuManager menu = new GameObject("MenuManager").AddComponent<MenuManager>();
        LocationLevel[] locations = new LocationLevel[LevelCount];
        for (int i = 0; i < LevelCount; i++)
        {
            // The face is created at the root and LockableButton then moves it under the button.
            GameObject button = LockableButton("Location " + i, Child<Image>(null, "ImageLevel"));
            MenuMission mission = button.AddComponent<MenuMission>();
            Set(mission, "level", i);
            Set(mission, "place", levelPlaces[i]);
            // Even levels have no bonus and odd ones a Time bonus of 90, e.g. level 0 None, level
            // 1 Time 90.
            Set(mission, "bonusTask", i % 2 == 0 ? MenuMission.BonusTaskType.None : MenuMission.BonusTaskType.Time);
            Set(mission, "bonusContent", 90);
            // Reward grows with the level: level 0 gives 100, level 16 gives 1700.
            Set(mission, "reward", 100 * (i + 1));
            Set(mission, "menuManager", menu);
            // This listener is what Click reaches, so a location button starts its level only
            // through MenuMission.Click.
            button.GetComponent<Button>().onClick.AddListener(mission.Click);
            // enableOnLevel equals the button's own index, pairing location i with level i.
            locations[i] = new LocationLevel { locationButton = button, enableOnLevel = i };
        }
        Set(menu, "locationButtons", locations);
        // Three lockable level buttons, "Level 0" to "Level 2", each with a Text face.
        Set(menu, "levelButtons", Enumerable.Range(0, 3).Select(i => LockableButton("Level " + i, Child<Text>(null, "Text"))).ToArray());
        // Loading starts hidden.
        Set(menu, "loadingMenu", Inactive("Loading"));
        Set(menu, "dataContainer", data);

        // The rate-us window starts hidden; Close, Rate, Email, Stars and Shade are created as its
        // children.
        GameObject window = Inactive("RateUsWindow");
        RateUsManager rateUs = new GameObject("RateUs").AddComponent<RateUsManager>();
        Set(rateUs, "window", window);
        Set(rateUs, "storeUrl", "https://store.example.com/apps/construction-vehicles");
        Set(rateUs, "feedbackEmail", "feedback@example.com");
        // ShowRating lies at the root, outside the window it opens.
        ButtonShowRatingWindows show = Wire<ButtonShowRatingWindows>(null, "ShowRating", button => button.OnClicked);
        show.text = Child<Text>(show.gameObject, "Label");
        Wire<ButtonClose>(window, "Close", button => button.OnClickedClose);
        Wire<ButtonRateUs>(window, "Rate", button => button.OnClikedRateUs);
        Wire<ButtonSendEmail>(window, "Email", button => button.OnClikedSendEmail);
        StarsManager stars = Child<StarsManager>(window, "Stars");
        stars.stars = new GameObject[5];
        for (int i = 0; i < stars.stars.Length; i++)
        {
            // Each lambda needs its own copy of the index; capturing i would give every star the
            // value 5 that i holds after the loop.
            int star = i;
            // The Image passed in is ignored; the button calls OnClicked with 0 to 4 for Star 0 to
            // Star 4.
            stars.stars[i] = Wire<Image>(stars.gameObject, "Star " + i, image => () => stars.OnClicked(star)).gameObject;
            stars.stars[i].GetComponent<Image>().color = new Color(1, 0.8f, 0, 1);
        }
        Child<GraphicIgnoreRaycast>(window, "Shade");
    }

    static void BuildGame()
    {
        // Every manager sits on this one object, and Managers is added after the others because
        // its Awake fetches each with GetComponent.
        GameObject managers = new GameObject("Managers");
        managers.AddComponent<DataManager>();
        PlayerManager player = managers.AddComponent<PlayerManager>();
        AudioManager audio = managers.AddComponent<AudioManager>();
        managers.AddComponent<PauseManager>();
        GameManager game = managers.AddComponent<GameManager>();
        MissionManager missions = managers.AddComponent<MissionManager>();
        Set(managers.AddComponent<BonusMissionController>(), "informer", Child<Text>(null, "BonusInformer"));
        TaskController task = managers.AddComponent<TaskController>();
        Set(task, "navigator", new GameObject("Navigator"));
        managers.AddComponent<Managers>();

        // One Vehicle per VehicleType value, named after it, e.g. ConcreteMixer becomes the object
        // "ConcreteMixer".
        VehicleType[] vehicleTypes = (VehicleType[])System.Enum.GetValues(typeof(VehicleType));
        player.vehicles = vehicleTypes.Select(type =>
        {
            Vehicle vehicle = Child<Vehicle>(null, type.ToString());
            Set(vehicle, "typeOfVehicle", type);
            return vehicle;
        }).ToArray();
        // Relies on the naming above: without a ConcreteMixer member in VehicleType, Find throws.
        InCorrectZone zone = Find("ConcreteMixer").AddComponent<InCorrectZone>();
        Set(zone, "messageInZone", "Pour the concrete here");
        // A tagged correct zone and a ground, each with only a Collider.
        new GameObject("CorrectZone") { tag = "CorrectZone" }.AddComponent<Collider>();
        new GameObject("Ground").AddComponent<Collider>();
        Set(audio, "music", Child<AudioSource>(null, "Music"));
        Set(audio, "winMusic", Child<AudioSource>(null, "WinMusic"));
        Set(audio, "failMusic", Child<AudioSource>(null, "FailMusic"));

        GuiController gui = new GameObject("Gui").AddComponent<GuiController>();
        Set(gui, "levelText", Child<Text>(null, "LevelText"));
        // One interface per vehicle type with one drive and one non-drive child, so
        // GuiController.Initialize can match vehicleType to the player's and SwitchRegime can
        // toggle the two children.
        Set(gui, "vehicleInterfaces", vehicleTypes.Select(type =>
        {
            VehicleInterface vehicleInterface = Child<VehicleInterface>(null, type + "Interface");
            vehicleInterface.vehicleType = type;
            vehicleInterface.driveInterfaces = new[] { Child<DriveInterface>(vehicleInterface.gameObject, type + "Drive") };
            vehicleInterface.nonDriveInterfaces = new[] { Child<NonDriveInterface>(vehicleInterface.gameObject, type + "Work") };
            return vehicleInterface;
        }).ToArray());
        GameObject missionTextPanel = Inactive("MissionTextPanel");
        Set(gui, "missionTextPanel", missionTextPanel);
        Set(gui, "missionText", Child<Text>(missionTextPanel, "MissionText"));
        // Text i names stageTypes[i % 10], the same type BuildLevel gives stage 0 of level i:
        // level 0 says Truck, level 12 says CraneAuto.
        Set(gui, "missionTexts", Enumerable.Range(0, LevelCount).Select(i => "Level " + (i + 1) + ": finish both stages with the " + stageTypes[i % stageTypes.Length] + " first.").ToArray());
        // Hidden until the level is won; Program reads its activeSelf at the end, and NextLevel is
        // its child.
        GameObject winPanel = Inactive("WinPanel");
        Set(gui, "winPanel", winPanel);
        Set(gui, "losePanel", Inactive("LosePanel"));
        Set(gui, "crashPanel", Inactive("CrashPanel"));
        Set(gui, "hintText", Child<Text>(null, "Hint"));
        // NextLevel and Pause each get a Button calling the component's Click.
        Wire<NextLevelButton>(winPanel, "NextLevel", button => button.Click);
        Wire<PauseButton>(null, "Pause", button => button.Click);
        // Horn and Lever get their behaviours on objects that already hold an AudioSource and a
        // Scrollbar.
        Child<AudioSource>(null, "Horn").gameObject.AddComponent<HornButton>();
        Child<Scrollbar>(null, "Lever").gameObject.AddComponent<ManipulatorScrollbar>();

        game.guiController = gui;
        // The camera components go on a plain object with no Camera.
        game.mainCamera = new GameObject("MainCamera");
        game.mainCamera.AddComponent<RCCCarCamera>();
        game.mainCamera.AddComponent<RCCCamManager>();
        // Program reads this Text after each ACTION_DONE to show progress.
        missions.MissionProgress = Child<Text>(null, "Progress");
        Set(missions, "taskController", task);
        // Nineteen points, indices 0 to 18, which covers every value in levelPlaces.
        missions.EventPoints = Enumerable.Range(0, 19).Select(i => Child<Transform>(null, "EventPoint " + i)).ToArray();
        // Entry i of the array is level i, built by BuildLevel(i).
        Set(missions, "missions", Enumerable.Range(0, LevelCount).Select(BuildLevel).ToArray());
    }

    /// <summary>
    /// A level of two stages: the first drives a vehicle to a target with cargo shown until it is
    /// done three times, the second, with the next vehicle, is done once.
    /// </summary>
    static MultiMission BuildLevel(int level)
    {
        // Stage types step through stageTypes from the level's index: level 9 gets OilTruck then
        // Truck; stage 0 counts DELIVERED three times, stage 1 UNLOADED once.
        MultiMission multiMission = Child<MultiMission>(null, "Level " + level);
        // The same cargo object is listed for activation and deactivation in stage 0.
        GameObject cargo = Inactive("Cargo " + level);
        multiMission.multiMission = Enumerable.Range(0, 2).Select(stage => new Mission
        {
            missionType = stageTypes[(level + stage) % stageTypes.Length],
            key = stage == 0 ? "DELIVERED" : "UNLOADED",
            progressToFinish = stage == 0 ? 3 : 1,
            positionStart = Child<Transform>(null, "Start " + level + "." + stage),
            target = stage == 0 ? Child<Transform>(null, "Target " + level) : null,
            objectsToActivate = stage == 0 ? new[] { cargo } : new GameObject[0],
            objectsToDeactivate = stage == 0 ? new[] { cargo } : new GameObject[0],
        }).ToArray();
        // Extras cycle by level % 3: 1 adds a debris object to hide (level 4), 2 a hidden light
        // (level 5), 0 nothing (level 6).
        if (level % 3 == 1)
        {
            Set(multiMission.gameObject.AddComponent<DeactivateDestroy>(), "objects", new[] { new GameObject("Debris " + level) });
        }
        if (level % 3 == 2)
        {
            Set(multiMission.gameObject.AddComponent<AddLighting>(), "lights", new[] { Inactive("Light " + level) });
        }
        return multiMission;
    }

    static GameObject LockableButton(string name, Component face)
    {
        GameObject button = new GameObject(name);
        button.AddComponent<Button>();
        // The face is reparented, so callers create it with no parent.
        face.transform.SetParent(button.transform);
        // The lock image is a second child of the button, beside the face.
        Child<Image>(button, "ImageLock");
        return button;
    }

    /// <summary>
    /// A new object holding a component of type T, under the parent when there is one.
    /// </summary>
    static T Child<T>(GameObject parent, string name) where T : Component, new()
    {
        GameObject child = new GameObject(name);
        if (parent != null)
        {
            child.transform.SetParent(parent.transform);
        }
        // Every GameObject already has its Transform, so for Transform the existing one is
        // returned instead of adding another.
        return typeof(T) == typeof(Transform) ? child.GetComponent<T>() : child.AddComponent<T>();
    }

    static GameObject Inactive(string name)
    {
        GameObject obj = new GameObject(name);
        // Objects made here start hidden until code shows them.
        obj.SetActive(false);
        return obj;
    }

    /// <summary>
    /// A child holding a component of type T and a Button whose onClick calls what T hands on.
    /// </summary>
    static T Wire<T>(GameObject parent, string name, System.Func<T, UnityAction> onClick) where T : Component, new()
    {
        T component = Child<T>(parent, name);
        // onClick is called once, here, and the UnityAction it returns is what the button calls,
        // e.g. button => button.Click adds that component's Click.
        component.gameObject.AddComponent<Button>().onClick.AddListener(onClick(component));
        return component;
    }

    /// <summary>
    /// Sets a serialized field, as the scene file would.
    /// </summary>
    static void Set(object target, string field, object value)
    {
        // Private fields of the exact runtime type are found; a misspelled name yields no field
        // and SetValue then throws, and a value of the wrong type throws too.
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(target, value);
    }
}
