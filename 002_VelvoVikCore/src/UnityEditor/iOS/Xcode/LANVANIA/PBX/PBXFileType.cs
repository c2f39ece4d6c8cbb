/*
 * Internal build category assigned to a file in a PBX project.
 */
namespace UnityEditor.iOS.Xcode.LANVANIA.PBX
{
    enum PBXFileType
    {
        NotBuildable,
        Framework,
        Source,
        Resource,
        CopyFile
    }
}
