/*
 * ClansTask wraps the raw dictionary the backend returns for one clan task and reads its type,
 * state, end time, reward milestones and per-user scores. ClansTasksService fetches the active
 * task with clan.tasks.getCurrent, reports progress with clan.tasks.update and fetches the latest
 * completed task. Both current-task responses go through HandleResult, which replaces the current
 * task and runs callbacks queued during a fetch. A refresh is due when there is no task or a
 * completed one and fifteen minutes have passed, or when the active task has expired.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using gs;
using gs.data;
using gs.clan;
using VelvoVik.Core.Utilities;
using DateTime = System.DateTime;
using VelvoVik.Core.Service.Analytics.Events;
using AldeTix.Map.UI;
using AldeTix.Scripts.UI.Rewards;
using AldeTix.Taxonomy;
using AldeTix.Core.Service.State;

namespace AldeTix.Services
{
	using Data = gs.data.Data;

	public class ClansTask
	{
		private String id;
		private IDictionary<String, Object> data;
		/// <summary>
		/// These are computed on first read and kept for the object's lifetime.
		/// </summary>
		private IEnumerable<int> personalMilestones;  // calculated lazily
		private IEnumerable<int> teamMilestones;	  // calculated lazily
		private int? teamProgress;	                  // calculated lazily

		public ClansTask(String id, IDictionary<String, Object> data)
		{
			this.id = id;
			this.data = data;
		}

		//delegator stuff
		public String Id
		{
			get { return this.id; }
		}
		public String TaskType
		{
			get { return Data.Get<String>(data, "type"); }
		}
		public String State
		{
			get { return Data.Opt<String>(data, "state"); }
		}
		public bool Completed
		{
			get { return this.State == "completed"; }
		}
		//time
		public long EndTime
		{
			get { return Data.Get<long>(data, "endTime"); }
		}
		public TimeSpan LocalTimeRemaining
		{
			// The end timestamp is converted to local time before subtracting now; the result
			// turns negative once the end passes, which is what Expired tests.
			get { return ClansTimeUtils.TimestampToLocal(this.EndTime) - DateTime.Now; }
		}
		public bool Expired {
			get {
				return this.LocalTimeRemaining < TimeSpan.Zero;
			}
		}

		//rewards
		public IEnumerable<int> PersonalMilestones
		{
			get {
				return this.personalMilestones ?? (this.personalMilestones = this.CalcPersonalMilestones());
			}
		}
		public IEnumerable<int> TeamMilestones
		{
			get {
				return this.teamMilestones ?? (this.teamMilestones = this.CalcTeamMilestones());
			}
		}

		//progress
		public int PersonalProgress(String userId)
		{
			// The users map is keyed by user id; a user with no entry yields 0.
			return Data.Opt<int>(Data.Get<IDictionary<String, Object>>(data, "users"), userId, 0);
		}
		public int TeamProgress 
		{
			get {
				return this.teamProgress ?? (this.teamProgress = this.CalcTeamScore()).Value;
			}
		}

		//helpers
		private IEnumerable<int> CalcPersonalMilestones()
		{
			// Each userRewards entry is a dictionary whose atScore is a threshold, so
			// [{atScore:10},{atScore:25}] yields 10, 25. The cached value is a lazy Select query,
			// so each enumeration reads data again.
			return Data.Get<IList<Object>>(data, "userRewards").Cast<IDictionary<String, Object>>().Select(
				ms => Data.Get<int>(ms, "atScore")
			);
		}

		private IEnumerable<int> CalcTeamMilestones()
		{
			return Data.Get<IList<Object>>(data, "clanRewards").Cast<IDictionary<String, Object>>().Select(
				ms => Data.Get<int>(ms, "atScore")
			);
		}

		private int CalcTeamScore()
		{
			// Sums every user's score, so {a:3, b:5} gives 8. Each value must be a boxed long
			// because the cast unboxes; the total is truncated to int.
			return (int)Data.Get<IDictionary<String, Object>>(data, "users").Sum(user => (long)user.Value);
		}
	}

	public class ClansTasksService : BaseService
	{
		private static readonly TimeSpan UpdateFrequency = TimeSpan.FromMinutes(15);
		private gs.Client backend;
		private gs.clan.ClanManager clanManager;
		private ClansTask currentTask;
		private ClansTask lastTask;
		/// <summary>
		/// Starts at DateTime.MinValue, so the first UpdateRequired check passes the fifteen-minute
		/// throttle.
		/// </summary>
		private DateTime lastUpdate;
		/// <summary>
		/// Set only when the server reports no active task.
		/// </summary>
		private DateTime? nextTaskTime;
		private List<Action> onUpdated;
		private bool updating;

		[Zenject.Inject]
		public ClansTasksService(Future<gs.Client> futureBackend)
		{
			this.onUpdated = new List<Action>();

			futureBackend.WithValue(delegate(gs.Client be)
			{
				this.backend = be;
				this.clanManager = be.ClanManager;
			});
		}

		public ClansTask CurrentTask 
		{ 
			get { return this.currentTask; }
		}

		/// <summary>
		/// With no task or a completed one, fetches are throttled to one per fifteen minutes. An
		/// active task is refetched only once it expires.
		/// </summary>
		public bool UpdateRequired
		{
			get { 
				if (this.currentTask == null)
					return this.UpdateFrequencyHit;
				if (this.currentTask.Completed)
					return this.UpdateFrequencyHit;
				
				return this.currentTask.Expired;
			}
		}

		private bool UpdateFrequencyHit
		{
			get {
				return DateTime.Now - this.lastUpdate > UpdateFrequency;
			}
		}

		public bool HasTaskChanged
		{
			get {
				// No current task maps to the empty string, so a stored empty id with no task
				// counts as unchanged.
				return this.LastTaskId != (this.CurrentTask?.Id ?? String.Empty);
			}
		}

		public TimeSpan TimeToNextTask
		{
			get {
				// Zero when no next time is known. It goes negative once that time has passed.
				return this.nextTaskTime.HasValue ? this.nextTaskTime.Value - DateTime.Now : TimeSpan.Zero;
			}
		}
		public void MarkTaskSeen()
		{
			this.LastTaskId = this.CurrentTask?.Id ?? String.Empty;
		}

		public void UpdateCurrentTask(System.Action onSuccess)
		{
			// Returns without calling onSuccess when clans are locked or the user has no clan.
			if ( !ClansAdminService.ClansUnlocked || this.clanManager.currentClan == null )
			{
				return;
			}
			
			// A caller arriving mid-fetch is queued. SetCurrentTask runs the queued callbacks
			// before the initiating caller's onSuccess. After an error response they stay queued
			// until a later successful result.
			if (this.updating)
			{
				this.onUpdated.Add(onSuccess);
				return;
			}

			this.updating = true;
			// The throttle counts from when the request is sent, not from when it returns.
			this.lastUpdate = DateTime.Now;
			this.backend.AsyncOp("clan.tasks.getCurrent", Data.Obj(), delegate(IDictionary<String, Object> result) {
				this.HandleResult(result, onSuccess);
			});
		}

		public void AddProgress(String progressType, int delta)
		{
			if ( !ClansAdminService.ClansUnlocked || this.clanManager.currentClan == null )
			{
				return;
			}

			// Progress reported during a fetch is dropped, only logged.
			if (this.updating)
			{
				this.Warning(String.Format("Attempting to add progress while updating; {0}x {1} discarded.", delta, progressType));
				return;
			}

			// Fetches first, then retries with the same arguments; the retry checks every
			// condition again.
			if (this.UpdateRequired)
			{
				this.UpdateCurrentTask(() => this.AddProgress(progressType, delta));
				return;
			}

			if (this.currentTask == null || this.currentTask.Completed)
			{
				return;
			}

			// Only progress matching the current task's type is sent. The tutorial step event
			// fires once, on the first matching progress.
			if (this.currentTask.TaskType == progressType)
			{
				if (!ServiceLocator.UserState.GetTutorialSeen(TUTORIAL_STEPS.CLUB_FIRST_TASK_PARTICIPATION.ToString()))
				{
					ServiceLocator.EventService.Dispatch<GameTutorialStepEvent>(delegate (GameTutorialStepEvent tutorialEvent)
					{
						tutorialEvent.stepNumber = 1004;
					});
					ServiceLocator.UserState.SetTutorialSeen(TUTORIAL_STEPS.CLUB_FIRST_TASK_PARTICIPATION.ToString());
				}
				// The scores map is keyed by task id, so a delta of 3 sends {taskId: 3}.
				var scoreDelta = Data.Obj(this.currentTask.Id, delta);
				this.backend.AsyncOp("clan.tasks.update", Data.Obj("scores", scoreDelta), delegate(IDictionary<String, Object> result)
				{
					// Goes through HandleResult, so the r.tasks in this response replaces the
					// current task.
					this.HandleResult(result, () => {});
				});
			}
		}
		
		public void GetLastTask(Action<ClansTask> onResult)
		{
			// A null nextTaskTime makes the lifted comparison false, which forces a fetch.
			if (this.lastTask != null && this.nextTaskTime > DateTime.Now)
			{
				// just leave if we're still in last task's time window
				onResult.Invoke(this.lastTask);
				return;
			}

			this.backend.AsyncOp("clan.tasks.getCompleted", Data.Obj("size", 1), delegate(IDictionary<String, Object> result) {
				// On error the method returns without calling onResult.
				if (Data.Has(result, "_error"))
				{
					this.Warning(Data.Get<String>(result, "_error.message"));
					return;
				}

				IDictionary<String, Object> tasks = Data.Get<IDictionary<String, Object>>(result, "r.tasks");
				if (tasks.Count == 0)
				{
					// no results means user hasn't completed a prior task (perhaps this is their first club)
					this.lastTask = null;
				}
				else
				{
					if (tasks.Count > 1)
					{
						this.Warning("Multiple results received from getCompleted!");
					}

					// With several entries, which one comes first depends on the dictionary's
					// enumeration order.
					var data = tasks.First();
					this.lastTask = new ClansTask(data.Key, (IDictionary<String, Object>)data.Value);
				}

				onResult.Invoke(this.lastTask);
			});
		}

		private void HandleResult(IDictionary<String, Object> result, Action onSuccess)
		{
			// Cleared before the error check, so a failed fetch does not block later requests.
			this.updating = false;
			if (Data.Has(result, "_error"))
			{
				var error = Data.Get<String>(result, "_error.message");
				this.Warning(error);
				return;
			}

			IDictionary<String, Object> tasks = Data.Get<IDictionary<String, Object>>(result, "r.tasks");
			if (tasks.Count == 0) 
			{
				// no tasks; lets set the next task time as scraped from server data
				var t = Data.Get<long>(result, "r.nextRefreshTs");
				this.nextTaskTime = ClansTimeUtils.TimestampToLocal(t);

				this.SetCurrentTask(null);
				onSuccess.Invoke();
			} else {
				if (tasks.Count > 1)
				{
					this.Warning("Multiple clan tasks active simultaneously!");
				}

				// get current task
				var data = tasks.First();

				this.SetCurrentTask(new ClansTask(data.Key, (IDictionary<String, Object>)data.Value));
				onSuccess.Invoke();
			}
		}
		/// <summary>
		/// Runs and then clears every callback queued by UpdateCurrentTask during the fetch.
		/// </summary>
		private void SetCurrentTask(ClansTask task)
		{
			this.currentTask = task;
			this.onUpdated.ForEach(x => x());
			this.onUpdated.Clear();
		}
		private void Warning(String text)
		{
			UnityEngine.Debug.LogError("ClansTaskService: " + text);
		}

		private String LastTaskId 
		{ 
			get { return ServiceLocator.UserState.LastTaskId; }
			set { ServiceLocator.UserState.LastTaskId = value; }
		}
	}
}
