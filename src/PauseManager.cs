using UnityEngine;

public class PauseManager : MonoBehaviour, IManager
{
    /// <summary>
    /// A Game scene loaded from a paused one (win, loss, next level) runs again.
    /// </summary>
    public void Initialize()
    {
        Time.timeScale = 1;
        Messenger.AddListener(UIEvents.PAUSE_CLICKED, Pause);
    }

    void OnDestroy()
    {
        Messenger.RemoveListener(UIEvents.PAUSE_CLICKED, Pause);
    }

    public void Pause()
    {
        Time.timeScale = 0;
    }
}
