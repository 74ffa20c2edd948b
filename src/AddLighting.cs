using UnityEngine;

/// <summary>
/// On a level's MultiMission: the lights that this level turns on.
/// </summary>
public class AddLighting : MonoBehaviour
{
    [SerializeField]
    private GameObject[] lights;

    public void AddLight()
    {
        foreach (GameObject lightObject in lights)
        {
            lightObject.SetActive(true);
        }
    }
}
