// Stand-in for Fabric Crashlytics (Fabric.Crashlytics): no crash reporter; the debug commands log
// in one line and nothing is reported.
namespace Fabric.Crashlytics
{
    public static class Crashlytics
    {
        public static void Crash()
        {
            UnityEngine.Debug.Log("Crashlytics: Crash requested (no crash reporter)");
        }

        public static void ThrowNonFatal()
        {
            UnityEngine.Debug.Log("Crashlytics: ThrowNonFatal requested (no crash reporter)");
        }
    }
}
