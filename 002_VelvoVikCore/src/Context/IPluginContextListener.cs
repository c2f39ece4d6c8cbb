using Velvovik.Core.Context.Models;

namespace Velvovik.Core.Context
{
    /**
     * Simple interface for anything that wants to listen to events from the PluginContext.
     */
    public interface IPluginContextListener
    {

        /// <summary>
        /// A single entry point; listeners tell events apart by the PluginEvent itself.
        /// </summary>
        void OnEventReceived(PluginEvent e);

    }
}
