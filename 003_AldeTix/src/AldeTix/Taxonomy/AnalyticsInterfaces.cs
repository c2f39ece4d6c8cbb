/*
 * Small interfaces that analytics event types implement to expose fields such as currency balance,
 * booster counts, level code, popup, quest, room, score, round time or source; most declare one
 * read-only field.
 */
using System;
using com.adjust.sdk;

namespace Aldetix.Taxonomy {
  public interface IHardCurrencyBalanceEvent {
    int HardCurrency { get; }
  }

  public interface IIngameBoostersEvent {
    int IngameBoosters { get; }
  }

  public interface IItemBalanceEvent {
    int ItemBalance { get; }
  }

  public interface IItemQuantityEvent {
    int ItemQuantity { get; }
  }

  public interface ILevelCodeEvent {
    int LevelCode { get; }
  }

  /// <summary>
  /// IPopupClickEvent extends IPopupEvent, so a click event must supply both popup_cd and click_cd.
  /// </summary>
  public interface IPopupClickEvent : IPopupEvent {
    String click_cd { get; }
  }

  public interface IPopupEvent {
    String popup_cd { get; }
  }

  public interface IPostgameBoostersEvent {
    int PostgameBoosters { get; }
  }

  public interface IPregameBoostersEvent {
    int PregameBoosters { get; }
  }

  public interface IQuestEvent {
    String questID { get; }
  }

  public interface IResultTypeEvent {
    String Result { get; }
  }

  public interface IRoomIdEvent {
    String RoomId { get; }
  }

  public interface IRoomVersionEvent {
    String RoomVer { get; }
  }

  public interface IRoundTimeEvent {
    int RoundTime { get; }
  }

  public interface IScoreEvent {
    int Score { get; }
  }

  /// <summary>
  /// ISocialGiftEvent is the only interface here with setters and with more than one member; Amount
  /// is a long while the ids are strings.
  /// </summary>
  public interface ISocialGiftEvent {
    long Amount { get; set; }
    String RequestId { get; set; }
    String GiftId { get; set; }
    String RecipientId { get; set; }
    String TeamId { get; set; }
  }

  public interface ISrcEvent {
    String Src { get; }
  }

  public interface IStarsWonEvent {
    int StarsWon { get; }
  }

  public interface ISubEventId {
    String SubEventId { get; }
  }
}
