/*
 * Declares the receiving side of publish-subscribe, taking one item per Notify call.
 */
namespace VelvoVik.Core.Model.PubSub
{	
	public interface Subscriber<T>
	{
		void Notify(T item);
	}
}
