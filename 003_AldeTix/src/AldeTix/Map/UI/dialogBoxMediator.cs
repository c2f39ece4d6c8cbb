/*
 * Runs the typewriter effect for one chat box and exposes its name and text fields. StartDialogue
 * starts a coroutine that reveals one more character of DialogText per wait. Clearing
 * IsScrollingText from outside makes it reveal everything and stop, which is how the chat dialog
 * finishes or skips text.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

namespace AldeTix.Map.UI
{
    public class dialogBoxMediator : BaseUI
    {
        public bool IsScrollingText { get; set; }
        
        public TextMeshProUGUI NameText;
        public TextMeshProUGUI DialogText;
        
        [SerializeField] private GameObject charactersTag;
        [SerializeField] private RectTransform background;
        
        private Sprite currentCharacterSprite;
        private int currentImageIteration = -1;

        protected override void Setup()
        {
            IsScrollingText = false;
            
        }

        public void StartDialogue()
        {
            StartCoroutine(ScrollingText());
        }

        IEnumerator ScrollingText()
        {
            IsScrollingText = true;
            // The counter runs from 0 to characterCount inclusive, so "Hi" takes three steps of 0,
            // 1 and 2 visible characters, each followed by a TextWaitTimer wait. The skip flag is
            // read once per step, so a skip shows after the current wait ends.
            for (var counter = 0; counter <= DialogText.textInfo.characterCount; counter++)
            {
                DialogText.maxVisibleCharacters = counter;
                
                // Check if need to skip text display
                if (!IsScrollingText)
                {
                    // Show all the text at once
                    DialogText.maxVisibleCharacters = 9999;
                    break;
                }
                
                yield return new WaitForSeconds(Singleton<GameManager>.Instance.TextWaitTimer);
            }

            // Cleared on both a normal finish and a skip, so the next close request takes the
            // closing branch.
            IsScrollingText = false;
            yield return null;
        }

        public void Reset()
        {
            currentImageIteration = -1;
            currentCharacterSprite = null;
        }
        
        
        public void SetNameTagVisibility(bool show)
        {
            charactersTag.gameObject.SetActive(show);
        }
        
    }
}
