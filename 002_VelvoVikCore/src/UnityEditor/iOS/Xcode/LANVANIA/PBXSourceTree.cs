/*
 * Base that a PBX file path is relative to, or Absolute.
 */
namespace UnityEditor.iOS.Xcode.LANVANIA
{
    public enum PBXSourceTree
    {
        Absolute,
        Source,
        Group,
        Build,
        Developer,
        Sdk
    }
}
