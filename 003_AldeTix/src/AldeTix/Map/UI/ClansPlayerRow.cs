/*
 * A pooled member row that shows a player's name and rank and, when the operator outranks the
 * player, an admin button that reports the player id, rank and row transform to the owning tab.
 * SetPlayer and SetOperator may come in either order; the visibility of the admin controls is
 * decided only once both ids are known.
 */
using System;
using gs.clan;
using TMPro;
using UnityEngine;

namespace AldeTix.Map.UI
{
    public class ClansPlayerRow : MonoBehaviour
    {
        [SerializeField] private TextMeshProUGUI nameField;
        [SerializeField] private TextMeshProUGUI rankField;
        [SerializeField] private UIButton adminButton;
        [SerializeField] private GameObject selfDecoration;
        [SerializeField] private GameObject adminDecoration;
        
        private string playerId;
        private string operatorId;
        private Rank playerRank;
        private Rank operatorRank;
        private System.Action<string, Rank, Transform> adminAction;

        public ClansPlayerRow SetPlayer(string id, string name, Rank rank)
        {
            gameObject.SetActive(true);
            // Moving the row to the end keeps reused pool rows in the order they were filled.
            transform.SetAsLastSibling();
            nameField.text = name;
            rankField.text = rank.ToString();
            playerId = id;
            playerRank = rank;
            Setup();
            return this;
        }
        
        public ClansPlayerRow SetOperator(string opId, Rank opRank, Action<string, Rank, Transform> showAdmin)
        {
            operatorId = opId;
            operatorRank = opRank;
            adminAction = showAdmin;
            Setup();
            return this;
        }

        public void Clear()
        {
            gameObject.SetActive(false);
        }
        
        private void Setup()
        {
            if (playerId == null || operatorId == null)
                return; //We don't have all the required info.
            // Needs an operator rank value no greater than OFFICER and strictly lower than the
            // player's, so an operator at 1 gets the button on a rank 2 row but not on another
            // rank 1 row.
            var showAdmin = operatorRank <= Rank.OFFICER && operatorRank < playerRank;
            adminButton.gameObject.SetActive(showAdmin);
            adminDecoration.SetActive(showAdmin); //Yeah, yeah, it's a button... it -looks- better this way though
            // Clears the old listeners first so that a reused row does not also invoke an earlier
            // player's action.
            adminButton.RemoveAllPressedListeners();
            if (showAdmin)
                adminButton.AddPressedListener(() => { adminAction(playerId, playerRank, transform); });
            // Marks the operator's own row.
            selfDecoration.SetActive(playerId == operatorId);
        }
        
        private void OnDestroy()
        {
            adminButton.RemoveAllPressedListeners();
        }
        
    }
}
