/*
 * CRM placeholder whose button opens the event's link when its type is "web_url"; other types do
 * nothing on click.
 */
using UnityEngine.UI;
using gs.crm;

namespace VelvoVik.Core.Service.Placement.CRM
{
    [UnityEngine.RequireComponent(typeof(Button))]
    public class CRMButtonPlaceholder : CRMPlaceholder
    {
        public override void Configure(CustomerRelationshipEvent crmEvent)
        {
            base.Configure(crmEvent);
            // Each Configure call adds one more click listener.
            GetComponent<Button>().onClick.AddListener(OnClick);
        }

        void OnClick()
        {
            // Both "type" and "link" are read before the type check, so both must be present in
            // the event data.
            string type = crmEvent.data["type"].ToString();
            string link = crmEvent.data["link"].ToString();

            if(type == "web_url")
            {
                UnityEngine.Application.OpenURL(link);
            }
        }
    }
}
