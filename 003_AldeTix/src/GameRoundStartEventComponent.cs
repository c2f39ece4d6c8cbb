/*
 * State component with an empty data class, so only its presence matters.
 */
using Entitas;

[State]
public sealed class GameRoundStartEventComponent : IComponent
{
  public GameRoundStartEventData data;
}

public sealed class GameRoundStartEventData
{
}
