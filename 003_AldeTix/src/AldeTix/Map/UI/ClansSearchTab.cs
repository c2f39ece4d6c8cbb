/*
 * A search tab that runs a name search from the input field, either from the Search button or on
 * submit. When startWithExplore is set and the field is empty, it first shows the default paged
 * listing. Listeners added in Show are removed in Hide, and Reset empties the field.
 */
using TMPro;
using UnityEngine;

namespace AldeTix.Map.UI
{
    public class ClansSearchTab : BaseClansSearchTab
    {
        [SerializeField] private TMP_InputField searchField;
        [SerializeField] private UIButton searchButton;
        [SerializeField] private bool startWithExplore;

        public override void Show()
        {
            base.Show();
            searchButton.AddPressedListener(OnCustomSearch, name);
            searchField.onSubmit.AddListener( text => { OnCustomSearch(); });
            // A leftover query in the field suppresses the default listing, so only the text the
            // user typed triggers a search.
            if (startWithExplore && string.IsNullOrEmpty(searchField.text))
            {
                // Just show normal (paged list)
                searchService.DefaultSearch.Search(OnSearchSuccess, OnSearchFailure);
            }
        }
        
        public override void Hide()
        {
            searchButton.RemoveAllPressedListeners();
            searchField.onSubmit.RemoveAllListeners();
            base.Hide();
        }
        
        public override void Reset()
        {
            base.Reset();
            searchField.text = string.Empty;
        }
        
        private void OnCustomSearch()
        {
            var name = searchField.text;
            // Takes the field text exactly as typed, and after starting the search sends a click
            // analytic tagged "results".
            searchService.NameSearch(name).Search(OnSearchSuccess, OnSearchFailure);
            SendClickAnalytic("results");
        }
    }
}
