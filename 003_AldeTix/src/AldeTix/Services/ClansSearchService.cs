using System;
using System.Linq;
using System.Collections.Generic;
using gs.clan;
using VelvoVik.Core.Utilities;
using AldeTix.Services;
using AldeTix.Map.UI;

namespace AldeTix.Services
{
	public class ClansSearchService : BaseService
	{
		public const int RESULT_COUNT = 10;
		private ClanManager clanManager;

		[Zenject.Inject]
		public ClansSearchService(Future<gs.Client> futureBackend)
		{
			futureBackend.WithValue(delegate(gs.Client backend)
			{
				this.clanManager = backend.ClanManager;
				// DefaultSearch stays null until the backend future resolves.
				this.DefaultSearch = new SearchTracker(new string[]
				{
					"d.joinPermission = 0",
					"poly_length(d.players) > 0"
				},
				new string[]
				{
					"poly_length(d.players) desc",
					"d.name asc",
				},
				RESULT_COUNT, clanManager);
			});
		}

		public SearchTracker DefaultSearch
		{
			get;
			private set;
		}

		public SearchTracker NameSearch(string nameToMatch)
		{
			return new SearchTracker(new string[]
			{
				String.Format("LOWER(d.name) LIKE '%{0}%'", nameToMatch.ToLower().Replace("\\", "\\\\").Replace("'", "''")),
				"poly_length(d.players) > 0"
			},
			new string[]
			{
				"poly_length(d.players) desc",
				"d.name asc",
			},
			RESULT_COUNT, clanManager);
		}

		private static IEnumerable<Clan> ConvertResults(IDictionary<string, object> results)
		{
			// Each entry that is not a Clan becomes null rather than being dropped.
			var d = results["clans"] as IEnumerable<Object>;
			return d.Select(x => x as Clan);
		}

		public class SearchTracker
		{
			private object[] filters;
			private object[] ordering;
			private int desiredCount = 0;
			private ClanManager clanManager;
			private List<Clan> buffer;
			private HashSet<String> prior;
			private int searchOffset;
			private int pendingOffset;
			private int batchSize;

			public SearchTracker(object[] filt, object[] ord, int count, ClanManager cm)
			{
				this.filters = filt;
				this.ordering = ord;
				this.desiredCount = count;
				this.clanManager = cm;
				// Each fetch asks for 1.5x the wanted count to leave room for skipped clans, e.g.
				// 10 wanted gives 15.
				this.batchSize = (int)(this.desiredCount * 1.5);
				this.Reset();
			}

			public void Reset()
			{
				this.prior = new HashSet<String>();
				this.buffer = new List<Clan>();
				this.searchOffset = 0;
				this.pendingOffset = 0;
			}

			/// <summary>
			/// Offsets advance only when Next is called; repeating Search returns the same page.
			/// </summary>
			public void Search(Action<IEnumerable<Clan>> onSuccess, Action<string> onFailure)
			{
				this.buffer = new List<Clan>();
				this.pendingOffset = this.searchOffset;

				this.clanManager.search(this.filters, this.ordering, this.batchSize, this.pendingOffset, results => {
					this.AccumulateResults(ConvertResults(results), onSuccess, onFailure);
				}, (gs.APIError error) => {
					onFailure.Invoke(error.Message);
				});
			}

			/// <summary>
			/// Call after showing a page so those clans are skipped and the next search starts past
			/// them.
			/// </summary>
			public void Next()
			{
				foreach (var result in this.buffer) {
					this.prior.Add(result.id);
				}
				this.searchOffset = this.pendingOffset;
			}

			private void AccumulateResults(IEnumerable<Clan> newResults, Action<IEnumerable<Clan>> onSuccess, Action<string> onFailure)
			{
				if (!newResults.Any())
				{
					this.EndOfResults(onSuccess, onFailure);
					return;
				}
				foreach (Clan clan in newResults)
				{
					// The offset counts every row consumed, including skipped ones, so the next
					// fetch never reloads them.
					this.pendingOffset++;
					if (!this.prior.Contains(clan.id))
					{
						this.buffer.Add(clan);
						if (this.buffer.Count >= this.desiredCount)
						{
							// Stopping early leaves the remaining rows of this batch unconsumed;
							// the offset points at them.
							break;
						}
					}
				}
				if (this.buffer.Count >= this.desiredCount)
				{
					onSuccess.Invoke(this.buffer);
				}
				else
				{
					this.clanManager.search(this.filters, this.ordering, this.batchSize, this.pendingOffset, results => {
						this.AccumulateResults(ConvertResults(results), onSuccess, onFailure);
					}, (gs.APIError error) => {
						onFailure.Invoke(error.Message);
					});
				}
			}

			private void EndOfResults(Action<IEnumerable<Clan>> onSuccess, Action<string> onFailure)
			{
				// Running past the end wraps to the start, still skipping shown clans; on a fresh
				// tracker a short buffer is returned as is.
				if (this.searchOffset > 0)
				{
					this.Reset();
					this.Search(onSuccess, onFailure);
				}
				else
				{
					onSuccess.Invoke(this.buffer);
				}
			}
		}
	}
}
