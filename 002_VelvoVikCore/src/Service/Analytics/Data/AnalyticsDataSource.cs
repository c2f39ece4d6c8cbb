namespace VelvoVik.Core.Service.Analytics.Data
{
    using System.Collections.Generic;
    using System.Reflection;
    using Core.Event;

    /// <summary>
    /// Base class for analytics data sources. Creates delegate data providers from methods tagged with
    /// the DataProvider method attribute for each key that the method provides.
    /// </summary>
    public abstract class AnalyticsDataSource : IAnalyticsDataSource
    {
        /// <summary>
        /// Every provider is wrapped as this delegate, whatever parameter type the tagged method
        /// declares.
        /// </summary>
        protected delegate object DataProvider(IGameEvent gameEvent);

        // A map of all the providers provided by this data source.
        private readonly Dictionary<string, DataProvider> providers = new Dictionary<string, DataProvider>();

        /// <summary>
        /// Providers are discovered through reflection in the constructor, so subclass methods must
        /// exist before construction, which they always do since they are methods and not fields.
        /// </summary>
        public AnalyticsDataSource()
        {
            PopulateProviders();
        }

        public bool Provides(string name)
        {
            return providers.ContainsKey(name);
        }

        /// <summary>
        /// Throws KeyNotFoundException if the name is not provided, so callers check Provides
        /// first. An event whose type does not match the method parameter fails inside Invoke with
        /// an argument exception.
        /// </summary>
        public object GetValue(string name, IGameEvent gameEvent)
        {
            return providers[name](gameEvent);
        }

        private void PopulateProviders()
        {
            // Includes private methods, which is how the private tagged providers in subclasses
            // are found. Inherited private methods are not returned.
            MethodInfo[] methods = GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            for (int i = 0; i < methods.Length; ++i)
            {
                var method = methods[i];
                var attributes = method.GetCustomAttributes(typeof(DataProviderAttribute), false);

                if (attributes.Length > 0)
                {
                    BindMethod(method, attributes[0] as DataProviderAttribute);
                }
            }
        }

        private void BindMethod(MethodInfo method, DataProviderAttribute attribute)
        {
            // One method may serve several keys, and a later binding for the same key overwrites
            // an earlier one.
            for (int i = 0; i < attribute.Names.Length; ++i)
            {
                string name = attribute.Names[i];
                providers[name] = (IGameEvent e) => method.Invoke(this, new object[] { e });
            }
        }
    }
}
