// Stand-in for the Unity engine (UnityEngine.Audio): a mixer group that audio sources can be
// routed to; nothing is heard.
namespace UnityEngine.Audio
{
    public class AudioMixerGroup : Object
    {
    }
}
