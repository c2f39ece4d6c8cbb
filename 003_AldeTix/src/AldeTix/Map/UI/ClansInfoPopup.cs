/*
 * Passes the owner and clan to the info tab, then lets Ready set it up and show it.
 */
namespace AldeTix.Map.UI
{
    using gs.clan;
    
    public class ClansInfoPopup : ClansTabPopup
    {
        public void SetupInfoPopup(IDialog owner, Clan clan, bool admin)
        {
            this.owner = owner;
            GetContent<ClansInfoTab>().SetClan(clan, admin);
            
            Ready();
        }
    }
}
