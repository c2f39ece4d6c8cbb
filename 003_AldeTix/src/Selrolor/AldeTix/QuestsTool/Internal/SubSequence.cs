/*
 * Steps through one ordered list of commands, one at a time, with carret as the current index.
 * Start sets carret to 0; Update starts the current command once, updates it and moves on in the
 * same call when it finishes; FastForward and ForceFinish jump carret past the end. Pausing and
 * chat skipping are flags checked on each Update.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Selrolor.AldeTix.QuestsTool.Internal
{
    public class SubSequence
    {
        public string Id { get; private set; }
        public bool IsPaused { get; set; }
        /// <summary>
        /// carret starts at -1, so before Start even an empty list is not done; after Start an
        /// empty list is.
        /// </summary>
        public bool IsDone { get { return carret >= commands.Count; } }

        private List<Command> commands;
        private bool skipChat = false;
		/// <summary>
		/// Index of the command whose Start already ran, so a command spanning several frames is
		/// started only once.
		/// </summary>
		private int lastStartedCommandIndex = -1;
		private int carret = -1;

        public SubSequence()
        {
        }

        public SubSequence Init(string argId, List<Command> argCommands)
        {
            Id = argId;
            commands = argCommands;
            return this;
        }

        public void Start()
        {
            carret = 0;
        }

        public void Update()
        {
            if (IsPaused)
            {
                return;
            }
            if (IsDone)
            {
                // Clearing the flag once the list is done keeps a skip request from outliving this
                // run.
                skipChat = false;
                return;
            }
            bool signalToProceedToNextCommand = true;
			// Keeps going while commands finish, so a run of instant commands completes in one
			// call: with A instant and B slow, the first call starts and ends A, then starts B.
			while(signalToProceedToNextCommand)
            {
                signalToProceedToNextCommand = false;

				if (carret >= 0 && carret < commands.Count)
                {
                    if (carret != lastStartedCommandIndex)
                    {
                        // While skipping chat, dialog commands are passed over without Start or
                        // Update; the first other command ends the skip.
                        if (skipChat)
                        {
                            if (commands[carret] is Selrolor.AldeTix.QuestsTool.Commands.ShowDialogCommand)
                            {
                                carret++;
                                signalToProceedToNextCommand = true;
                                continue;
                            }
                            else
                            {
                                skipChat = false;
                            }
                        }

                        commands[carret].Start();
                        lastStartedCommandIndex = carret;
                    }

                    // Start can move carret to the end, as ForceFinish does by setting it to
                    // commands.Count; this check keeps commands[carret] from indexing past the
                    // list.
                    if (IsDone)
                    {
                        break;
                    }

					commands[carret].Update();

                    if (commands[carret].IsDone)
                    {
                        carret++;
                        signalToProceedToNextCommand = true;
                    }
                }
                // A command that pauses this subsequence stops the loop even if it finished, so
                // the next command waits for a resume.
                if (IsPaused)
                {
                    signalToProceedToNextCommand = false;
                }
            }
		}

        /// <summary>
        /// Every command gets FastForward, including ones already run, before carret jumps to the
        /// end.
        /// </summary>
        public void FastForward()
        {
            foreach(var c in commands)
            {
                c.FastForward();
            }
            carret = commands.Count;
        }

        /// <summary>
        /// Only the index moves; remaining commands are neither started nor fast-forwarded.
        /// </summary>
        public void ForceFinish()
        {
            carret = commands.Count;
        }

        public void SkipChatCommands()
        {
            skipChat = true;
        }
    }
}
