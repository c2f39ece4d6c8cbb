/*
 * After the base briefing setup has run, hides each goal slot whose ColorIndex is 0 and shows all
 * the others.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using DG.Tweening;

namespace AldeTix.Map.UI
{
    public class LevelCompleteGoalsMediator : BriefingGoalsMediator
    {
        protected override void Start()
        {
            base.Start();
            for (int i = 0; i < goalsData.Length; i++)
            {
                bool isActive = goalsData[i].ColorIndex != 0;
                goalsData[i].Base.SetActive(isActive);
            }
        }
    }
}
