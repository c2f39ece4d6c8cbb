/*
 * Builds a Sequence from a SequenceDescription.
 */
namespace Selrolor.AldeTix.QuestsTool.Internal {
  public interface ISequenceFactory {
    Sequence Create(SequenceDescription sequenceDescription);
  }
}
