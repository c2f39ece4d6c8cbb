namespace VelvoVik.Core.Service
{
	/// <summary>
	/// Ticks the input handlers; listeners register through input notification events.
	/// </summary>
	public interface IInputService : ISharedService
	{
	}
}
