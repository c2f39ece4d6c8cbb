/*
 * Opens the object selection menu for the nearest parent MapObject on a long press and refreshes
 * that menu on a tap. Both gestures are ignored while the quests tool is playing. The id is read
 * when the component is enabled.
 */
using TouchScript.Gestures;
using UnityEngine;
using UnityEngine.UI;
using AldeTix.Map;
using Selrolor.AldeTix.QuestsTool;

namespace AldeTix.Scripts.MapObjects
{
    public class ObjectSelectionOpener : MonoBehaviour
    {
        TapGesture tapGesture;
        LongPressGesture longPressGesture;

        string  mapObjectId;

        private void OnEnable()
        {
            longPressGesture = GetComponent<LongPressGesture>();
            if (longPressGesture)
            {
                longPressGesture.LongPressed += OpenSelectionOpener;
            }
            
            tapGesture = GetComponent<TapGesture>();
            if (tapGesture)
            { 
                tapGesture.Tapped += UpdateSelectionOpener;
            }
            
            mapObjectId = GetComponentInParent<MapObject>().Id;
        }

        private void OnDisable()
        {
            if (longPressGesture)
            {
                longPressGesture.LongPressed -= OpenSelectionOpener; 
            }
            
            if (tapGesture)
            { 
                tapGesture.Tapped -= UpdateSelectionOpener;
            }
        }

        private void OpenSelectionOpener(object sender, System.EventArgs e)
        {
            if (longPressGesture)
            {
                // Ignores the press if the map was scaled or dragged within the press duration.
                // Example: with TimeToPress 0.5 at time 10.0 and the last drag at 9.7, 9.7 >= 9.5
                // holds, so no menu opens.
                if (MapMover.LatestFrameWithScaleOrDrag >= Time.time - longPressGesture.TimeToPress) return;
            }
            if (QuestsTool.Instance.IsPlaying) return;
            UIManager.Instance.ActivateObjectSelectionMenu(true, false, mapObjectId);
        }

        private void UpdateSelectionOpener(object sender, System.EventArgs e)
        {
            // A tap only retargets a menu that is already open; it never opens one.
            if (!UIManager.Instance.objectSelectionMenu.gameObject.activeSelf)
            {
                return;
            }

            if (QuestsTool.Instance.IsPlaying) return;
            
            UIManager.Instance.objectSelectionMenu.UpdateData(true, mapObjectId);
        }
    }
}
