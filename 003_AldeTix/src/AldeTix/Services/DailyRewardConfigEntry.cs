/*
 * Registers a new DailyRewardService instance with ServiceRegistry during configuration binding.
 */
namespace AldeTix.Services {
  public class DailyRewardConfigEntry : GameConfigEntry {
    public override void SetupConfigurationServiceBindings() {
      ServiceRegistry.Bind(new DailyRewardService());
    }
  }
}
