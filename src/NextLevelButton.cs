/*
 * Click broadcasts NEXT_LEVEL_CLICKED, which needs no listener to succeed.
 */
using UnityEngine;

public class NextLevelButton: MonoBehaviour {

    public void Click()
    {
        Messenger.Broadcast(UIEvents.NEXT_LEVEL_CLICKED, MessengerMode.DONT_REQUIRE_LISTENER);
    }
}
