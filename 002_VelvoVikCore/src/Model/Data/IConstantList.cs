/*
 * Declares a typed list exposing its count, its items and a set of reflection FieldInfo entries.
 */
using System.Collections.Generic;
using System.Reflection;

namespace VelvoVik.Core.Model.Data
{
	public interface IConstantList<T>
	{
		int Count {get;}
		IEnumerable<T> Items {get;}
		IEnumerable<FieldInfo> Fields {get;}
	}

}
