/*
 * Resolves the serialized type name with Type.GetType on every read and lists that type's public
 * static string constants, including inherited ones. Count and Items each enumerate Fields again,
 * so nothing is cached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using VelvoVik.Core.Utilities.Attributes;
using UnityEngine;

namespace VelvoVik.Core.Model.Data
{
	/// <summary>
	/// The public string constants of a constant source class, in declaration order.
	/// </summary>
	[Serializable]
	public class StringConstantList : IConstantList<string>
	{
		[SerializeField, SelectType(typeof(IConstantSource))]
		private string type;

		public int Count
		{
			get { return Fields.Count(); }
		}

		public IEnumerable<string> Items
		{
			get { return Fields.Select(field => (string)field.GetValue(null)); }
		}

		public IEnumerable<FieldInfo> Fields
		{
			get
			{
				Type source = Type.GetType(type);
				// A name that does not resolve gives no fields, so Count is 0 and Items is empty.
				return source == null ? Enumerable.Empty<FieldInfo>() :
					source.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)
						.Where(field => field.IsLiteral && field.FieldType == typeof(string));
			}
		}
	}
}
