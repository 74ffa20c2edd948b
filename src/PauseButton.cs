/*
 * Click broadcasts PAUSE_CLICKED, which needs no listener to succeed.
 */
using UnityEngine;

public class PauseButton : MonoBehaviour
{


    public void Click()
    {
        Messenger.Broadcast(UIEvents.PAUSE_CLICKED, MessengerMode.DONT_REQUIRE_LISTENER);
    }

}
