/*
 * Shows a hand sprite that demonstrates a gesture, either by sliding in a loop between two points
 * or by playing a tilt animation in place. In Start the component assigns itself to the
 * HandTutorialService taken from ServiceRegistry, so callers reach it through that service, and
 * then hides the sprite. Both modes share the started flag: a start call does not restart anything
 * while it is set, and the stop calls clear it. Showing and hiding are instant alpha changes, not
 * tweens.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using AldeTix.Services;
using UnityEngine;

namespace AldeTix.Ingame.UI
{
    public class HandTutorialController : MonoBehaviour
    {
        [SerializeField] private float initialWaitingDuration = 0.2f;
        [SerializeField] private float movementDuration = 1f;
        [SerializeField] private float breakDuration = 0.2f;
        private SpriteRenderer spriteRenderer;
        private bool started;

        private Vector3 posInit;
        private Vector3 posFinal;
        
        private Animator animator;

        private const string TILT_ANIMATOR_TRIGGER = "tilt";
        private const string STOP_TILT_ANIMATOR_TRIGGER = "stopTilt";

        private void Start()
        {
            // Calls made through the service before this Start runs do not reach this component.
            ServiceRegistry.Get<HandTutorialService>().Controller = this;
            spriteRenderer = GetComponent<SpriteRenderer>();
            animator = GetComponent<Animator>();

            FadeOut();

            started = false;
        }

        public void StartTutorial(Vector3 initialPosition, Vector3 finalPosition)
        {
            if (!started)
            {
                started = true;
                posInit = initialPosition;
                posFinal = finalPosition;
                // Both points get a fixed depth of -15, whatever z the inputs carry.
                posInit.z = posFinal.z = -15f;
                transform.position = posInit;

                FadeIn();
                StartCoroutine(ShowTutorialCor());
            }
        }

        public void StopTutorial()
        {
            if (started)
            {
                started = false;
                // ShowTutorialCor loops forever, so stopping the coroutines is the only way it
                // ends.
                StopAllCoroutines();
                FadeOut();
            }
        }

        private IEnumerator ShowTutorialCor()
        {
            while (true)
            {
                transform.position = posInit;

                float time = 0f;
                
                // Each wait uses <=, so it lasts at least the given seconds and ends on the first
                // frame past them.
                while(time <= initialWaitingDuration)
                {
                    time += Time.deltaTime;
                    yield return null;
                }

                time = 0f;

                while (time <= movementDuration)
                {
                    transform.position = Vector3.Lerp(posInit, posFinal, time / movementDuration);
                    time += Time.deltaTime;
                    yield return null;
                }

                // The last Lerp step can fall short: with movementDuration 1, a frame at time 0.98
                // sets t to 0.98, and the next check at 1.01 exits the loop, so the hand is
                // snapped to the end point.
                transform.position = posFinal;
                
                time = 0f;

                while(time <= initialWaitingDuration)
                {
                    time += Time.deltaTime;
                    yield return null;
                }
                
                FadeOut();
                
                time = 0f;
                
                while(time <= breakDuration)
                {
                    time += Time.deltaTime;
                    yield return null;
                }
                
                FadeIn();
            } 
        }

        private void FadeIn()
        {
            spriteRenderer.color = new Color(1, 1, 1, 1);
        }
        
        private void FadeOut()
        {
            spriteRenderer.color = new Color(1, 1, 1, 0);
        }

        public void StartTiltTutorial(Vector2 handPlacement, bool forcePosition = false)
        {
            if (!started)
            {
                started = true;
                transform.position = new Vector3(handPlacement.x, handPlacement.y, -15f);
                posInit.z = posFinal.z = -15f;
                FadeIn();
                animator.SetTrigger(TILT_ANIMATOR_TRIGGER);
                
            }

            // While a tilt is already running, the hand moves only when forcePosition is true.
            if (forcePosition) 
            { 
                transform.position = new Vector3(handPlacement.x, handPlacement.y, -15f);
                posInit.z = posFinal.z = -15f;
            }
        }

        public void StopTiltTutorial()
        {
            // Clears started and hides the hand even if no tilt was running.
            started = false;
            animator.SetTrigger(STOP_TILT_ANIMATOR_TRIGGER);
            FadeOut();
        }
    }
}
