// Stand-in for the car-camera package's RCCCarCamera (not on this machine; nothing is rendered here):
// Init is where the real one takes up the active vehicle.
using UnityEngine;

public class RCCCarCamera : MonoBehaviour
{
    public void Init()
    {
    }
}
