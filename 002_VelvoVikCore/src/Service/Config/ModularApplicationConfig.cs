/*
 * Maps configuration root types to the handler that owns them, so Get<T> can return that handler's
 * Data.
 */
using VelvoVik.Core.Model.Config.Roots;
using VelvoVik.Core.Service.Config.Modular;
using System;
using System.Collections.Generic;

namespace VelvoVik.Core.Service.Config
{
    public sealed class ModularApplicationConfig
    {
        public bool Development { get; set; }

        public ModularApplicationConfig(IEnumerable<ConfigRootHandler> roots)
        {
            foreach (ConfigRootHandler root in roots)
            {
                // Walks the handler's type chain and takes the generic arguments at each level.
                // For a handler deriving from ConfigRootHandler<ShopConfig>, ShopConfig is found
                // at the base level.
                for (Type curType = root.GetType(); curType != null; curType = curType.BaseType)
                {
                    foreach (Type type in curType.GetGenericArguments())
                    {
                        AddAllTypes(type, root);
                    }
                }
            }
        }

        public T Get<T>() where T : class, IConfigRoot, new()
        {
            T result = null;
            ConfigRootHandler value = null;

            if (lookup.TryGetValue(typeof(T), out value))
            {
                ConfigRootHandler<T> typed = value as ConfigRootHandler<T>;
                // The direct cast works only when T is the handler's own argument; for a base type
                // of it, Data is read by reflection. Returns null when no handler is registered
                // for T.
                result = typed != null ? typed.Data : value.GetType().GetProperty("Data").GetValue(value, null) as T;
            }
            
            return result;
        }

        private void AddAllTypes(Type type, ConfigRootHandler root)
        {
            for (; type != null; type = type.BaseType)
            {
                if (typeof(IConfigRoot).IsAssignableFrom(type))
                {
                    // Registers this type and each base type implementing IConfigRoot; a later
                    // handler with the same type replaces an earlier one.
                    lookup[type] = root;
                }
            }
        }

        private readonly Dictionary<Type, ConfigRootHandler> lookup = new Dictionary<Type, ConfigRootHandler>();
    }
}
