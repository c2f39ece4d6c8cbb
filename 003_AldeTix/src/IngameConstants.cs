/// <summary>
/// Shared ingame constants, including separate damage source ids for the default and standard
/// matching cases.
/// </summary>
public class IngameConstants
{
	public const int MINIMUM_ORDER_LAYER_FOR_TOKENS = 10;
	public const int AMOUNT_OF_COLORED_BOTTLES = 5;
	public const int DEFAULT_DAMAGE_SOURCE_ID = 0;
	public const int STANDARD_MATCHING_DAMAGE_SOURCE_ID = -1;
}
