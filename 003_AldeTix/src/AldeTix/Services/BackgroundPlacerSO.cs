/*
 * Editor-created asset that lists the UI names whose background goes under the visible-top-HUD
 * parent or the hidden one, along with the names of those two parents.
 */
using System.Collections.Generic;
using UnityEngine;

namespace AldeTix.Services
{
    [CreateAssetMenu(fileName = "BackgroundPlacerSO", menuName = "UI/BackgroundPlacerSO")]
    public class BackgroundPlacerSO : ScriptableObject
    {
        public List<string> UINamesForVisibleTopHud;
        public List<string> UINamesForHiddenTopHud;
        public string parentNameForVisibleTopHud;
        public string parentNameForHiddenTopHud;
    }
}
