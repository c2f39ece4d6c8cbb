namespace VelvoVik.Core.Service
{
	/// <summary>
	/// Marks a service the installers bind under each of its ISharedService sub-interfaces.
	/// </summary>
	public interface ISharedService
	{
	}
}
