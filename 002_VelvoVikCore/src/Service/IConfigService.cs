/*
 * Declares config root lookup by type plus an Update call; each root type needs a parameterless
 * constructor.
 */
using VelvoVik.Core.Model.Config.Roots;

namespace VelvoVik.Core.Service
{
	public interface IConfigService : ISharedService
	{
		void Update();
		T Get<T>() where T : class, IConfigRoot, new();
	}
}
