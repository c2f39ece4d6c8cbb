/*
 * Runs a set of subsequences side by side: Start, Update, FastForward, ForceFinish and
 * SkipChatCommands are each passed to every subsequence in list order, and the sequence counts as
 * done only once all of them are. Pause and resume target one subsequence by Id, leaving the
 * others running.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Selrolor.AldeTix.QuestsTool.Internal
{
    public class Sequence
    {
        public string Id { get; private set; }
        private List<SubSequence> subSequences;

        public Sequence()
        {
        }

        public Sequence Init(string argId, List<SubSequence> argSubSequences)
        {
            Id = argId;
            subSequences = argSubSequences;
            return this;
        }

        public void Start()
        {
            foreach(var ss in subSequences)
            {
                ss.Start();
            }
        }

        public void Update()
        {
            // Once every subsequence is done, further updates are dropped.
            if(IsDone)
            {
                return;
            }
            foreach(var ss in subSequences)
            {
                ss.Update();
            }
        }

		/// <summary>
		/// Unlike Start, this leaves every subsequence finished, so IsDone is true straight after.
		/// </summary>
		public void FastForward()
        {
            foreach(var ss in subSequences)
            {
                ss.FastForward();
            }
        }

        public bool IsDone
        {
            get
            {
                // Starts true and ANDs in each subsequence, so an empty list counts as done at
                // once.
                bool done = true;
                foreach (var ss in subSequences)
                {
                    done = done && ss.IsDone;
                }
                return done;
            }
        }

        public void SkipChatCommands()
        {
            foreach (var ss in subSequences)
            {
                ss.SkipChatCommands();
            }
        }

        public void PauseSubsequence(string subSequenceId)
        {
            // With repeated Ids, Find returns the first match, so only that one is paused; an
            // unknown Id only logs.
            if (subSequences.Exists(x => x.Id == subSequenceId))
            {
                SubSequence ssById = subSequences.Find(x => x.Id == subSequenceId);
                ssById.IsPaused = true;
            }
            else
            {
                UnityEngine.Debug.LogErrorFormat("SubSequence not found by id: '{0}'", subSequenceId);
            }
        }

        public void ResumeSubsequence(string subSequenceId)
        {
            if (subSequences.Exists(x => x.Id == subSequenceId))
            {
                SubSequence ssById = subSequences.Find(x => x.Id == subSequenceId);
                // Resuming a subsequence that is not paused logs an error but still clears the
                // flag.
                if (!ssById.IsPaused)
                {
                    UnityEngine.Debug.LogError($"QT: You are trying to resume subsequence '{subSequenceId}', but it's not pause right now! Please check the sequence for race-conditions, delays/waitings between pause/resume, wrong order of pause/resume");
                }
                ssById.IsPaused = false;
            }
            else
            {
                UnityEngine.Debug.LogErrorFormat("SubSequence not found by id: '{0}'", subSequenceId);
            }
        }

        public void ForceFinish()
        {
            // Moves each subsequence to its end without running its remaining commands.
            foreach(var ss in subSequences)
            {
                ss.ForceFinish();
            }
        }
	}
}
