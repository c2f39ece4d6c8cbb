/// <summary>
/// Holds compile-time float defaults for match tuning: token fall speed, bomb combine time, landing
/// squash duration and X/Y scales (plus a separate ONE_CELL pair closer to 1), explosion effect
/// duration and speed, grater and pin start and kill delays, and input delay. Because they are
/// const fields, their values are copied into any code that uses them when that code is compiled.
/// </summary>
public class IngameBalancingInitialData
{
    public const float DEFAULT_FALL_SPEED                           = 12f;
    public const float DEFAULT_COMBINE_BOMB_DURAION                 = 0.16f;
    public const float DEFAULT_TOKEN_LANDING_DURATION               = 0.15f;
    public const float DEFAULT_TOKEN_LANDING_SCALE_X                = 1.15f;
    public const float DEFAULT_TOKEN_LANDING_SCALE_Y                = 0.93f;
    public const float DEFAULT_TOKEN_LANDING_SCALE_X_ONE_CELL       = 1.05f;
    public const float DEFAULT_TOKEN_LANDING_SCALE_Y_ONE_CELL       = 0.97f;
    public const float DEFAULT_EXPLOSION_EFFECT_DURATION            = 0.8f;
    public const float DEFAULT_EXPLOSION_SIMULATION_SPEED           = 1f;
    public const float DEFAULT_GRATER_START_DELAY                   = 0.1f;
    public const float DEFAULT_GRATER_KILL_DELAY                    = 0.075f;
    public const float DAFAULT_PIN_START_DELAY                      = 0.1f;
    public const float DEFAULT_PIN_KILL_DELAY                       = 0.075f;
    public const float DEFAULT_INPUT_DELAY                          = 0.2f;
}
