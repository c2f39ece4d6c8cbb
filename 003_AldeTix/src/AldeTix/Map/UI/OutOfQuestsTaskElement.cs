/*
 * Shows the message card for when there are no quests left: it fills its text once at start and
 * plays the slide-in animation when asked.
 */
using DG.Tweening;
using Selrolor.Helpers;
using AldeTix.Map.Progress;
using AldeTix.Core.Service.State;
using AldeTix.Services;
using TMPro;
using UnityEngine;

namespace AldeTix.Map.UI
{
	public class OutOfQuestsTaskElement : MonoBehaviour
    {
        private const string SLIDE_IN_ANIMATION_KEY = "slideIn";

		[SerializeField] TextMeshProUGUI messageText;

        private void OnValidate()
        {
        }

        void Start()
        {
            messageText.text = AldeTix.Ingame.BoosterLocalization.outOfContentTaskMessageText;
        }

        /// <summary>
        /// Needs an Animator on the same object with a trigger parameter named by the slide-in key.
        /// </summary>
        public void SlideIn()
        {
            GetComponent<Animator>().SetTrigger(SLIDE_IN_ANIMATION_KEY);
        }
	}
}
