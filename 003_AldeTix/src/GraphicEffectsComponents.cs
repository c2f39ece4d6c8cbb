/*
 * Components for breaking, destroying and spreading effects, and a comet effect that flies from
 * the HUD to a grid cell. The first three have no context attribute, unlike the rest.
 */
using Entitas;
using UnityEngine;

public class MugBreakFxComponent : IComponent {
	public TokenColorId ColorId;
}

public class BoxBreakFxComponent : IComponent {
	public TokenColorId ColorId;
	public int Stage;
}

public class BubbleDestroyFxComponent : IComponent { }

[Game]
public class TokenHighlightForPowerupCreationComponent : IComponent
{
	public int TokensId;
}

[Game]
public class SpreadingJellyFxComponent : IComponent { public TokenColorId ColorToReplace;}

[Game]
public class SpreadingJellyDestroyComponent : IComponent { }
[Game]
public class SpawnedOnStartComponent : IComponent { }

[Game]
public class CageDestroyComponent : IComponent { }

[Game]
public class CometFromHudToGridOnWinComponent : IComponent
{
	/// <summary>
	/// A grid coordinate, the same IntVector2 type that the Position index uses.
	/// </summary>
	public IntVector2 TargetPosition;
}
