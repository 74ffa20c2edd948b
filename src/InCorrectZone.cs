/*
 * Broadcasts messageInZone when this object's trigger enters a collider tagged CorrectZone, and
 * messageOutZone when it leaves.
 */
using UnityEngine;

public class InCorrectZone : MonoBehaviour
{
    [SerializeField]
    private string messageInZone;
    [SerializeField]
    private string messageOutZone = "None";

    #region Unity Events

    void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("CorrectZone"))
        {
            Messenger<string>.Broadcast(GameEvents.IN_CORRECT_ZONE, messageInZone, MessengerMode.DONT_REQUIRE_LISTENER);
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.CompareTag("CorrectZone"))
        {
            Messenger<string>.Broadcast(GameEvents.IN_CORRECT_ZONE, messageOutZone, MessengerMode.DONT_REQUIRE_LISTENER);
        }
    }

    void OnDisable()
    {
        // Disabling also sends the out-of-zone message, so listeners are reset even without an
        // exit event.
        Messenger<string>.Broadcast(GameEvents.IN_CORRECT_ZONE, messageOutZone, MessengerMode.DONT_REQUIRE_LISTENER);
    }

    #endregion
}
