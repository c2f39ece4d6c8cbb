/*
 * Unlocks a map area in the saved user state. On a normal start it also checks the loaded scene
 * for exactly one lightmap-swap component with the same area id, logging errors otherwise.
 * FastForward only unlocks the area and skips the scene check.
 */
using AldeTix.Core.Service.State;

namespace Selrolor.AldeTix.QuestsTool.Commands {
	using UnityEngine;

	public class LightenMapAreaCommand : Command {
        private string areaId;

		public LightenMapAreaCommand(string argAreaId) {
			this.areaId = argAreaId;
		}

		public override void Start()
		{
			
			ServiceLocator.UserState.UnlockedAreaData.UnlockArea(this.areaId);
			this.VerifyLightmapMasterExists();
		}

		public override void FastForward()
		{
			ServiceLocator.UserState.UnlockedAreaData.UnlockArea(this.areaId);
		}

		public override void Update()
		{
		}

		public override bool IsDone
		{
			get { return true; }
		}

		private void VerifyLightmapMasterExists()
		{
			var lightmapMasterFound = false;
			var lightmaps = Object.FindObjectsOfType<SwapLightmapsMaster>();
			// The flag counts matches: the first match sets it, and every later match logs a
			// duplicate error, so three matching components give two errors.
			foreach (var lightmap in lightmaps)
			{
                if (lightmap.AreaId == this.areaId)
				{
					if (lightmapMasterFound)
					{
						Debug.LogError($"{this.GetType().Name}: There's more than one area with id `{this.areaId}`!");
					}
					lightmapMasterFound = true;
				}
			}
			// No match at all logs one error; the unlock above is saved either way.
			if (!lightmapMasterFound)
			{
				Debug.LogErrorFormat($"{this.GetType().Name}: Cannot find a GameObject with '{nameof(SwapLightmapsMaster)}' component with id '{this.areaId}'!");
			}
		}
	}

}
