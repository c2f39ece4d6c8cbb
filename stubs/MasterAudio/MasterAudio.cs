// Stand-in for Dark Tonic's Master Audio (DarkTonic.MasterAudio): nothing is heard; the mute
// states and the current playlist are kept and each request is logged in one line.
namespace DarkTonic.MasterAudio
{
    public class AudioEventGroup
    {
    }

    public class MasterAudio : UnityEngine.MonoBehaviour
    {
        public static bool PlaylistsMuted { get; private set; }
        public static bool MixerMuted { get; set; }
        public static string CurrentPlaylist { get; private set; }

        public static void MuteAllPlaylists()
        {
            PlaylistsMuted = true;
        }

        public static void UnmuteAllPlaylists()
        {
            PlaylistsMuted = false;
        }

        public static void StopAllPlaylists()
        {
            UnityEngine.Debug.Log("MasterAudio: stop all playlists");
        }

        public static void ChangePlaylistByName(string playlistName)
        {
            CurrentPlaylist = playlistName;
            UnityEngine.Debug.Log("MasterAudio: playlist " + playlistName);
        }

        public static void TriggerPlaylistClip(string clipName)
        {
            UnityEngine.Debug.Log("MasterAudio: play clip " + clipName + (PlaylistsMuted ? " (muted)" : ""));
        }

        public static void PlaySoundAndForget(string soundGroupName)
        {
            UnityEngine.Debug.Log("MasterAudio: sound " + soundGroupName + (MixerMuted ? " (muted)" : ""));
        }
    }
}
