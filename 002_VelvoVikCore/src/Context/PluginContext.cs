using System.Collections.Generic;

namespace Velvovik.Core.Context
{
    /**
     * Handed to a native plugin at initialization; passes the plugin's events on to the
     * listeners.
     */
    public class PluginContext
    {
        private readonly List<IPluginContextListener> listeners = new List<IPluginContextListener>();

        public void AddListener(IPluginContextListener listener)
        {
            listeners.Add(listener);
        }

        public void RemoveListener(IPluginContextListener listener)
        {
            listeners.Remove(listener);
        }

        public void Send(PluginEvent e)
        {
            foreach (var listener in listeners.ToArray())
            {
                listener.OnEventReceived(e);
            }
        }
    }
}
