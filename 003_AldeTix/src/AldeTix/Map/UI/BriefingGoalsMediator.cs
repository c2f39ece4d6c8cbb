/*
 * Fills the level briefing with up to three goal slots taken from the final level data. Setup
 * finds each slot's objects by child path and hides them. Each OnEnable reloads the goals:
 * LoadDataFromLocal fills gameModes and the slot structs, SetView shows a slot and its sprite for
 * each target other than NONE, and SetGoals writes the counts. goalsData is an array of structs,
 * so fields are written through the array index to change the stored slot.
 */
using AldeTix.Services;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Map.UI
{
    public class BriefingGoalsMediator : BaseUI
    {
        protected Target[] gameModes;

        /// <summary>
        /// Three fixed slots, matched to level goals by index, so the level data must hold at most
        /// three goals.
        /// </summary>
        protected BriefingGoalsData[] goalsData = new BriefingGoalsData[3];

        protected override void Setup()
        {
            for( var i = 0; i < goalsData.Length; i++ )
            {
                // Slots are found under the child paths "GoalsContainer/Goal0" to
                // "GoalsContainer/Goal2".
                goalsData[i].Base = this.GetUIComponent<RectTransform>("GoalsContainer/Goal" + i).gameObject;
                goalsData[i].Text = this.GetUIComponent<TextMeshProUGUI>("GoalsContainer/Goal" + i + "/Text");
                goalsData[i].Icon = this.GetUIComponent<Image>("GoalsContainer/Goal" + i + "/Image");
                goalsData[i].TickIcon = this.GetUIComponent<Image>("GoalsContainer/Goal" + i + "/goalTick");
                // Each slot starts hidden until SetView decides, from the loaded targets, whether
                // to show it.
                goalsData[i].Base.SetActive(false);
            }
        }

        protected virtual void Start()
        {
            
        }
        
        private void OnEnable()
        {
            LoadDataFromLocal();

            SetView();

            SetGoals();
        }
        
        void SetView()
        {
            for( var i = 0; i < gameModes.Length; i++ )
            {
                // A NONE target hides its slot and skips setting the sprite.
                bool isNone = gameModes[i] == Target.NONE;
                goalsData[i].Base.SetActive( !isNone );
                if( isNone )
                {
                    continue;
                }

                goalsData[i].target = gameModes[i];

                // The stored colour index is cast straight to TokenColorId, so the level data's
                // numbering must match that enum.
                TokenColorId tokenColor = ( TokenColorId )goalsData[i].ColorIndex;
                SetIcon( gameModes[i], goalsData[i], tokenColor );
            }
        }
        
        
		/// <summary>
		/// Writes Quantity into all three slots, including slots that SetView hid.
		/// </summary>
		protected virtual void SetGoals()
		{
			for (int i = 0; i < goalsData.Length; i++)
			{
                goalsData[i].Text.text = goalsData[i].Quantity.ToString();
			}
		}

        /// <summary>
        /// goalData arrives as a struct copy, but Icon is a reference to the scene Image, so the
        /// sprite still lands on the real slot.
        /// </summary>
        void SetIcon( Target target, BriefingGoalsData goalData, TokenColorId colorId )
        {
            goalData.Icon.sprite = ServiceRegistry.Get<TokenSpriteService>().GetGoalSprite(target, colorId);
        }

        void LoadDataFromLocal()
        {
            LevelSetupSO data = GameBoardSystem.GetFinalLevelData();

            // gameModes is rebuilt on every enable, and its length decides how many slots SetView
            // touches.
            gameModes = new Target[data.Goals.Length];

            for( var i = 0; i < data.Goals.Length; i++ )
            {
                LevelGoal goal = data.Goals[i];

                gameModes[i] = goal.Target;
                goalsData[i].ColorIndex = goal.ColorIndex;
                goalsData[i].Quantity = goal.Count;
                
            }
        }
        
        protected struct BriefingGoalsData
	    {
            public int ColorIndex, Quantity;
            public GameObject Base;
		    public TextMeshProUGUI Text;
		    public Image TickIcon, Icon;
		    public Target target;
	    }
    }
    
}
