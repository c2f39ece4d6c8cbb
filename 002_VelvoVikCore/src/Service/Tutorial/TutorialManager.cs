namespace VelvoVik.Core.Service.Tutorial {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Newtonsoft.Json;
	using VelvoVik.Core.Utilities;
	using UnityEngine;
	using Zenject;

	/// <summary>
	/// Reads the tutorial steps from the config text asset (a JSON list of TutorialStep). When a
	/// TutorialProgressEvent carries a step's trigger, the first step of that trigger the user has
	/// not completed is shown: ShowTutorialEvent is dispatched and the step's asset, if any, is
	/// instantiated with its text. The next TutorialCompleteEvent marks that step completed.
	/// </summary>
	public class TutorialManager : ITutorialService {
		[Serializable]
		public sealed class TutorialStep {
			public string id;
			public int trigger;
			public string asset;
			public string text;
			public bool disableLoadingOverlay;
		}

		private readonly IEventService eventService;
		private readonly IAssetService assetService;
		private readonly IUserStateService user;
		private readonly string configAssetName;

		[Inject]
		private DiContainer container;

		private Future<List<TutorialStep>> steps;
		private TutorialStep current;

		[Inject]
		public TutorialManager(IEventService eventService, IAssetService assetService, IUserStateService user, string configAssetName) {
			this.eventService = eventService;
			this.assetService = assetService;
			this.user = user;
			this.configAssetName = configAssetName;

			eventService.Persistent.AddEventHandler<TutorialProgressEvent>(OnProgress);
			eventService.Persistent.AddEventHandler<TutorialCompleteEvent>(OnComplete);
		}

		private void OnProgress(TutorialProgressEvent gameEvent) {
			int trigger = gameEvent.trigger;
			// The config is loaded on the first trigger; later triggers wait for the same load.
			Steps.WithValue(list => ShowNext(list, trigger));
		}

		private void ShowNext(List<TutorialStep> list, int trigger) {
			// One tutorial at a time.
			if (current != null) {
				return;
			}

			current = list.FirstOrDefault(step => step.trigger == trigger && !IsCompleted(step.id));
			if (current == null) {
				return;
			}

			TutorialStep shown = current;
			eventService.Dispatch<ShowTutorialEvent>(e => {
				e.id = shown.id;
				e.asset = shown.asset;
				e.text = shown.text;
				e.disableLoadingOverlay = shown.disableLoadingOverlay;
				e.trigger = shown.trigger;
			});

			if (!string.IsNullOrEmpty(shown.asset)) {
				assetService.Load<GameObject>(shown.asset).WithValue(prefab => {
					if (prefab != null && current == shown) {
						GameObject instance = container.InstantiatePrefab(prefab);
						foreach (var configurable in instance.GetComponentsInChildren<IConfigurableTutorialAsset>(true)) {
							configurable.Text = shown.text;
						}
					}
				});
			}
		}

		private void OnComplete() {
			if (current != null) {
				if (user.Tutorials != null) {
					user.Tutorials.MarkCompleted(current.id);
				}
				current = null;
			}
		}

		private bool IsCompleted(string id) {
			return user.Tutorials != null && user.Tutorials.HasCompleted(id);
		}

		private Future<List<TutorialStep>> Steps {
			get {
				if (steps == null) {
					steps = new Future<List<TutorialStep>>();
					Future<List<TutorialStep>> result = steps;
					assetService.Load<TextAsset>(configAssetName).WithValue(config => {
						// A missing config gives no tutorials.
						result.Value = config != null
							? JsonConvert.DeserializeObject<List<TutorialStep>>(config.text) ?? new List<TutorialStep>()
							: new List<TutorialStep>();
					});
				}
				return steps;
			}
		}
	}
}
