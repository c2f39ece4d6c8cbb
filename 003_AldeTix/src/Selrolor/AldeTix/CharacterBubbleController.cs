/*
 * Places a UI bubble next to a character, chooses the character's left or right side from the
 * camera angle, and destroys the bubble after a given duration. Each frame it takes a point at
 * head level (or a lower level for a cat), offsets it sideways along the camera's right vector,
 * and projects it to viewport coordinates. That projected point is used for both anchors.
 * Subclasses override the side setup to change the visuals.
 */
using UnityEngine;

namespace Selrolor.AldeTix
{
	public class CharacterBubbleController : MonoBehaviour
	{
		[Header("Character")]
		[SerializeField]
		private float headLevel = 2.0f;

		[SerializeField]
		private float distanceFromHead = 0.3f;

		[Header("Cat")]
		[SerializeField]
		private float catLevel = 0.6f;

		[SerializeField]
		private float distanceFromCat = 0.4f;

		private float startTime;
		private float duration;
		private Transform character;
		protected bool rightSide;
		private bool cat;

		private Camera mainCamera;
		private RectTransform rectTransform;

		/// <summary>
		/// Cached on first use; the cast yields null if the object has no RectTransform.
		/// </summary>
		private RectTransform RectTransform
		{
			get
			{
				if (rectTransform == null)
				{
					rectTransform = transform as RectTransform;
				}

				return rectTransform;
			}
		}

		/// <summary>
		/// Camera.main is cached once found and looked up again whenever the cache is null.
		/// </summary>
		private Camera MainCamera
		{
			get
			{
				if (mainCamera == null)
				{
					mainCamera = Camera.main;
				}

				return mainCamera;
			}
		}

		public void SetCharacterSpeechBubbleView(Transform character, float duration, bool isCat)
		{
			this.character = character;
			startTime = Time.time;
			this.duration = duration;
			cat = isCat;

			// A negative dot product, for example -0.5, picks the right side; 0 or more picks the
			// left.
			var rot = Vector3.Dot(MainCamera.transform.forward, this.character.right);
			if (rot < 0)
			{
				SetupForRightSide(RectTransform);
			}
			else
			{
				SetupForLeftSide(RectTransform);
			}

			SetPosition();
		}

		protected virtual void SetupForLeftSide(RectTransform rT)
		{
			// A pivot x of 1 puts the bubble's right edge at the anchor point, so the bubble
			// extends to the left of it; the right-side setup uses 0 for the opposite effect.
			rT.pivot = new Vector2(1, rT.pivot.y);
			rightSide = false;
		}

		protected virtual void SetupForRightSide(RectTransform rT)
		{
			rT.pivot = new Vector2(0, rT.pivot.y);
			rightSide = true;
		}

		/// <summary>
		/// With the default values, a non-cat bubble on the right side aims 2.0 units up and 0.3
		/// units along the camera's right from the character. Only x and y of the viewport point
		/// reach the Vector2 anchors.
		/// </summary>
		private void SetPosition()
		{
			Vector3 pos;
			if (cat)
			{
				if (rightSide)
				{
					pos = MainCamera.WorldToViewportPoint(
						character.position + new Vector3(0, catLevel, 0) +
						MainCamera.transform.right.normalized * distanceFromCat);
				}
				else
				{
					pos = MainCamera.WorldToViewportPoint(
						character.position + new Vector3(0, catLevel, 0) -
						MainCamera.transform.right.normalized * distanceFromCat);
				}
			}
			else
			{
				if (rightSide)
				{
					pos = MainCamera.WorldToViewportPoint(
						character.position + new Vector3(0, headLevel, 0) +
						MainCamera.transform.right.normalized * distanceFromHead);
				}
				else
				{
					pos = MainCamera.WorldToViewportPoint(
						character.position + new Vector3(0, headLevel, 0) -
						MainCamera.transform.right.normalized * distanceFromHead);
				}
			}

			RectTransform.anchorMin = pos;
			RectTransform.anchorMax = pos;
		}

		private void Update()
		{
			SetPosition();
			var timePassed = Time.time - startTime;
			// The check is strictly greater than, so a duration of 0 destroys the bubble on the
			// first later frame where time has advanced.
			if (timePassed > duration)
			{
				Destroy(gameObject);
			}
		}
	}
}
