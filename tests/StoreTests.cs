using System.Linq;
using UnityEngine;
using VelvoVik.Core.Service;
using Xunit;

/// <summary>The store group's jobs from the map HUD, through the program's start.</summary>
public class StoreTests
{
	static T Service<T>()
	{
		return Zenject.ProjectContext.Instance.Container.Resolve<T>();
	}

	[Fact]
	public void TheGameIsOnlineThroughTheConnectivitySettingAndOfflineWhenItPointsAtNothing()
	{
		var project = Application.dataPath;
		try
		{
			HostRun.StartOnMap();
			Assert.True(Service<IConnectionService>().Connected);

			// The setting's file, looked for in a folder that does not hold it: nothing answers.
			Application.dataPath = HostRun.NewFolder();
			HostRun.StartOnMap();
			bool? online = null;
			Service<IConnectionService>().Ping(ok => online = ok);
			HostRun.Run("seconds 3");
			Assert.False(online);
			Assert.False(Service<IConnectionService>().Connected);
		}
		finally
		{
			Application.dataPath = project;
			HostRun.Stop();
		}
	}
}
