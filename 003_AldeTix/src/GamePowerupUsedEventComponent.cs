/*
 * Entitas State component that carries one power-up use record: item, balance, quantity and type
 * code.
 */
using Entitas;

[State]
public sealed class GamePowerupUsedEventComponent : IComponent
{
  public GamePowerupUsedEventData data;
}

public sealed class GamePowerupUsedEventData
{
    public string itemId;
    public int itemBal;
    public int itemQty;
    public string typeCD;
}
