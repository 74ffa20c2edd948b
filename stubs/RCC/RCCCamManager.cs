// Stand-in for the car-camera package's RCCCamManager (not on this machine; nothing is rendered here):
// Init is where the real one takes up the active vehicle.
using UnityEngine;

public class RCCCamManager : MonoBehaviour
{
    public void Init()
    {
    }
}
