/*
 * Kinds of clan toast: standard task, inbox hearts and reward, clan task news.
 */
namespace AldeTix.Map.UI {
    public enum ClanToastType {
        StandardTask,
        InboxHearts,
        InboxReward,
        ClanTaskNew,
        ClanTaskUpdate
    }
}
