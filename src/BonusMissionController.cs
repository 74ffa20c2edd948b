using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The informer that shows the level's bonus task chosen in the menu.
/// </summary>
public class BonusMissionController : MonoBehaviour
{
    [SerializeField]
    private Text informer;

    public void ActiveBonusMission()
    {
        informer.text = "Bonus: finish in " + Managers.Data.bonusTaskContent + " s";
        informer.gameObject.SetActive(Managers.Data.bonusTaskType != MenuMission.BonusTaskType.None);
    }

    public void DeactivateInformer()
    {
        informer.gameObject.SetActive(false);
    }
}
