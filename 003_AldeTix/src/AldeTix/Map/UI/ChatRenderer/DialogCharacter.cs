/*
 * A character in a dialog scene that plays animation keys addressed to it by id. Four look keys
 * become a timed turn about the Y axis toward a configured angle. Any other key is sent to the
 * Animator as a trigger, and an error lists the real parameter names when none matches.
 * SetOrientation snaps the rotation at once through a string-keyed map built in Awake. A single
 * turn coroutine is kept in lookRoutine so a new turn replaces the old one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using AldeTix.Scripts.CharacterAction;

using UnityEngine;

namespace AldeTix.Map.UI.ChatRenderer {
    [DisallowMultipleComponent]
    public class DialogCharacter : MonoBehaviour, IAnimableCharacter {
        private static string LOOK_LEFT = "left";
        private static string LOOK_RIGHT = "right";
        private static string LOOK_CENTER = "center";

        [SerializeField]
        private string animableCharactersId;

        [SerializeField]
        private Animator animator;

        [SerializeField]
        private float centerAngle;
        [SerializeField]
        private float leftAngle = 25f;
        [SerializeField]
        private float rightAngle = -25f;
        [SerializeField]
        private float turnDuration = 0.5f;

        /// <summary>
        /// Maps "left", "right" and "center" to the instant look methods. It is filled in Awake, so
        /// SetOrientation relies on Awake having run.
        /// </summary>
        private Dictionary<string, Action> orientationMap;

        private Coroutine lookRoutine;

        private void Awake() {
            orientationMap = new Dictionary<string, Action>()
            {
                { LOOK_LEFT, LookLeft },
                { LOOK_RIGHT, LookRight },
                { LOOK_CENTER, LookCenter },
            };
        }

        public string GetCharacterId() {
            return animableCharactersId;
        }

        public void TriggerAnimation(string animationKey) {
            // Both center keys lead to the same target, because LookRoutine always starts from the
            // current rotation whichever side the character faces.
            if (string.Equals(animationKey, "DL_LookCenterFromRight") ||
                string.Equals(animationKey, "DL_LookCenterFromLeft")) {
                StartLookRoutine(centerAngle);
            }
            else if (string.Equals(animationKey, "DL_LookRight")) {
                StartLookRoutine(rightAngle);
            }
            else if (string.Equals(animationKey, "DL_LookLeft")) {
                StartLookRoutine(leftAngle);
            }
            else {
                // The trigger is set before the check, so an unknown key is still passed to the
                // Animator.
                animator.SetTrigger(animationKey);
                // The error is logged only when the Animator has at least one parameter and none
                // of them has this exact name. An Animator with no parameters never logs.
                if (animator.parameters.Count(x => x.name.Equals(animationKey)) == 0 && animator.parameters.Length > 0) {
                    var sb = new StringBuilder();
                    foreach (var param in animator.parameters) {
                        sb.Append(string.Format("'{0}',", param.name));
                    }

                    Debug.LogError(string.Format("QT: Animation key doesn't exist: '{0}', character id: '{1}'. Available keys: {2}", animationKey, animableCharactersId, sb.ToString()), animator);
                }
            }
        }

        /// <summary>
        /// A null or empty orientation is ignored without a message. An unknown string only logs a
        /// warning and leaves the rotation unchanged.
        /// </summary>
        public void SetOrientation(string orientation) {
            if (!string.IsNullOrEmpty(orientation)) {
                Action lookAction = null;
                if (orientationMap.TryGetValue(orientation, out lookAction)) {
                    lookAction();
                }
                else {
                    Debug.LogWarningFormat("Invalid orientation {0} provided to {1}", orientation, animableCharactersId);
                }
            }
        }

        public void LookLeft() {
            SetLookRotation(leftAngle);
        }

        public void LookRight() {
            SetLookRotation(rightAngle);
        }

        public void LookCenter() {
            SetLookRotation(centerAngle);
        }

        /// <summary>
        /// Stopping the previous turn keeps two coroutines from writing the rotation at once.
        /// </summary>
        private void StartLookRoutine(float angle) {
            if (lookRoutine != null) {
                StopCoroutine(lookRoutine);
            }

            // Unity cannot start a coroutine on an inactive GameObject, so an inactive character
            // snaps straight to the angle.
            if (!gameObject.activeInHierarchy) {
                SetLookRotation(angle);
            }
            else {
                lookRoutine = StartCoroutine(LookRoutine(angle));
            }
        }

        /// <summary>
        /// Keeps the X and Z Euler angles and replaces only Y. Lerp clamps its factor, so the last
        /// frame may overshoot the duration harmlessly. With turnDuration 0.5 and frames of 0.2 s,
        /// the factor runs 0.4, 0.8, then 1.
        /// </summary>
        private IEnumerator LookRoutine(float angle) {
            float counter = 0f;
            Quaternion start = transform.rotation;
            Vector3 euler = transform.rotation.eulerAngles;
            Quaternion finalRotation = Quaternion.Euler(euler.x, angle, euler.z);
            while (counter <= turnDuration) {
                counter += Time.deltaTime;
                transform.rotation = Quaternion.Lerp(start, finalRotation, counter / turnDuration);
                yield return null;
            }

            // Sets the exact target after the loop, because the last lerp step may stop short of
            // it.
            transform.rotation = finalRotation;
        }

        /// <summary>
        /// The instant form of the turn: X and Z stay, Y becomes the angle.
        /// </summary>
        private void SetLookRotation(float angle) {
            Vector3 euler = transform.rotation.eulerAngles;
            transform.rotation = Quaternion.Euler(euler.x, angle, euler.z);
        }
    }
}
