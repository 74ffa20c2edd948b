// Stand-in for Unity's UnityEngine.AudioSource (Unity is not on this machine): no sound, only the state.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = true;

        public void Stop() => isPlaying = false;
    }
}
