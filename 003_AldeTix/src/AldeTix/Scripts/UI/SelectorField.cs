/*
 * Left/right picker over a list of option ids with parallel display names and an optional icon per
 * option. Move applies a step, wraps the index, updates the label, icon and button states.
 * SetOptions and SetMatchingOption call Move(0) to refresh without stepping. When cycle is off,
 * the buttons turn non-interactive at the ends.
 */
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Selrolor.Helpers;
using AldeTix.Data;

namespace AldeTix.Scripts.UI
{
    public class SelectorField : MonoBehaviour
    {
        [SerializeField] private TextMeshProUGUI nameField;
        [SerializeField] private Image icon;
        [SerializeField] private ClanIconSO iconConfig;
        [SerializeField] private UIButton leftButton;
        [SerializeField] private UIButton rightButton;
        [SerializeField] private bool cycle;

        // these two should have same length
        // the options are inner IDs while display are localized display names
        IList<string> options;
        IList<string> display;

        /// <summary>
        /// Options must be non-empty, because Move indexes the lists and Bound divides by the
        /// count.
        /// </summary>
        public void SetOptions(IList<string> options, IList<string> display, int current = 0)
        {
            this.options = options;
            this.display = display;
            this.current = current;
            Move(0);
        }

        /// <summary>
        /// Uses the ids themselves as display names.
        /// </summary>
        public void SetOptions(IList<string> options, int current = 0)
        {
            SetOptions(options, options, current);
        }

        int current = 0;

        public int SelectedIndex => current;

        public string SelectedOption => options[current];

        public bool SetMatchingOption(string option)
        {
            // When the option is not found, the index stays unchanged and false is returned.
            var idx = options.IndexOf(option);
            if (idx != -1)
            {
                current = idx;
                Move(0);
            }
            return idx != -1;
        }

        void OnEnable()
        {
            leftButton.AddPressedListener(() => Move(-1));
            rightButton.AddPressedListener(() => Move(+1));
        }

        void OnDisable()
        {
            leftButton.RemoveAllPressedListeners();
            rightButton.RemoveAllPressedListeners();
        }

        void Move(int direction)
        {
            current = Bound(current + direction);
            nameField.text = display[current];
            // With cycle off, the left button is disabled at index 0 and the right one at the last
            // index, so the wrap in Bound is reached only when cycling.
            leftButton.Interactable = cycle || current > 0;
            rightButton.Interactable = cycle || current < options.Count - 1;
            if (icon != null && iconConfig != null)
            {
                icon.sprite = iconConfig.SpriteForIcon(options[current]);
            }
        }

        /// <summary>
        /// Wraps one step past either end. With 3 options, −1 becomes 2 and 3 becomes 3 % 3 = 0.
        /// </summary>
        int Bound(int value) => value < 0 ? value + options.Count : value % options.Count;
    }
}
