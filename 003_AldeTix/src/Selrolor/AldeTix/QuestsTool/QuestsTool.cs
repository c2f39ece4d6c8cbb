/*
 * Central entry point that loads, plays and controls one scripted sequence at a time. Init builds
 * the helpers (position resolvers, description loader, factory registry, sequence factory, quest
 * info) and then registers the command factories with them. StartSequence loads a description
 * asynchronously, builds a Sequence through the registered factories and starts it; Update must be
 * called regularly to drive the active sequence and, when it finishes, fire the sequence-finished
 * event and the stored finish callback. Pause, resume, skip and force-finish requests go to the
 * active sequence and are ignored when none is active.
 */
using System;
using Selrolor.Helpers;
using Selrolor.AldeTix.QuestsTool.Internal;
using AldeTix.Scripts.Quests;

namespace Selrolor.AldeTix.QuestsTool
{
    public class QuestsTool : IQuestsTool
    {
        /// <summary>
        /// Both resolvers are handed to command factories at registration, so they must exist
        /// before RegisterCommandFactories runs.
        /// </summary>
        private IMapPositionResolver mapPositionResolver;
        private IActionSlotResolver actionSlotResolver;

        public IQuestsInfoProvider QuestsInfoProvider { get; private set; }

		private Internal.ISequenceDescriptionLoader sequenceDescriptionLoader;
		private Internal.IFactoriesRegistry factoriesRegistry;
		private Internal.ISequenceFactory sequenceFactory;
		/// <summary>
		/// The only sequence Update drives; null when idle, after it finishes, and while a new
		/// description is still loading.
		/// </summary>
		private Sequence activeSequence;
        /// <summary>
        /// True from StartSequence until its load callback has started the new sequence, so
        /// IsPlaying stays true while activeSequence is still null.
        /// </summary>
        private bool isLoadingSequence;

		private static IQuestsTool instance;
		public static IQuestsTool Instance
        {
			get
			{
                // Created on first access; Instance does not call Init, so the caller must call it
                // once before starting sequences.
                if(instance == null)
                {
					instance = new QuestsTool();
                }
                return instance;
			}
        }

        /// <summary>
        /// Invoked by Update when the active sequence finishes; each StartSequence replaces it, so
        /// a sequence replaced before finishing never triggers its callback.
        /// </summary>
        private Action SequenceFinishCallback;

		public QuestsTool()
        {
        }

        public void Init()
        {
            // Order matters: RegisterCommandFactories uses the registry and resolvers that
            // ResolveDependencies creates.
            ResolveDependencies();
            RegisterCommandFactories();
        }

        public void StartSequenceAndKeepFinishedCallback(string sequenceId, Action startedCallback = null)
        {
            // Passes the stored finish callback back in, so the next sequence keeps the caller's
            // earlier callback.
            StartSequence(sequenceId, startedCallback, this.SequenceFinishCallback);
        }

        public void StartSequence(string sequenceId, Action startedCallback = null, Action finishedCallback = null)
        {
            // Dropping the previous sequence here means Update stops driving it at once and never
            // reports it as finished.
            activeSequence = null;
            SequenceFinishCallback = finishedCallback;
            isLoadingSequence = true;
            sequenceDescriptionLoader.Load(sequenceId, (SequenceDescription sd) =>
            {
                // Built and started only when the description arrives; if the asset fails to load,
                // this never runs.
                activeSequence = sequenceFactory.Create(sd);
				activeSequence.Start();
                startedCallback?.Invoke();
                isLoadingSequence = false;
            });
		}

        public void FastForwardSequence(string sequenceId, Action onFinsihed)
        {
            // Builds the sequence and fast-forwards every command instead of playing it; it
            // becomes activeSequence already done, so the next Update fires the finished event and
            // whatever finish callback is stored, then clears activeSequence.
            sequenceDescriptionLoader.Load(sequenceId, (Internal.SequenceDescription sd) =>
            {
                activeSequence = sequenceFactory.Create(sd);
				activeSequence.FastForward();
                onFinsihed?.Invoke();
            });
		}

		public void Update()
        {
            if (activeSequence != null)
            {
				activeSequence.Update();
            }

            // Checked again because code run during the update, such as a command calling
            // StartSequence, can set activeSequence to null.
            if (activeSequence != null && activeSequence.IsDone)
            {
                // Checking IsDone right after the update reports the finish in the same call as
                // the last command completes; the event carries the sequence Id and fires before
                // the callback.
                GenericEventHandlerHelper.Fire<string>(TMP_To_Remove_SequenceFinishedDispatcherService.OnSequenceFinished, activeSequence.Id);
                SequenceFinishCallback?.Invoke();
                activeSequence = null;
            }
        }

		public bool IsPlaying
        {
			get
			{
                return activeSequence != null || isLoadingSequence;
			}
        }

        public bool IsReady
        {
            get
            {
                // True only once both the map positions and the quest data have finished their
                // asynchronous loads; false before Init.
                return mapPositionResolver != null && mapPositionResolver.IsReady
                    && QuestsInfoProvider != null && QuestsInfoProvider.IsReady;
            }
        }

        public void SkipChatCommands()
        {
            // Skip, pause, resume and force-finish are ignored when no sequence is active,
            // including while one is still loading.
            if (activeSequence == null)
            {
                return;
            }
            activeSequence.SkipChatCommands();
        }

        public void PauseSubsequence(string subSequenceId)
        {
            if (activeSequence == null)
            {
                return;
            }
            activeSequence.PauseSubsequence(subSequenceId);
        }

        public void ResumeSubsequence(string subSequenceId)
        {
            if (activeSequence == null)
            {
                return;
            }
            activeSequence.ResumeSubsequence(subSequenceId);
        }

        public void ForceFinishCurrentSequence()
        {
            if (activeSequence == null)
            {
                return;
            }
            // The forced subsequences make the sequence done, so the next Update reports it
            // through the event and callback as usual.
            activeSequence.ForceFinish();
        }

        private void ResolveDependencies()
        {
            // MapPositionResolver and QuestsInfoProvider start asset loads in Init and report
            // readiness later through IsReady.
            mapPositionResolver = new Internal.MapPositionResolver().Init();
            actionSlotResolver = new Internal.ActionSlotResolver().Init();
            sequenceDescriptionLoader = new Internal.SequenceDescriptionLoader();
            // The registry must exist before the sequence factory, which keeps a reference to it
            // for building commands.
            factoriesRegistry = new Internal.FactoriesRegistry().Init();
            sequenceFactory = new Internal.SequenceFactory().Init(factoriesRegistry);
			QuestsInfoProvider = new Internal.QuestsInfoProvider().Init();
        }

        private void RegisterCommandFactories()
        {
            // Registered first so any command id without its own factory is built by
            // EmptyCommandFactory, after CreateCommand logs the id as an error.
            factoriesRegistry.RegisterFallback(new Factories.EmptyCommandFactory());
            // Each Register keys the factory by its CommandId; a repeated id logs a warning and
            // the later registration wins.
            factoriesRegistry.Register(new Factories.ShowCharacterCommandFactory());
            factoriesRegistry.Register(new Factories.HideCharacterCommandFactory());
            factoriesRegistry.Register(new Factories.CharacterSetAnimationCommandFactory());
            // Factories initialised with a resolver receive the shared instance created in
            // ResolveDependencies.
            factoriesRegistry.Register(new Factories.CharacterSetPositionCommandFactory().Init(mapPositionResolver));
            factoriesRegistry.Register(new Factories.CharacterGoToPositionCommandFactory().Init(mapPositionResolver));
            factoriesRegistry.Register(new Factories.CharacterGoToActionSlotCommandFactory().Init(actionSlotResolver));
            factoriesRegistry.Register(new Factories.CharacterSetRotationCommandFactory());
            factoriesRegistry.Register(new Factories.CharacterStartBehaviourCommandFactory());
            factoriesRegistry.Register(new Factories.ShowDialogCommandFactory());
            factoriesRegistry.Register(new Factories.CameraSetPositionCommandFactory().Init(mapPositionResolver));
            factoriesRegistry.Register(new Factories.CameraGoToPositionCommandFactory().Init(mapPositionResolver));
            factoriesRegistry.Register(new Factories.EnableCinematicModeCommandFactory());
            factoriesRegistry.Register(new Factories.DisableCinematicModeCommandFactory());
            factoriesRegistry.Register(new Factories.SetCinematicModeOnCommandFactory());
            factoriesRegistry.Register(new Factories.WaitForTimeCommandFactory());
            factoriesRegistry.Register(new Factories.WaitForQuestFinishedCommandFactory());
            factoriesRegistry.Register(new Factories.ShowMapObjectCommandFactory());
            factoriesRegistry.Register(new Factories.HideMapObjectCommandFactory());
            factoriesRegistry.Register(new Factories.HideMapObjectV2CommandFactory());
            factoriesRegistry.Register(new Factories.PlayMapObjectAnimationCommandFactory());
            factoriesRegistry.Register(new Factories.ShowEnterNameDialogAndWaitForItCommandFactory());
            factoriesRegistry.Register(new Factories.LightenMapAreaCommandFactory());
            factoriesRegistry.Register(new Factories.GoToIngameCommandFactory());
            factoriesRegistry.Register(new Factories.ActivateTutorialStepCommandFactory());
            factoriesRegistry.Register(new Factories.ActivateObjectReplacingMenuAndWaitForItCommandFactory());
            factoriesRegistry.Register(new Factories.ActivateObjectSettingMenuAndWaitForItCommandFactory());
            factoriesRegistry.Register(new Factories.StartAnalyticsTimerCommandFactory());
            factoriesRegistry.Register(new Factories.StopAnalyticsTimerCommandFactory());
			factoriesRegistry.Register(new Factories.WaitForCharacterReachedDestinationCommandFactory());
            factoriesRegistry.Register(new Factories.ShowSpeechBubbleAndWaitForItCommandFactory());
            factoriesRegistry.Register(new Factories.ShowEmotionBubbleAndWaitForItCommandFactory());
            factoriesRegistry.Register(new Factories.CameraGoToZoomCommandFactory());
			factoriesRegistry.Register(new Factories.CameraSetZoomCommandFactory());
            factoriesRegistry.Register(new Factories.TriggerTutorialStepHookCommandFactory());
            factoriesRegistry.Register(new Factories.WaitForObjectShownCommandFactory());
            factoriesRegistry.Register(new Factories.WaitForObjectShownV2CommandFactory());
            factoriesRegistry.Register(new Factories.PauseSubsequenceCommandFactory());
            factoriesRegistry.Register(new Factories.ResumeSubsequenceCommandFactory());
			factoriesRegistry.Register(new Factories.ResetObjectSettingCommandFactory());
            factoriesRegistry.Register(new Factories.ForceFinishCurrentSequenceCommandFactory());
            factoriesRegistry.Register(new Factories.StartSequencesIfQuestsFinishedCommandFactory());
            factoriesRegistry.Register(new Factories.ShowDiscoveryAndWaitForItCommandFactory());
            factoriesRegistry.Register(new Factories.ShowConversationBackgroundCommandFactory());
            factoriesRegistry.Register(new Factories.HideConversationBackgroundCommandFactory());
            factoriesRegistry.Register(new Factories.CharacterSetInActionSlotCommandFactory().Init(actionSlotResolver));
            factoriesRegistry.Register(new Factories.WaitUntilChapterRewardCollectedCommandFactory());
            factoriesRegistry.Register(new Factories.FadeMapSceneCommandFactory());
            factoriesRegistry.Register(new Factories.UnfadeMapSceneCommandFactory());
            factoriesRegistry.Register(new Factories.StartQeustCommandFactory());
			factoriesRegistry.Register(new Factories.FinishChapterCommandFactory());
            factoriesRegistry.Register(new Factories.StartChapterCommandFactory());
            factoriesRegistry.Register(new Factories.ShowOverlayMessageCommandFactory());
            factoriesRegistry.Register(new Factories.HideOverlayMessageCommandFactory());
            factoriesRegistry.Register(new Factories.StartSequenceCommandFactory());
            factoriesRegistry.Register(new Factories.ReplaceMapObjectAndWaitForItCommandFactory());
            factoriesRegistry.Register(new Factories.PlaceNewMapObjectAndWaitForItCommandFactory());
            factoriesRegistry.Register(new Factories.ShowAreaUnlockEffectCommandFactory());
        }
    }
}
