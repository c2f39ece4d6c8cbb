/*
 * The join tab runs the default clan search when shown. Its More button advances the default
 * search to its next page and runs it again, with results going to the shared search callbacks.
 */
using gs.clan;
using UnityEngine;

namespace AldeTix.Map.UI
{
    public class ClansJoinTab : BaseClansSearchTab
    {
        [SerializeField] private UIButton moreButton;

        public override void Show()
        {
            base.Show();
            moreButton.AddPressedListener(OnMore, name);
            searchService.DefaultSearch.Search(OnSearchSuccess, OnSearchFailure);
        }

        public override void Hide()
        {
            base.Hide();
            // Removing the More listener here keeps repeated Show calls from stacking handlers.
            moreButton.RemoveAllPressedListeners();
        }

        private void OnMore()
        {
            searchService.DefaultSearch.Next();
            searchService.DefaultSearch.Search(OnSearchSuccess, OnSearchFailure);
        }
    }
}
