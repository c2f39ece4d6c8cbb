/*
 * Data-free Unity property attribute with no usage restriction declared.
 */
using UnityEngine;

namespace VelvoVik.Core.Utilities.Attributes
{
	public class EnumFlagsAttribute : PropertyAttribute
	{
	}
}
