/*
 * Holds the string prefix used for cross-promotion triggers.
 */
namespace VelvoVik.Core.Service.Placement.CRM
{
    public class TriggerType
    {
        public const string CROSS_PROMOTION_PREFIX = "SOCIAL_PANEL_SPOT_";
    }
}
