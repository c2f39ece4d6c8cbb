/*
 * Immutable pair of a reward amount and its RewardType, set once by the constructor and read
 * through properties.
 */
namespace AldeTix.Map.DailyReward {
  public class DailyReward {
    private int amount;
    private RewardType type;

    public DailyReward(int amount, RewardType type) {
      this.amount = amount;
      this.type = type;
    }

    public int Amount {
      get { return amount; }
    }

    public RewardType Type {
      get { return type; }
    }
  }
}
