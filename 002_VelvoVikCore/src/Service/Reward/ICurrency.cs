/*
 * Declares a keyed currency with a long quantity, add with a source, and consume.
 */
namespace VelvoVik.Core.Service.Reward
{
	public interface ICurrency
	{
		string Key { get; }
		long Quantity { get; set; }
		void Add(int amount, string source);
		void Consume(int amount);
	}
}
