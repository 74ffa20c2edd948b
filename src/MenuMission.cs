using UnityEngine;

/// <summary>
/// A location button of the menu: Click, wired to the button's onClick, starts its level.
/// </summary>
public class MenuMission : MonoBehaviour
{
    public enum BonusTaskType { None, Time }

    [SerializeField]
    private int level;
    [SerializeField]
    private int place;
    [SerializeField]
    private BonusTaskType bonusTask;
    [SerializeField]
    private int bonusContent;
    [SerializeField]
    private int reward;
    [SerializeField]
    private MenuManager menuManager;

    public void Click()
    {
        menuManager.LoadGame(level, place, bonusTask, bonusContent, reward);
    }
}
