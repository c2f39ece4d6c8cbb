using System;

public enum EnumSettings {
    /// <summary>
    /// Retired entries stay as compile errors so later ordinals do not shift. Deleting one would
    /// renumber QuestHurryCost and everything after it.
    /// </summary>
    [Obsolete("DeadEnum", true)]
    MaxLives = 0,

    [Obsolete("DeadEnum", true)]
    StartingCoins,

    [Obsolete("DeadEnum", true)]
    HeartRefillCost,

    [Obsolete("DeadEnum", true)]
    SecondsForNextHeart,

    [Obsolete("DeadEnum", true)]
    MaxBoosterQuantity,

    [Obsolete("DeadEnum", true)]
    BoosterRefillCost,

    QuestHurryCost,

    [Obsolete("DeadEnum", true)]
    CoinsPerWin,

    [Obsolete("DeadEnum", true)]
    CoinsPerSlicers,

    [Obsolete("DeadEnum", true)]
    CoinsPerBomb,

    [Obsolete("DeadEnum", true)]
    CoinsPerRainbow,

    IngredientsPerWin,

    IngredientsPerLoose,

    [Obsolete("DeadEnum", true)]
    MapObjectChangePrice,

    FillCounterBombS,

    FillCounterBombM,

    FillCounterBombL,

    FillCounterBombXL,

    /// <summary>
    /// SpatulaCost is 18. Appending after it keeps every earlier value unchanged.
    /// </summary>
    SpatulaCost

    // ---- ADD NEW ENUM ITEMS BEFORE THIS POINT! ----
    // NO KEEPING TRACK OF ID!
    // GRID DEPEND ON ID! THE ENUM IS JUST OUTER SHELL!
}
