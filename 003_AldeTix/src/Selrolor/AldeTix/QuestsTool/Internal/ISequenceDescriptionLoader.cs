/*
 * Loads a sequence description by id and hands it to a callback.
 */
using System;

namespace Selrolor.AldeTix.QuestsTool.Internal {
  public interface ISequenceDescriptionLoader {
    void Load(string sequenceId, Action<SequenceDescription> onLoadedCallback);
  }
}
