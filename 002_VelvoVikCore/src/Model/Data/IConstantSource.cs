namespace VelvoVik.Core.Model.Data
{
	/// <summary>
	/// Marks a class whose public constants are offered as a constant list.
	/// </summary>
	public interface IConstantSource
	{
	}
}
