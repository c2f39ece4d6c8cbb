/*
 * String constants naming the staging, production and orchestrator environments; each value is
 * spelled the same as its constant name.
 */
namespace VelvoVik.Core.Utilities
{
    public static class Environments
    {
        public const string STAGING       = "STAGING";
        public const string PRODUCTION    = "PRODUCTION";
        public const string ORCHESTRATOR  = "ORCHESTRATOR";
    }
}
