/*
 * Holds a level's stages, which MissionManager plays in array order.
 */
using UnityEngine;

public class MultiMission : MonoBehaviour
{

    public Mission[] multiMission;

}
