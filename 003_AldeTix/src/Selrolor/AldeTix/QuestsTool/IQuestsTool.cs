/*
 * Plays quest sequences by id with optional start and finish callbacks; it also supports
 * fast-forward, pausing and resuming subsequences, forced finish and skipping chat commands, and
 * exposes quest info, while the caller invokes Init and Update.
 */
using System;

namespace Selrolor.AldeTix.QuestsTool {
  public interface IQuestsTool {
    void Init();

    bool IsReady { get; }

    void StartSequenceAndKeepFinishedCallback(string sequenceId, Action startedCallback = null);
    void StartSequence(string sequenceId, Action startedCallback = null, Action finishedCallback = null);
    bool IsPlaying { get; }

    void Update();

    void FastForwardSequence(string sequenceId, Action onFinished);

    void PauseSubsequence(string subSequenceId);
    void ResumeSubsequence(string subSequenceId);

    void ForceFinishCurrentSequence();

    IQuestsInfoProvider QuestsInfoProvider { get; }
    void SkipChatCommands();
  }
}
