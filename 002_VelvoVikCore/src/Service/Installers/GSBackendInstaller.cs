/*
 * Binds the backend service's inputs: an environment and platform record, the currency list, a
 * startup blockade token and one shared Future<Client>. It also binds the starting config and
 * state dictionaries. Config comes from the base config asset, turned into a dictionary and then
 * overwritten by any overlay keys. State is parsed from the base state asset. The virtual
 * BindOptionalDependencies runs before base.BindDependencies.
 */
using System.Collections.Generic;
using gs;
using gs.data;
using JSON = gs.data.JSON;
using VelvoVik.Core.Config;
using VelvoVik.Core.Model;
using VelvoVik.Core.Service.Backend;
using VelvoVik.Core.Service.Blockade;
using VelvoVik.Core.Utilities;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Installers
{
	[CreateAssetMenu(fileName = "GSBackendInstaller", menuName = "UC/Service/Installers/GSBackendInstaller")]
	public class GSBackendInstaller : AbstractServiceInstaller<IBackendService, GSBackend, GSBackendInstaller>
	{
		[SerializeField]					private PlatformData[] platforms;
		[SerializeField]					private EnvironmentData production;
		[SerializeField]					private EnvironmentData staging;
		[SerializeField]					private EnvironmentData orchestrator;
		[SerializeField]					private EnvironmentData editor;
		[SerializeField]					private List<string> currencies;
		[SerializeField]					private UnityCoreConfig baseConfig;
		[SerializeField]					private TextAsset baseState;
		[SerializeField][Header("Developer-Only Options")]	private TextAsset configOverlay;
		
		protected override void BindDependencies()
		{
			// The editor environment in the editor, else production; nothing in the build tells a
			// staging or orchestrator build apart, so those fields are not read here.
			Container.Bind<EnvironmentData>().FromInstance(Application.isEditor ? editor : production);
			Container.Bind<PlatformData>().FromInstance(PlatformSelector.Select(platforms));
			Container.Bind<List<string>>().FromInstance(currencies).WhenInjectedInto<IBackendService>();
			
			BlockadeToken factoryToken = new BlockadeToken<BlockadeType>(this, BlockadeType.AppInitialized);
			// One token object is created per install and is handed to both the blockade service
			// and the backend service.
			Container.BindInstance(factoryToken).WhenInjectedInto(typeof(IBlockadeService), typeof(IBackendService));
			
			// The Future<Client> is created once and bound by instance, so every resolver gets
			// that same object.
			Container.Bind<Future<Client>>().FromInstance(new Future<Client>());
			
			BindOptionalDependencies();
			base.BindDependencies();
		}
		
		protected virtual void BindOptionalDependencies()
		{
			Dictionary<string, object> configParams;
			if(baseConfig != null)
			{
				// Serializing the config asset with JsonUtility and parsing the result gives its
				// fields as a key/value dictionary.
				configParams = JSON.Parse<Dictionary<string, object>>(JsonUtility.ToJson(baseConfig));

				if(configOverlay != null)
				{
					var overlayParams = JSON.Parse<Dictionary<string, object>>(configOverlay.text);
					// Overlay keys replace base keys at the top level only: base {a:1,b:2} with
					// overlay {b:3,c:4} gives {a:1,b:3,c:4}. The overlay is skipped when there is
					// no base config.
					foreach(var pair in overlayParams)
					{
						configParams[pair.Key] = pair.Value;
					}
				}
			}
			else
			{
				configParams = new Dictionary<string, object>();
			}
			Container.Bind<Dictionary<string, object>>().WithId("config0").FromInstance(configParams).WhenInjectedInto<IBackendService>();
			
			Dictionary<string, object> stateParams;
			if(baseState != null)
			{
				stateParams = JSON.Parse<Dictionary<string, object>>(baseState.text);
			}
			else
			{
				stateParams = new Dictionary<string, object>();
			}
			// Both dictionaries carry ids, so an injection point must request "config0" or
			// "state0" to receive them.
			Container.Bind<Dictionary<string, object>>().WithId("state0").FromInstance(stateParams).WhenInjectedInto<IBackendService>();
		}
	}
}
