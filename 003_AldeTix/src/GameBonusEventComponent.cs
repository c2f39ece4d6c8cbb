/*
 * State-context component wrapping GameBonusEventData, a record of string ids, item quantity and
 * balance, and a long amount.
 */
using Entitas;

[StateAttribute]
public sealed class GameBonusEventComponent : IComponent
{
    public GameBonusEventData data;
}

public sealed class GameBonusEventData
{
    public string bundleId;
    public string currencyCd;
    public string itemId;
    public int itemQty;
    public int itemBal;
    public long amount;
}
