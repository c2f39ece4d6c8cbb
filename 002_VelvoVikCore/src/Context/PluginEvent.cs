namespace Velvovik.Core.Context
{
    /**
     * An event sent from a native plugin to the listeners of its PluginContext.
     */
    public class PluginEvent
    {
    }
}
