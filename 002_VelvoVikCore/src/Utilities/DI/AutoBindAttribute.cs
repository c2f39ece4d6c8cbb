/*
 * Class attribute read by AutoInstaller, one per class and inherited. Contracts are the bound
 * types, Targets limits injection to those types, and AsSingle and NonLazy switch the matching
 * binding options.
 */
using System;

namespace VelvoVik.Core.Utilities.DI
{
	[AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
	public sealed class AutoBindAttribute : System.Attribute
	{
		#region Constructors
		// CONSTRUCTORS_BEGIN
		public AutoBindAttribute(params Type[] contractTypes)
		{
			Contracts = contractTypes;
		}
		// CONSTRUCTORS_END
		#endregion

		#region Properties
		// PROPERTIES_BEGIN
		public System.Collections.Generic.IEnumerable<Type> Contracts
		{
			get; private set;
		}

		public Type[] Targets
		{
			get; set;
		}

		public bool AsSingle
		{
			get; set;
		}

		public bool NonLazy
		{
			get; set;
		}
		// PROPERTIES_END
		#endregion
	}
}
