/*
 * Drives the level-1 tutorial in two stages. The first keeps the board locked while loading images
 * show, highlights two cells, unlocks the tokens from GetTokensToActivate(0), shows a hand-tilt
 * hint and waits for any Collapse entity. After that match it waits until no TargetFlyAnimation
 * entities remain, then opens a second dialog and highlights the goals panel. Closing that dialog
 * unlocks the board, creates an entity flagged isTutorialFinished and moves to a step that waits
 * for the next collapse. Analytics timespans are stopped and started in pairs at each change.
 */
using System.Collections.Generic;
using UnityEngine;
using AldeTix.Scripts.Taxonomy;
using AldeTix.Core.Service.State;
using AldeTix.Map.UI;

public class CollapsingTokensIngameTutorialSystem : IngameTutorialSystem
{
	private enum TutorialState
	{
		WAITING_FOR_SCENE_VISIBLE,
		HIGHLIGHTING_TOKENS,
		WAITING_FOR_MATCH,
		WAITING_FOR_TOKENS_FLIGHT_FINISHED,
		HIGHLIGHTING_GOALS_PANEL,
		WAITING_FOR_CLOSING_OF_DIALOG,
		POSTCLOSE_ANALYTIC_STEP,
		SEQUENCE_FINISHED
	}

	private const int TUTORIAL_LEVEL = 1;

	private readonly Vector2 handsPositionForTiltTutorial = new Vector2(3.6f, 2.5f);

	private TutorialSequencePopup tutorialSequencePopup;
	private TutorialState tutorialState;

	public CollapsingTokensIngameTutorialSystem(Contexts contexts) : base(contexts)
	{
		// Set explicitly, though it equals the enum's zero value.
		tutorialState = TutorialState.WAITING_FOR_SCENE_VISIBLE;
	}

	public override void Execute()
	{
		if(!TutorialsAreDesired)
		{
			return;
		}

		if(GameData.CurrentLevel == TUTORIAL_LEVEL)
		{
			switch(tutorialState)
			{
				case TutorialState.WAITING_FOR_SCENE_VISIBLE:
					// Repeats on every call until loading images are gone, keeping all tokens
					// locked through the whole wait.
					MarkTutorialActiveness(true);
					SetTokensInteractivity(GetAllTokens(), false);
					if(!LoadingImageMediator.IsAnyStillShown)
					{
						tutorialState = TutorialState.HIGHLIGHTING_TOKENS;
					}

					break;

				case TutorialState.HIGHLIGHTING_TOKENS:
					tokensToHighlight = GetTokensToHighlight(0);
					gridsToHighlight = GetGridsToHighlight(0);
					HighlightElements(tokensToHighlight);
					HighlightElements(gridsToHighlight);

					SetTokensInteractivity(GetAllTokens(), false);
					// Disabling all tokens first and then enabling the step-0 activation set
					// leaves only those tokens playable.
					SetTokensInteractivity(GetTokensToActivate(0), true);

					ServiceLocator.EventService.Dispatch<StopAnalyticsEvent>(e => e.timespanID = "Tutorial000");
					// The return value is not kept, so no close handler is attached;
					// CloseDialog(true) closes this dialog once a match happens.
					OpenDialog("tut_collect_1", true, false, TutorialSequencePopUpShowType.FromTop);
					ServiceLocator.EventService.Dispatch<StartAnalyticsEvent>(e => e.timespanID = "Tutorial025");
					StartHandTiltTutorial(handsPositionForTiltTutorial, false);

					SetTutorialState(true);

					tutorialState = TutorialState.WAITING_FOR_MATCH;
					break;

				case TutorialState.WAITING_FOR_MATCH:
					if(gameContext.GetGroup(GameMatcher.Collapse).GetEntities().Length > 0)
					{
						CloseDialog(true);
						StopHandTiltTutorial();

						DimElements(tokensToHighlight);
						DimElements(gridsToHighlight);

						tutorialState = TutorialState.WAITING_FOR_TOKENS_FLIGHT_FINISHED;

						ServiceLocator.EventService.Dispatch<StopAnalyticsEvent>(e => e.timespanID = "Tutorial025");
						ServiceLocator.EventService.Dispatch<StartAnalyticsEvent>(e => e.timespanID = "Tutorial050");
						// Tutorial050 is started and stopped in the same call, so that timespan
						// spans no waiting.
						ServiceLocator.EventService.Dispatch<StopAnalyticsEvent>(e => e.timespanID = "Tutorial050");
						ServiceLocator.EventService.Dispatch<StartAnalyticsEvent>(e => e.timespanID = "Tutorial075");
					}

					break;

				case TutorialState.WAITING_FOR_TOKENS_FLIGHT_FINISHED:
					// Zero TargetFlyAnimation entities means every fly animation has ended, so the
					// goals panel is shown only after that.
					if(gameContext.GetGroup(GameMatcher.TargetFlyAnimation).GetEntities().Length == 0)
					{
						tutorialState = TutorialState.HIGHLIGHTING_GOALS_PANEL;
					}

					break;

				case TutorialState.HIGHLIGHTING_GOALS_PANEL:
					tutorialSequencePopup = OpenDialog("tut_collect_2", true, true, TutorialSequencePopUpShowType.FromTop);
					ServiceLocator.EventService.Dispatch<StopAnalyticsEvent>(e => e.timespanID = "Tutorial075");
					ServiceLocator.EventService.Dispatch<StartAnalyticsEvent>(e => e.timespanID = "Tutorial100");
					tutorialSequencePopup.OnTutorialClosed += OnTutorialDialogClosed;
					SetTokensInteractivity(GetAllTokens(), false);
					SetGoalsPanelHighlighting(true);

					tutorialState = TutorialState.WAITING_FOR_CLOSING_OF_DIALOG;
					break;

				// Idle; OnTutorialDialogClosed moves the state to POSTCLOSE_ANALYTIC_STEP.
				case TutorialState.WAITING_FOR_CLOSING_OF_DIALOG:
					break;

				case TutorialState.POSTCLOSE_ANALYTIC_STEP:
					// The FirstPlayStarted timespan starts when the dialog closes and ends at the
					// first collapse after that.
					if(gameContext.GetGroup(GameMatcher.Collapse).GetEntities().Length > 0)
					{
						ServiceLocator.EventService.Dispatch<StopAnalyticsEvent>(e => e.timespanID = "FirstPlayStarted");
						tutorialState = TutorialState.SEQUENCE_FINISHED;
					}

					break;
			}
		}
	}

	private void OnTutorialDialogClosed()
	{
		ServiceLocator.EventService.Dispatch<StopAnalyticsEvent>(e => e.timespanID = "Tutorial100");
		ServiceLocator.EventService.Dispatch<StartAnalyticsEvent>(e => e.timespanID = "FirstPlayStarted");

		MarkTutorialActiveness(false);
		SetTokensInteractivity(GetAllTokens(), true);
		SetGoalsPanelHighlighting(false);

		// A new entity with the isTutorialFinished flag signals through the game context that the
		// tutorial is over.
		GameEntity finishEntity = gameContext.CreateEntity();
		finishEntity.isTutorialFinished = true;

		tutorialSequencePopup.OnTutorialClosed -= OnTutorialDialogClosed;

		SetTutorialState(false);

		tutorialState = TutorialState.POSTCLOSE_ANALYTIC_STEP;
	}

	private void SetGoalsPanelHighlighting(bool value)
	{
		if(value)
		{
			Singleton<UIManager>.Instance.HighlightGoalsPanel();
		}
		else
		{
			Singleton<UIManager>.Instance.DimGoalsPanel();
		}
	}

	protected override List<IntVector2[]> GetCellsToHighlight()
	{
		List<IntVector2[]> result = new List<IntVector2[]>();
		// Two cells, (3,3) and (3,4).
		IntVector2[] step0 =
		{
			new IntVector2(3, 3),
			new IntVector2(3, 4)
		};
		result.Add(step0);

		return result;
	}
}
