namespace VelvoVik.Core.Service
{
	/// <summary>
	/// Inert services don't request anything upon startup.
	/// They are basic service installations with the flexibility of installation-specified implementation types.
	/// </summary>
	public class InertService : ISharedService
	{
	}
}
