/*
 * State-context component wrapping GameRoundEndEventData: a result string and six integer fields,
 * among them score and starswon.
 */
using Entitas;

[StateAttribute]
public sealed class GameRoundEndEventComponent : IComponent
{
    public GameRoundEndEventData data;
}

public sealed class GameRoundEndEventData
{
    public string result;
    public int ingame;
    public int pregame;
    public int postgame;
    public int roundTm;
    public int score;
    public int starswon;
}
