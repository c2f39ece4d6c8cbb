using UnityEngine;

using System;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;

namespace VelvoVik.Core.Utilities
{
	public static class Reflection
	{
        public static IEnumerable<Type> GetConcreteTypes<T>()
        {
            return GetConcreteTypes(typeof(T));
        }

        public static IEnumerable<Type> GetConcreteTypes(Type baseType) 
        {
            return GetDerivedTypes(baseType, IsConcrete);
        }

        public static IEnumerable<Type> GetDerivedInterfaces<T>() 
        {
            // T itself is included when T is an interface.
            return GetDerivedTypes<T>((Type type) => type.IsInterface);
        }

        public static IEnumerable<Type> GetDerivedTypes<T>(Func<Type, bool> predicate)
        {
            return GetDerivedTypes(typeof(T), predicate);
        }

		/// <summary>
		/// Scans every type in every loaded assembly, so cache results if this is called often.
		/// GetTypes throws if an assembly has types that fail to load.
		/// </summary>
		public static IEnumerable<Type> GetAllTypes()
		{
			return AppDomain.CurrentDomain.GetAssemblies()
				.SelectMany((assembly) => assembly.GetTypes());			
		}
		
        /// <summary>
        /// baseType itself is included when it passes the predicate, since every type is assignable
        /// from itself.
        /// </summary>
        public static IEnumerable<Type> GetDerivedTypes(Type baseType, Func<Type, bool> predicate)
        {
            return GetAllTypes()
                    .Where((type) => baseType.IsAssignableFrom(type))
                    .Where(predicate);
        }


        /// <summary>
        /// Gets the string name of a static property that matches the definition given.
        /// Example usage: 
        /// new Array<IInputHandler>().Add(Reflection.GetStringFromProperty<Touch, TouchDispatcher>(Input.Touch.Current));
        /// This lets you define an array of strings that must match property names, so you get some protection
        /// agains programatic change
        ///
        /// Another use case would be if you used names to set shader properties
        /// </summary>
        /// <param name="item">Item.</param>
        /// <typeparam name="T">The 1st type parameter.</typeparam>
        /// <typeparam name="U">The 2nd type parameter.</typeparam>
        public static string GetStringFromProperty<T, U>(U item)
        {
            // Only public static fields are searched, not properties.
            var members = typeof(T).GetFields(BindingFlags.Static | BindingFlags.Public);
            // Each field's value is cast to U, so a field of another type throws. When nothing
            // matches, FirstOrDefault gives null and reading Name throws.
            return members.FirstOrDefault((prop) => EqualityComparer<U>.Default.Equals((U)prop.GetValue(null), item)).Name;
        }

        public static T Instantiate<T>(string typeName) where T : class
        {
            // Unless the type is in the calling assembly or mscorlib, typeName must be
            // assembly-qualified. An unresolved name gives null and CreateInstance throws; a type
            // that is not a T gives null.
            var type = System.Type.GetType(typeName);
            return Activator.CreateInstance(type) as T;
        }

        public static IEnumerable<T> InstantiateAll<T>(IEnumerable<string> typeNames) where T : class
        {
            // Lazy, so each enumeration creates new instances.
            return typeNames.Select(Instantiate<T>);
        }

        /// <summary>
        /// Static classes count as abstract in reflection, so they are excluded too.
        /// </summary>
        public static bool IsConcrete(Type type)
        {
            return !(type.IsAbstract || type.IsInterface);
        }
    }
}
