/*
 * Renders an observed object as text. Start draws once, and UpdateFromTarget redraws for a
 * non-null target. BuildString reads each name in fields from Target by reflection and passes the
 * values, in order, to string.Format. A subclass's UpdateText puts the result on its component.
 */
using System;
using System.Linq;
using System.Reflection;
using VelvoVik.Core.Model;
using VelvoVik.Core.Component;
using VelvoVik.Core.Service;
using UnityEngine;
using UnityEngine.UI;
using Zenject;
using Debug = UnityEngine.Debug;

namespace VelvoVik.Core.UI.Text
{
	public abstract class TextUpdater<T> : Observer where T : UnityEngine.Component
	{
		#region Constants
		// CONSTANTS_BEGIN
		private static readonly object[] emptyObjectArray = new object[] { };
		// CONSTANTS_END
		#endregion

		#region Inspector Fields
		// INSPECTOR_FIELDS_BEGIN
		[SerializeField]
		protected T textComponent;
		[SerializeField]
		private string format;
		[SerializeField]
		private string[] fields;
		// INSPECTOR_FIELDS_END
		#endregion

		#region UI Controller Methods
		// UI_CONTROLLER_METHODS_BEGIN
		protected abstract void UpdateText(string text);
		// UI_CONTROLLER_METHODS_END
		#endregion

		#region Unity Methods
		// UNITY_METHODS_BEGIN
		protected virtual void Start()
		{
			UpdateFromTarget(Target);
		}
		// UNITY_METHODS_END
		#endregion

		#region Observer Methods
		// OBSERVER_METHODS_BEGIN
		protected override void UpdateFromTarget(Observable target)
		{
			if (target != null)
			{
				UpdateText(BuildString());
			}
		}

		protected virtual string BuildString()
		{
			var type = Target.GetType();
			// With format "{0}/{1}" and fields ["hp", "maxHp"] on a target holding 30 and 100, the
			// result is "30/100".
			var arguments = fields.Select(name => GetAsFieldOrProperty(type, name)).ToArray();
			return string.Format(format, arguments);
		}

		protected object GetAsFieldOrProperty(Type type, string name)
		{
			// Fields are tried before properties, and the default lookup finds only public
			// members. An unknown name logs an error and yields null, which string.Format writes
			// as empty text.
			var result = GetAsField(type, name) ?? GetAsProperty(type, name);
			if (result == null)
			{
				Debug.LogError(string.Format("No field or property '{0}' found in target {1} by {2} on object '{3}'!", name, type, GetType(), this.name));
			}
			return result;
		}

		private object GetAsField(Type type, string fieldName)
		{
			var field = type.GetField(fieldName);
			return field != null ? field.GetValue(Target) : null;
		}

		private object GetAsProperty(Type type, string propertyName)
		{
			var property = type.GetProperty(propertyName);
			return property != null ? property.GetValue(Target, emptyObjectArray) : null;
		}
		// OBSERVER_METHODS_END
		#endregion
	}
}
