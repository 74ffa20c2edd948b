using UnityEngine;

/// <summary>
/// On a level's MultiMission: the objects that this level hides.
/// </summary>
public class DeactivateDestroy : MonoBehaviour
{
    [SerializeField]
    private GameObject[] objects;

    public void Deactive()
    {
        foreach (GameObject obj in objects)
        {
            obj.SetActive(false);
        }
    }
}
