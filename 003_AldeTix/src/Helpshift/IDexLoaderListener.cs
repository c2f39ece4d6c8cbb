/*
 * Callback interface with one method, onDexLoaded, invoked once loading completes.
 */
namespace Helpshift
{
	public interface IDexLoaderListener
	{
		void onDexLoaded ();
	}
}
