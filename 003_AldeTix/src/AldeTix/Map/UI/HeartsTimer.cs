/*
 * Regenerates hearts against real clock time and exposes the time left until the next heart. Awake
 * reads the life limit and the interval from the balancing config, then credits hearts earned
 * since the saved due time. Update keeps the due time one interval ahead while lives are full.
 * Otherwise it advances the due time, raising GameData.Lives each time a due time passes.
 */
using System;
using AldeTix.Core.Service;
using AldeTix.Core.Service.Config;
using AldeTix.Core.Service.State;
using UnityEngine;

namespace AldeTix.Map.UI
{
	public class HeartsTimer : MonoBehaviour
	{
		private const int SECONDS_BETWEEN_SAVES = 5;
		
		public TimeSpan heartTimespan
		{
			get; private set;
		}

		private DateTime nextTimeEnd;
		private float timeSinceLastSave = 0;
		private float secondsForNextHeart;
		private int maxLives;

		private void Awake()
		{
			var heartsConfig = ServiceLocator.Config.Get<InitConfigBalancing>().hearts;
			maxLives = heartsConfig.maxLives;
			secondsForNextHeart = heartsConfig.secondsForNextHeart;
			
			nextTimeEnd = CheckPassedTime(GameData.nextHeartTimer, DateTime.Now, GameData.Lives);
		}
		
		private void Update()
		{
			var currentTime = DateTime.Now;
			var nextLives = GameData.Lives;
			timeSinceLastSave += Time.deltaTime;

			if (nextLives >= maxLives)
			{
				nextTimeEnd = currentTime.AddSeconds(secondsForNextHeart);
				MaybeSaveNextHeartTimer(nextTimeEnd);
				return;
			}

			nextTimeEnd = CheckPassedTime(nextTimeEnd, currentTime, nextLives);
			heartTimespan = nextTimeEnd.Subtract(currentTime);
		}

		/// <summary>
		/// Adds one life per interval that has passed, capped at maxLives. Example: maxLives 5,
		/// lives 3, interval 600 s, due 25 minutes ago. The first pass gives 4 lives and moves the
		/// due time to 15 minutes ago. The second pass reaches 5 lives, which is full, so the due
		/// time becomes now plus 600 s.
		/// </summary>
		private DateTime CheckPassedTime(DateTime dueDate, DateTime currentTime, int currentLives)
		{
			DateTime dueTimeAux = dueDate;
			bool isMaxLivesReached = currentLives >= maxLives;

			while (dueTimeAux <= currentTime && !isMaxLivesReached)
			{
				currentLives++;
				GameData.Lives = currentLives;
				isMaxLivesReached = currentLives >= maxLives;

				dueTimeAux = (isMaxLivesReached)
					? currentTime.AddSeconds(secondsForNextHeart)
					: dueTimeAux.AddSeconds(secondsForNextHeart);
			}
			
			MaybeSaveNextHeartTimer(dueTimeAux);
			return dueTimeAux;
		}

		/// <summary>
		/// Writes only after more than SECONDS_BETWEEN_SAVES of frame time has built up since the
		/// last write. The call from Awake never writes, because the counter starts at zero.
		/// </summary>
		private void MaybeSaveNextHeartTimer(DateTime timer)
		{
			if (timeSinceLastSave > SECONDS_BETWEEN_SAVES)
			{
				timeSinceLastSave = 0f;
				GameData.nextHeartTimer = timer;
			}
		}
	}
}
