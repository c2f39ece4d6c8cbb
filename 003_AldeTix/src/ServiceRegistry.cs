using System;
using System.Collections.Generic;

/// <summary>
/// Global registry of the game's services, one instance per type. The config entries bind them
/// (see DependencyResolver) and any code gets them by type.
/// </summary>
public static class ServiceRegistry
{
    private static readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

    /// <summary>
    /// Binds the object under T, replacing an earlier binding of the same type.
    /// </summary>
    public static void Bind<T>(T service)
    {
        services[typeof(T)] = service;
    }

    /// <summary>
    /// The object bound under T, or null when none is.
    /// </summary>
    public static T Get<T>()
    {
        object service;
        return services.TryGetValue(typeof(T), out service) ? (T)service : default(T);
    }

    public static void Clear()
    {
        services.Clear();
    }
}
