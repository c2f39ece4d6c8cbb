using System;
using System.Collections.Generic;

namespace VelvoVik.Core.Utilities
{
    /// <summary>
    /// Reading a missing key stores and returns the value the factory makes for it.
    /// </summary>
    public class DefaultDictionary<KeyType, ValueType> : Dictionary<KeyType, ValueType>
    {
        private readonly Func<KeyType, ValueType> factory;

        public DefaultDictionary(Func<KeyType, ValueType> factory)
        {
            this.factory = factory;
        }

        public new ValueType this[KeyType key]
        {
            get
            {
                ValueType value;
                if (!TryGetValue(key, out value))
                {
                    value = factory(key);
                    Add(key, value);
                }
                return value;
            }
            set { base[key] = value; }
        }
    }
}
