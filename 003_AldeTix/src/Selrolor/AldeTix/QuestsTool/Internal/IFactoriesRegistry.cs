/*
 * Registers command factories, plus a fallback, and creates commands from descriptions.
 */
namespace Selrolor.AldeTix.QuestsTool.Internal {
  public interface IFactoriesRegistry {
    void Register(ICommandFactory factory);
    void RegisterFallback(ICommandFactory factory);

    Command CreateCommand(CommandDescription commandDescription);
  }
}
