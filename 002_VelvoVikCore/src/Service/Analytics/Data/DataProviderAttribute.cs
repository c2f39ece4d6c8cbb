namespace VelvoVik.Core.Service.Analytics.Data
{
    using System;

    /// <summary>
    /// Denotes a method is a data provider that provides the given data keys.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class DataProviderAttribute : Attribute
    {
        /// <summary>
        /// These are the data keys this method supplies, and an empty list binds nothing.
        /// </summary>
        public string[] Names { get; private set; }

        public DataProviderAttribute(params string[] names)
        {
            this.Names = names;
        }
    }
}
