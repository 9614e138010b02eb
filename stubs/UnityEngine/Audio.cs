// Stand-in for Unity's AudioSource and Animation: not Unity. There is no speaker, so a play is
// printed with the clip's name; no animation clips exist, so Animation.Play only reports success.
namespace UnityEngine
{
    public class AudioSource : Component
    {
        public AudioClip clip;
        public float volume = 1;
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
            Engine.Print("sound: play " + clip?.name);
        }

        public void Stop()
        {
            if (isPlaying) Engine.Print("sound: stop " + clip?.name);
            isPlaying = false;
        }

        public void PlayOneShot(AudioClip clip) { Engine.Print("sound: " + clip?.name); }
    }

    public class Animation : Component
    {
        public bool Play(string animation) => true;
    }
}
