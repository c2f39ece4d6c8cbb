/*
 * A MapObject subclass that adds no members and keeps all base behavior.
 */
namespace AldeTix.Scripts.MapObjects
{
	public class StandardMapObject : MapObject
	{
	}
}
