/*
 * Plays a one-shot sprite flipbook on an Image. EnableAndFireAnimation activates the object and
 * starts a coroutine that picks sprites by elapsed time, and the object deactivates itself when
 * the time runs out, so its active state marks a run in progress.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Ingame.Effects
{
    public class CustomAnimation : MonoBehaviour
    {
        [SerializeField]
        private float animationTime = 1f;

        private List<Sprite> animationSprites;

        private Image image;
        
        public void EnableAndFireAnimation(List<Sprite> sprites)
        {
            // An active object means a run is still playing, so a second call is ignored rather
            // than restarting it.
            if (gameObject.activeSelf)
            {
                return;
            }
            else
            {
                if (image == null)
                {
                    image = GetComponent<Image>();
                }

                // A null list keeps the sprites of the previous call.
                if (sprites != null)
                {
                    animationSprites = sprites;
                }

                gameObject.SetActive(true);
                StartCoroutine(FireAnimationCoroutine());
            }
        }

        private IEnumerator FireAnimationCoroutine()
        {
            float timer = 0f;
            int prevSpriteIndex = 0;

            // Each sprite gets an equal slice of time; with animationTime 1 and four sprites, step
            // is 0.25 and a timer of 0.6 gives index 2.
            float step = animationTime / animationSprites.Count;          //should be animation time divided by amount of sprites

            while(timer <= animationTime)
            {
                int currentSpriteIndex = Mathf.Min((int)(timer / step), animationSprites.Count - 1); 

                // When timer equals animationTime, the index is held at the last
                // sprite.
                if(currentSpriteIndex > prevSpriteIndex)
                {
                    prevSpriteIndex = currentSpriteIndex;

                    image.sprite = animationSprites[currentSpriteIndex];
                }

                timer += Time.deltaTime;

                yield return null;
            }

            gameObject.SetActive(false);
        }
    }
}
