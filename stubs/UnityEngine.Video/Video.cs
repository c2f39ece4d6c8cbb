// Stand-in for the Unity engine (UnityEngine.Video): VideoPlayer and VideoClip keep what is set
// and show nothing. A clip has no frames, so its length is 0 unless set.
namespace UnityEngine.Video
{
    public enum VideoSource { VideoClip = 0, Url = 1 }

    public enum VideoAudioOutputMode { None = 0, AudioSource = 1, Direct = 2, APIOnly = 3 }

    public class VideoClip : Object
    {
        public double length { get; set; }
    }

    public class VideoPlayer : Behaviour
    {
        [SerializeField] private Camera m_TargetCamera;

        [SerializeField] private VideoClip m_Clip;

        public VideoClip clip { get { return m_Clip; } set { m_Clip = value; } }
        public VideoSource source { get; set; }
        public VideoAudioOutputMode audioOutputMode { get; set; }
        public Camera targetCamera { get { return m_TargetCamera; } set { m_TargetCamera = value; } }

        public void SetTargetAudioSource(ushort trackIndex, AudioSource source) { }
        public void Prepare() { }
        public void Play() { }
        public void Stop() { }
    }
}
