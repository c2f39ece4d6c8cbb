/*
 * State-based element that swaps its Image sprite: state 0 restores the sprite captured in Awake,
 * and state n uses otherStates[n − 1].
 */
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Scripts.UI.StateBasedUI
{
	public class ImageSBE : BaseStateBasedElement
	{
		[SerializeField] Sprite[] otherStates;

		Image image;
		Sprite baseState;

		public override void SetState(int state)
		{
			// State 2 selects otherStates[1]. Awake must have run first, or the image is not
			// cached.
			image.sprite = state == 0 ? baseState : otherStates[state - 1];
		}

        void Awake()
        {
            image = GetComponent<Image>();
            baseState = image.sprite;
        }
	}
}
