using UnityEngine;

public class TaskController : MonoBehaviour
{
    [SerializeField]
    private GameObject navigator;

    /// <summary>
    /// Puts the navigator marker at the stage's target, or hides it when the stage has none.
    /// </summary>
    public void Navigator(Mission mission)
    {
        navigator.SetActive(mission.target != null);
        if (mission.target != null)
        {
            navigator.transform.position = mission.target.position;
        }
    }
}
