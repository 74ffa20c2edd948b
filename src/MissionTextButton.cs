/*
 * Component with an empty OnEnable, so enabling it does nothing.
 */
using UnityEngine;

public class MissionTextButton: MonoBehaviour {

    void OnEnable()
    {
    }
}
