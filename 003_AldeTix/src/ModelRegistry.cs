using System;
using System.Collections.Generic;

/// <summary>
/// Global registry of the game's models, one instance per type. The config entries bind them
/// (see DependencyResolver) and any code gets them by type.
/// </summary>
public static class ModelRegistry
{
    private static readonly Dictionary<Type, object> models = new Dictionary<Type, object>();

    /// <summary>
    /// Binds the object under T, replacing an earlier binding of the same type.
    /// </summary>
    public static void Bind<T>(T model)
    {
        models[typeof(T)] = model;
    }

    /// <summary>
    /// The object bound under T, or null when none is.
    /// </summary>
    public static T Get<T>()
    {
        object model;
        return models.TryGetValue(typeof(T), out model) ? (T)model : default(T);
    }

    public static void Clear()
    {
        models.Clear();
    }
}
