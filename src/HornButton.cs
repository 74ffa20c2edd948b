/*
 * Plays the attached AudioSource as a horn while a pointer is held on this object, and stops it
 * once the pointer is released.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class HornButton : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    private Button hornBtn;
    private AudioSource hornSound;

    private bool playSound;

    // Use this for initialization
    void OnEnable()
    {
        playSound = false;
        hornSound = GetComponent<AudioSource>();
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        playSound = true;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        playSound = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (playSound)
        {
            // The isPlaying check keeps the clip from restarting every frame; a finished clip
            // replays while still held.
            if (!hornSound.isPlaying)
                hornSound.Play();
        }
        else
        {
            hornSound.Stop();
        }
    }
}
