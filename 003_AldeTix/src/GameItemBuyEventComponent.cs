/*
 * Entitas State component that carries one purchase record: bundle, currency code, amount, item,
 * quantity and balance.
 */
using Entitas;

[State]
public sealed class GameItemBuyEventComponent : IComponent
{
  public GameItemBuyEventData data;
}

public sealed class GameItemBuyEventData
{
    public string bundleId;
    public string currencyCd;
    public int amount;
    public string itemId;
    public int itemQty;
    public int itemBal;
}
