/// <summary>
/// Localization key strings, each looked up as written in a text table, grouped roughly by area:
/// level flow, lives, settings, boosters, purchases, popups, EOC and clubs. A value does not always
/// match its constant's name, as CONNECTED_TO_FACEBOOK maps to "SignedInToFacebook" and REWARD to
/// "EocRewardTitle", so search by value when tracing a key. COMING_SOON and TASKS_NO_STORE_TITLE
/// hold the same string and show the same text. Casing varies between keys ("LOADING", "btnYes",
/// "quitLivesDesc"), so keep values exactly as they are. Being const, each value is compiled into
/// callers, and changing one means rebuilding every assembly that uses it.
/// </summary>
public static class LocalizationConstants {
    public const string MOVES_LEFT = "MovesLeft";

    public const string ORDER_SERVED = "OrderServed";

    public const string SEND_LIVES = "SendLives";

    public const string LEVEL = "Level";

    public const string LEVEL_BEGIN = "LevelBegin";

    public const string GOAL = "Goal";

    public const string SELECT_BOOSTERS = "SelectBoosters";

    public const string LIVES_TITLE = "LivesTiles";

    public const string LIVES_FULL = "LivesFull";

    public const string REFILL_TITLE = "RefillTitle";

    public const string ASK_FRIEND = "AskFriend";

    public const string COMING_SOON = "ComingSoon";

    public const string LIVES_TIMER = "LivesTimer";

    public const string QUEST_LOOP_EARN_ENERGY = "QuestLoopEarnEnergy";

    public const string QUEST_LOOP_FINISH_TASK = "QuestLoopFinishTask";

    public const string QUEST_LOOP_BEAT_LEVEL = "QuestLoopBeatLevel";

    public const string APP_VERSION = "AppVersion";

    public const string PLAYER_ID = "PlayerId";

    public const string RATE_US = "RateUs";

    public const string HAVING_FUN_QUESTION = "HavingFunQuestion";

    public const string NOT_NOW = "NotNow";

    public const string FACEBOOK = "Facebook";

    public const string FACEBOOK_ID = "FacebookId";

    public const string CONNECTED_TO_FACEBOOK = "SignedInToFacebook";

    public const string NOT_CONNECTED_TO_FACEBOOK = "SignInToFacebook";

    public const string NOT_CONNECTED = "NotConnected";

    public const string HELP = "HelpSupport";

    public const string NOTIFICATIONS = "Notifications";

    public const string BUY_BOOSTER_TITLE = "BuyBoosterTitle";

    public const string BOOSTER_COST = "BoosterCost";

    public const string SPOON_TITLE = "SpoonTitle";

    public const string SPOON_DESC = "SpoonDesc";

    public const string SPATULA_TITLE = "SpatulaTitle";

    public const string SPATULA_DESC = "SpatulaDesc";

    public const string WHISK_TITLE = "WhiskTitle";

    public const string WHISK_DESC = "WhiskDesc";

    public const string PIZZA_CUTTER_TITLE = "PizzaCutterTitle";

    public const string PIZZA_CUTTER_DESC = "PizzaCutterDesc";

    public const string CHAPTER_COMPLETE = "ChapterComplete";

    public const string LEVEL_COMPLETED = "LevelCompleted";

    public const string LIVES_FULL_TITLE = "LivesFullTitle";

    public const string LIVES_FULL_DESC = "LivesFullDesc";

    public const string COMINGSOON_TITLE = "ComingSoonTitle";

    public const string COMINGSOON_DESC = "ComingSoonDesc";

    public const string COMINGSOON_INFO = "ComingSoonInfo";

    public const string INPUT_NAME_TITLE = "InputNameTitle";

    public const string LOADING = "LOADING";

    public const string EXIT_POPUP_TITLE = "ExitPopUpTitle";

    public const string EXIT_POPUP_DESCRIPTION = "ExitPopUpDesc";

    public const string BUTTON_YES = "btnYes";

    public const string BUTTON_NO = "btnNo";

    public const string MIN_VERSION_TITLE = "MinVersionTitle";

    public const string MIN_VERSION_DESC = "MinVersionDesc";

    public const string OUT_OF_MOVES_TITLE = "OutOfMovesTitle";

    public const string OUT_OF_MOVES_DESC = "OutOfMovesBoostersDesc";

    public const string MORE_MOVES = "MoreMoves";

    public const string OUT_OF_MOVES_COST = "OutOfMovesCost";

    public const string PAUSE_TITLE = "PauseTitle";

    public const string QUIT_LIVES_DESC = "quitLivesDesc";

    public const string BUTTON_EXIT = "btnExit";

    public const string BUTTON_SOUND = "btnSound";

    public const string BUTTON_MUSIC = "btnMusic";

    public const string BUTTON_CONTINUE = "btnContinue";

    public const string BUTTON_CLAIM = "btnClaim";

    public const string BUTTON_OKAY = "btnOkay";

    public const string BUTTON_OK = "btnOk";

    public const string BUTTON_ENDGAME = "btnEndGame";

    public const string BUTTON_PLAY_ON = "btnPlayOn";

    public const string PURCHASE_SUCCESS_TITLE = "PurchaseSuccessTitle";

    public const string PURCHASE_SUCCESS_DESCRIPTION = "PurchaseSuccessDescription";

    public const string PURCHASE_FAILURE_TITLE = "PurchaseFailureTitle";

    public const string PURCHASE_FAILURE_DESCRIPTION = "PurchaseFailureDescription";

    public const string EOC_EXIT_POP_UP_TITLE = "EocExitPopUpTitle";

    public const string EOC_EXIT_POP_UP_DESC = "EocExitPopUpDesc";

    public const string BUTTON_EOC_YES = "btnEocYes";

    public const string BUTTON_EOC_NO = "btnEocNo";

    public const string REWARD = "EocRewardTitle";

    public const string YOU = "You";

    public const string INBOX_HEARTS_FULL_TITLE = "HeartsFull";

    public const string INBOX_HEARTS_FULL_BODY = "NoRefillHeartsFull";

    public const string ACTIVITY_NO_REQUEST_TITLE = "UnableRequestHearts";

    public const string ACTIVITY_NO_REQUEST_BODY_OPEN = "RequestHeartsOpen";

    public const string ACTIVITY_NO_REQUEST_BODY_INBOX = "HeartsInbox";

    public const string TASKS_NO_STORE_TITLE = "ComingSoon";

    public const string SEARCH_NO_RESULTS = "NoResultsFound";

    public const string SEARCH_JOIN_CLUB = "JoinClub";

    public const string JOIN_REQUEST_SENT_TITLE = "RequestSent";

    public const string JOIN_REQUEST_SENT_BODY = "AdminApprove";

    public const string CLUB_LEAVE_CONFIRM = "LeaveClubConfirmation";

    public const string CLUB_LEADER_LEAVE_CONFIRM = "LeaveClubConfirmation1";

    public const string CLUB_STATS_LEADER = "ClubLeader";

    public const string CLUB_STATS_MEMBERS = "ClubMembers";

    public const string CLUB_STATS_REQ_LEVEL = "RequiredLevel";

    public const string CLUB_PROMOTE_PLAYER = "ClubPlayerPromote";

    public const string CLUB_DEMOTE_PLAYER = "ClubPlayerDemote";

    public const string CLUB_KICK_PLAYER = "ClubPlayerKick";

    public const string CLUB_PROMOTE_BUTTON = "ClubPromote";

    public const string CLUB_DEMOTE_BUTTON = "ClubDemote";

    public const string CLUB_KICK_BUTTON = "ClubKick";

    public const string CLUB_LEAVE_BUTTON = "LeaveClub";

    public const string CLUB_CREATE_BUTTON = "Create";

    public const string SELECTED_LANGUAGE_TEXT = "Languages";

    public const string EOC_SCORE = "EocScore";

    public const string EOC_TITLE = "EocTitle";

    public const string FULL_DESC = "FullDesc";

    public const string EOC_FINISHED = "EOCFinishedDesc";
}
