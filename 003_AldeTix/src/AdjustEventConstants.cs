/// <summary>
/// Four constant event token strings, named for game start, tutorial finish, in-app purchase and
/// social events.
/// </summary>
public static class AdjustEventConstants {
    public const string GAME_START_EVENT = "ichcur";

    public const string GAME_TUTORIAL_FINISH_EVENT = "i6n2gu";

    public const string IAP_PURCHASE_EVENT = "7xs63h";

    public const string SOCIAL_EVENT = "3zng63";
}
