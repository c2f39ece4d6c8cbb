/// <summary>
/// Stored music and sound setting (GameData.MusicState, GameData.SoundState): 0 is off, 1 is on,
/// as Convert.ToInt32 writes a toggle's bool.
/// </summary>
public enum StateAudio {
    On = 1
}
