/*
 * Boots shared game systems and runs the first map-scene flow. Awake initialises game data, adds a
 * HeartsTimer component and starts the quests manager and DOTween. Start then decides whether an
 * intro or decoration sequence must play before the outgame counts as ready. Readiness travels
 * through OnInitialSequenceFired, whose handler sets OutgameReady and raises OnOutgameReady. The
 * public methods are entry points for UI and level flow: opening the pre-level dialog, loading
 * scenes, flagging the board for destruction, starting a level and wiping the account.
 */
using System;
using gs.clan;
using Selrolor.Helpers;
using Selrolor.AldeTix.QuestsTool;
using AldeTix.Core.Service.State;
using AldeTix.Map.Progress;
using AldeTix.Map.UI;
using AldeTix.Scripts;
using AldeTix.Scripts.Events;
using AldeTix.Scripts.Taxonomy;
using UnityEngine;
using UnityEngine.SceneManagement;
using VelvoVik.Core.Service;
using AldeTix.Services;
using DG.Tweening;

namespace AldeTix
{
    public class GameManager : Singleton<GameManager>
    {
        public System.Action OnInitialSequenceFired = null;
        public System.Action OnOutgameReady = null;

        /// <summary>
        /// Late subscribers read this flag, because OnOutgameReady is raised only from
        /// InitialSequenceFired.
        /// </summary>
        public bool OutgameReady;

        /// <summary>
        /// Only this level can trigger the intro or decoration sequence in OnFirstStart; every
        /// other level counts as ready at once.
        /// </summary>
        private const int INITIAL_SEQUENCE_LEVEL_NUMBER = 1;
        public const string INITIAL_SEQUENCE_SEQUENCE_NAME = "Ch1_Intro";
        private const string UPGRADE_DECORATION_SEQUENCE_NAME = "Ch1_MeetRichard";

        public static GenericAction OnQuestSequenceFinished;
        
        public float TextWaitTimer = 0.03f;

        private HeartsTimer heartsTimer;
        
        private QuestSequencesPlayer questSequencesPlayer;
        
        private void Awake()
        {
            Initialize();
        }

        private void Initialize()
        {
            Reload();
            
            GameData.Init();
            
            heartsTimer = gameObject.AddComponent<HeartsTimer>();
            
            Singleton<QuestsManager>.Instance.Init();

            DOTween.Init();
        }

        void Start()
        {
            // Must subscribe before OnFirstStart, because that call may invoke
            // OnInitialSequenceFired synchronously; subscribing later would miss it and leave
            // OutgameReady false.
            OnInitialSequenceFired += InitialSequenceFired;
            OnFirstStart();
            OnLostLevelNoLives();
            Screen.sleepTimeout = SleepTimeout.NeverSleep;
        }
        
        private void InitialSequenceFired()
        {
            // Unsubscribes first, so a later invocation of the same action does not raise
            // OnOutgameReady again.
            OnInitialSequenceFired -= InitialSequenceFired;

            OutgameReady = true;
            OnOutgameReady?.Invoke();
        }

        private void OnLostLevelNoLives()
        {
            if (GameData.LostAllLives)
            {
                // Cleared before the dialog opens, so the heart dialog appears once each time the
                // flag is set.
                GameData.LostAllLives = false;

                UIManager.Instance.OpenDialog<HeartDialog>(true);
            }
        }

        private void OnFirstStart()
        {
            // When the map scene is not loaded nothing is invoked, so OutgameReady stays false for
            // this run.
            if (SceneManager.GetSceneByName(SRScenes.MapScene.name).isLoaded)
            {
                var currentLevel = GameData.CurrentLevel;
                switch (currentLevel)
                {
                    case INITIAL_SEQUENCE_LEVEL_NUMBER:
                        if (!ServiceLocator.UserState.InitialSequenceSeen)
                        {
                            // If the intro is unseen, the handler waits for a VideoCompleteEvent,
                            // and StartInitialSequence then plays the intro.
                            ServiceLocator.EventService.AddEventHandler<VideoCompleteEvent>(StartInitialSequence);
                        }
                        else if (ServiceLocator.UserState.InitialSequenceSeen && GameData.Stars == 1)
                        {
                            // The action is passed with its current value, which already holds
                            // InitialSequenceFired, so the end of the sequence marks the outgame
                            // ready.
                            QuestsTool.Instance.StartSequence(UPGRADE_DECORATION_SEQUENCE_NAME, OnInitialSequenceFired);
                        }
                        else
                        {
                            OnInitialSequenceFired?.Invoke();
                        }
                        break;
                    default:
                        OnInitialSequenceFired?.Invoke();
                        break;
                }
            }
        }

        private void StartInitialSequence()
        {
            // Removed on the first call, so the intro starts once even if more VideoCompleteEvents
            // arrive.
            ServiceLocator.EventService.RemoveEventHandler<VideoCompleteEvent>(StartInitialSequence);
            ServiceLocator.UserState.InitialSequenceSeen = true;

            // Closes the analytics timespan tagged IntroStarted and opens the one tagged
            // IntroFinished just before the sequence starts.
            ServiceLocator.EventService.Dispatch<StopAnalyticsEvent>(e =>
            {
                e.timespanID = "IntroStarted";
            });

            ServiceLocator.EventService.Dispatch<StartAnalyticsEvent>(e =>
            {
                e.timespanID = "IntroFinished";
            });

            QuestsTool.Instance.StartSequence(INITIAL_SEQUENCE_SEQUENCE_NAME, OnInitialSequenceFired);
        }

        public void CallBriefingDialog()
        {
            if(EndOfContentHelper.IsEOCActive())
            {
                UIManager.Instance.OpenDialog<EocPregameDialog>(true);
            }
            else
            {
                UIManager.Instance.OpenDialog<BriefingDialog>(true);
            }

            // The entity flag is set 0.2 seconds after the dialog opens, on a DOTween timer rather
            // than in this frame.
            DOVirtual.DelayedCall(0.2f, () =>
            {
                Contexts.sharedInstance.game.CreateEntity().isBriefingPopupShow = true;
            });
        }

        public void OnPlayPressed()
        {
            ServiceRegistry.Get<SceneTransitionService>().StartLoading(SRScenes.Ingame.name);
        }

        public void LevelStart()
        {
            var levelStartEntity = Contexts.sharedInstance.state.CreateEntity();
            levelStartEntity.AddLevelStart(GameData.CurrentLevel);
        }

        public void ResetAccountAndQuit()
        {
            GameData.Reset();
            ServiceLocator.UserState.Reset();
            
            Clan clan = ServiceRegistry.Get<ClansAdminService>().CurrentClan;

            if (clan != null)
            {
                // Leaving the clan is asynchronous; success is ignored and failures are only
                // logged.
                clan.leave(success => { }, error => { Debug.LogError(error.Message); });
            }

            // Invoke calls the method by name on this component after 3 seconds, so PlayerPrefs
            // are wiped after the resets above and after the clan request has been sent.
            Invoke(nameof(DeletePlayerPrefsQuitTheApp), 3.0f);
        }

        private void DeletePlayerPrefsQuitTheApp()
        {
            PlayerPrefs.DeleteAll();
            Application.Quit();
        }

        public void ReplayLevel()
        {
            // With no lives the replay is refused: the method logs an error and loads no scene.
            if (GameData.Lives <= 0)
            {
                Debug.LogError(string.Format("Trying to restart level without lives!"));
                return;
            }

            var destroyBoardState = Contexts.sharedInstance.gameState.CreateEntity();
            destroyBoardState.isDestroyBoard = true;
            
            OnPlayPressed();
        }

        public void OnWinLevel()
        {
            var destroyBoardState = Contexts.sharedInstance.gameState.CreateEntity();
            destroyBoardState.isDestroyBoard = true;
            
            // Loads the map scene when ServiceLocator is initialised and otherwise reloads the
            // in-game scene.
            if(ServiceLocator.Initialized)
            {
                ServiceRegistry.Get<Services.SceneTransitionService>().StartLoading (SRScenes.MapScene.name);
            }
            else
            {
                ServiceRegistry.Get<Services.SceneTransitionService>().StartLoading (SRScenes.Ingame.name);
            }
        }

        /// <summary>
        /// Valid only after Awake has added the HeartsTimer; before that, heartsTimer is null.
        /// </summary>
        public System.TimeSpan HeartTimer => heartsTimer.heartTimespan;
    }
}
