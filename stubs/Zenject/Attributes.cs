// Stand-in for the Zenject dependency injection library (Zenject): the injection attributes and the
// IInitializable hook.
using System;

namespace Zenject
{
    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Field)]
    public abstract class InjectAttributeBase : Attribute
    {
        public bool Optional { get; set; }
        public object Id { get; set; }
    }

    /// <summary>Fill this field, property, parameter (or call this method / use this constructor) from the container.</summary>
    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Field)]
    public class InjectAttribute : InjectAttributeBase
    {
    }

    /// <summary>As [Inject], but left alone when nothing is bound.</summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Field)]
    public class InjectOptionalAttribute : InjectAttributeBase
    {
        public InjectOptionalAttribute()
        {
            Optional = true;
        }
    }

    /// <summary>Initialize is called once after the context's installers have bound everything.</summary>
    public interface IInitializable
    {
        void Initialize();
    }
}
