/*
 * Holds three AudioSources and plays the level music on Initialize; StopAllMusic is the only call
 * that stops the win and fail tracks.
 */
using UnityEngine;

public class AudioManager : MonoBehaviour, IManager
{
    [SerializeField]
    private AudioSource music;
    [SerializeField]
    private AudioSource winMusic;
    [SerializeField]
    private AudioSource failMusic;

    public void Initialize()
    {
        music.Play();
    }

    public void StopAllMusic()
    {
        music.Stop();
        winMusic.Stop();
        failMusic.Stop();
    }

    public void PLayWinMusic()
    {
        winMusic.Play();
    }

    public void PlayFailMusic()
    {
        failMusic.Play();
    }
}
