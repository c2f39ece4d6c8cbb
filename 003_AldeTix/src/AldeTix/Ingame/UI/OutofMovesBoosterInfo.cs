/*
 * Shows a booster as "x" plus its count, with the icon of the serialized powerup type, and hides
 * the whole object when the count is zero or below.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Ingame.UI
{
    public class OutofMovesBoosterInfo : MonoBehaviour
    {
        [SerializeField]
        TextMeshProUGUI boosterCount;

        [SerializeField]
        Image icon;

        [SerializeField]
        PowerupType powerupType;

        public void SetBooster(int count)
        {
            boosterCount.text = "x" + count;
            gameObject.SetActive(count > 0);
            icon.sprite = PowerupHelper.GetIcon(powerupType);
            icon.preserveAspect = true;
        }
    }
}
