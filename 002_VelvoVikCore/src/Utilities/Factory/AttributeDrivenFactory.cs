using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace VelvoVik.Core.Utilities.Factory
{
    /// <summary>
    /// Creates instances of the concrete InterfaceType classes marked with AttributeType, looked up
    /// by the key each subclass reads from the attribute. Unknown keys give null.
    /// </summary>
    public abstract class AttributeDrivenFactory<InterfaceType, AttributeType, KeyType>
        where InterfaceType : class
        where AttributeType : System.Attribute
    {
        private Dictionary<KeyType, Type> types;

        protected abstract KeyType GetKeyFromAttribute(AttributeType attribute);

        protected InterfaceType Create(KeyType key)
        {
            Type type;
            if (key != null && Types.TryGetValue(key, out type))
            {
                return (InterfaceType)Activator.CreateInstance(type);
            }
            return null;
        }

        private Dictionary<KeyType, Type> Types
        {
            get
            {
                if (types == null)
                {
                    // Built on first use; a later class with the same key replaces an earlier one.
                    types = new Dictionary<KeyType, Type>();
                    foreach (Type type in AppDomain.CurrentDomain.GetAssemblies().SelectMany(GetTypes))
                    {
                        if (type.IsClass && !type.IsAbstract && typeof(InterfaceType).IsAssignableFrom(type))
                        {
                            foreach (AttributeType attribute in type.GetCustomAttributes(typeof(AttributeType), false))
                            {
                                types[GetKeyFromAttribute(attribute)] = type;
                            }
                        }
                    }
                }
                return types;
            }
        }

        private static IEnumerable<Type> GetTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(type => type != null);
            }
        }
    }
}
