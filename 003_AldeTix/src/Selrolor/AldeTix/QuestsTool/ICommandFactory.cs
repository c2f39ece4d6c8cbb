/*
 * Builds commands from descriptions for one command id.
 */
namespace Selrolor.AldeTix.QuestsTool {
  public interface ICommandFactory {
    string CommandId { get; }

    Command Create(CommandDescription commandDescription);
  }
}
