// Stand-in for the Helpshift support SDK (Helpshift): no support desk is reachable; a request to
// show the FAQs is logged in one line.
using System.Collections.Generic;

namespace Helpshift
{
    public class HelpshiftInboxMessage
    {
    }

    public class HelpshiftSdk
    {
        private static readonly HelpshiftSdk instance = new HelpshiftSdk();

        public static HelpshiftSdk getInstance()
        {
            return instance;
        }

        public void showFAQs(Dictionary<string, object> configMap)
        {
            UnityEngine.Debug.Log("Helpshift: showFAQs (" + (configMap == null ? 0 : configMap.Count) + " options), no support desk offline");
        }
    }
}
