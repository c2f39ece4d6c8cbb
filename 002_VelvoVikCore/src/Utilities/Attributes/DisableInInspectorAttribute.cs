/*
 * Data-free Unity property attribute, allowed only on fields.
 */
using System;
using UnityEngine;

namespace VelvoVik.Core.Utilities.Attributes
{
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class DisableInInspectorAttribute : PropertyAttribute
	{
	}
}
