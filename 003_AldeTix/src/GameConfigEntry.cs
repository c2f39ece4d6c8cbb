/// <summary>
/// Base for config entries. Each of its four setup hooks does nothing unless a subclass overrides
/// it.
/// </summary>
public abstract class GameConfigEntry
{
    protected GameConfigEntry()
    {

    }

    public virtual void SetupSignalCommandBindings()
    {

    }

    public virtual void SetupConfigurationServiceBindings()
    {

    }

    public virtual void SetupModelBindings()
    {

    }

    public virtual void SetupServicesBindings()
    {

    }
}
