/*
 * Drives the map camera rig: a holder transform that pans over the ground, and a child camera
 * whose negative local z is its zoom distance. Pan, release and pinch events from MapMover arrive
 * through static events and pass the IsCameraSlideable gate. They then move the holder, start an
 * inertial slide coroutine, or change the distance, and a double tap in Update tweens back to a
 * default distance. Every LateUpdate clamps the holder's x and z to limits blended by the current
 * distance, re-bases holder and camera when either leaves the height band, and reports a zoom
 * value through OnZoom. Public methods let sequences move and zoom the camera at once or by tween.
 */
using System;
using System.Collections;
using DG.Tweening;
using Selrolor.Helpers;
using Selrolor.AldeTix.QuestsTool;
using AldeTix.Map.UI;
using AldeTix.Scripts.Quests;
using UnityEngine;

namespace AldeTix.Map
{
    public class MapManager : MonoBehaviour
    {
        /// <summary>
        /// Pan bounds for one end of the zoom range. Y is compared with the camera's zoom distance
        /// in CurrentCameraLimit and used as a world height by the snap methods; the Min and Max
        /// values bound the holder's world x and z.
        /// </summary>
        [System.Serializable]
        public class CameraLimit
        {
            public float Y, MinX, MaxX, MinZ, MaxZ;

            /// <summary>
            /// Blends each field on its own with Mathf.Lerp, which clamps t to 0..1, and returns a
            /// new instance.
            /// </summary>
            public static CameraLimit Lerp(CameraLimit a, CameraLimit b, float t)
            {
                return new CameraLimit
                {
                    Y = Mathf.Lerp(a.Y, b.Y, t),
                    MinX = Mathf.Lerp(a.MinX, b.MinX, t),
                    MaxX = Mathf.Lerp(a.MaxX, b.MaxX, t),
                    MinZ = Mathf.Lerp(a.MinZ, b.MinZ, t),
                    MaxZ = Mathf.Lerp(a.MaxZ, b.MaxZ, t)
                };
            }
        }

        /// <summary>
        /// Release drags shorter than this, in viewport units, end without an inertial slide.
        /// </summary>
        private const float MIN_SLIDE_MAGNITUDE = 0.1f;

        [SerializeField, Header("Camera")]
        private Transform cameraHolder;

        [SerializeField]
        private Transform camera;

        [SerializeField]
        private BoxCollider2D boxCollider;

        private Camera mainCamera;

        /// <summary>
        /// Assigned in Awake; the static IsCameraSlideable reads it, so the last MapManager to wake
        /// is the one used.
        /// </summary>
        public static MapManager Instance;

        /// <summary>
        /// Time.time of the last tap that may start a double tap; set to 0 after a double tap fires
        /// or after a large drag, so the next tap starts a fresh pair.
        /// </summary>
        private float latestInputTime;

        private const float doubleTapZoomDelay = .5f;

        private Tween onDoubletapZoomingMainCamera;

        public Vector3 Editor_CameraDefaultPosition = new Vector3(-49.96f, 9.47f, -10);

        public float PanSpeed = 0.1f;

        public float zoomSpeed = 0.1f;

        [SerializeField]
        private float dragValueToIgnoreDoubleTap = .1f;

        /// <summary>
        /// Interpolates between bottomLimit and topLimit by zoom distance. With the defaults and a
        /// distance of 13.5, a = (13.5 - 5) / (22 - 5) = 0.5, giving MinX -35.5, MaxX 5, MinZ -3.5
        /// and MaxZ 29. InverseLerp clamps, so distances under 5 use bottomLimit and distances over
        /// 22 use topLimit. A new object is built on each read.
        /// </summary>
        public CameraLimit CurrentCameraLimit
        {
            get
            {
                float h = -camera.localPosition.z;
                float a = Mathf.InverseLerp(bottomLimit.Y, topLimit.Y, h);
                return CameraLimit.Lerp(bottomLimit, topLimit, a);
            }
        }

        [SerializeField]
        private CameraLimit bottomLimit = new CameraLimit { Y = 5f, MinX = -41f, MaxX = 9f, MinZ = -17f, MaxZ = 31f };

        [SerializeField]
        private CameraLimit topLimit = new CameraLimit { Y = 22f, MinX = -30f, MaxX = 1f, MinZ = 10f, MaxZ = 27f };

        [SerializeField]
        private float cameraSlideTime = 0.8f;

        [SerializeField]
        private float cameraSlideSpeed = 1f;

        /// <summary>
        /// World direction from the camera toward the holder, scaled so its y component is +1 or
        /// -1; stepping along it by a height difference changes the height by that amount.
        /// </summary>
        private Vector3 cameraDirectionVector;

        [SerializeField]
        private float defaultCameraSize = 13f;

        [SerializeField]
        private float doubletapCameraZoomingDuration = 0.75f;

        /// <summary>
        /// True while a MoveCameraInSequence tween runs; it blocks user input through
        /// IsCameraSlideable and is cleared only in that tween's OnComplete.
        /// </summary>
        public bool IsCameraMovingInSequence { get; private set; }

        /// <summary>
        /// Runs before OnEnable, so Instance and mainCamera exist before MapMover events can
        /// arrive, and the direction vector comes from the rig's starting rotation.
        /// </summary>
        private void Awake()
        {
            Instance = this;
            mainCamera = Camera.main;
            SetCameraDirectionVector();
        }

        private void OnEnable()
        {
            MapMover.OnDrag += TransformHandler;
            MapMover.OnDragEnded += OnDragEnded;
            MapMover.OnScale += ScaleHandler;
            // SnapHolderToBase takes the finished sequence id only to match the event signature;
            // the id is not used.
            TMP_To_Remove_SequenceFinishedDispatcherService.OnSequenceFinished += SnapHolderToBase;
        }

        private void OnDisable()
        {
            MapMover.OnDrag -= TransformHandler;
            MapMover.OnDragEnded -= OnDragEnded;
            MapMover.OnScale -= ScaleHandler;
            TMP_To_Remove_SequenceFinishedDispatcherService.OnSequenceFinished -= SnapHolderToBase;
        }

        /// <summary>
        /// Detects a double tap: two presses within doubleTapZoomDelay seconds tween the camera to
        /// distance defaultCameraSize. Presses are ignored while input is blocked or the latest
        /// dialog is active.
        /// </summary>
        private void Update()
        {
            if (Input.GetMouseButtonDown(0))
            {
                if (!IsCameraSlideable())
                {
                    return;
                }

                if (UIManager.Instance.GetLatestOpenedDialog() != null &&
                    UIManager.Instance.GetLatestOpenedDialog().activeSelf)
                {
                    return;
                }
                // Example: taps at 10.0 s and 10.3 s differ by 0.3, which is under 0.5, so the
                // second tap zooms; resetting latestInputTime makes a third tap at 10.6 s only
                // start a new pair.
                if (Time.time - latestInputTime < doubleTapZoomDelay)
                {
                    latestInputTime = 0;

                    // This tween has no target, so unlike SetCameraDistanceSmooth it does not make
                    // DOTween.IsTweening(camera) true and does not block panning.
                    onDoubletapZoomingMainCamera = DOTween.To(() => camera.localPosition,
                        position => camera.localPosition = position, new Vector3(0, 0, -defaultCameraSize),
                        doubletapCameraZoomingDuration);
                }
                else
                {
                    latestInputTime = Time.time;
                }
            }
        }

        private void LateUpdate()
        {
            // Runs after all Update calls and coroutine steps, so clamping sees this frame's drag,
            // pinch, slide and tween moves before rendering.
            KeepCameraInMapBorders();
        }

        /// <summary>
        /// Moves the camera for a moment to local z -100 so its position differs from the holder's
        /// (at local zero the difference would be a zero vector). It then measures the world
        /// direction, scales it to unit height and restores the camera's local position. If the
        /// holder's forward axis were horizontal, the y component would be zero and the scale
        /// infinite.
        /// </summary>
        private void SetCameraDirectionVector()
        {
            var currentCameraPosition = camera.localPosition;
            camera.localPosition = new Vector3(0, 0, -100);
            cameraDirectionVector = (cameraHolder.position - camera.position).normalized;
            cameraDirectionVector *= Mathf.Abs(1 / cameraDirectionVector.y);
            camera.localPosition = currentCameraPosition;
        }

        private float GetCameraDistance()
        {
            return -camera.localPosition.z;
        }

        /// <summary>
        /// Only the lower bound is enforced: negative distances become 0, so the camera never
        /// passes the holder; there is no upper cap here.
        /// </summary>
        private float ClampCameraDistance(float cameraDistance)
        {
            return Mathf.Max(0, cameraDistance);
        }

        private void SetCameraDistance(float cameraDistance)
        {
            cameraDistance = ClampCameraDistance(cameraDistance);
            camera.localPosition = new Vector3(0, 0, -cameraDistance);
        }

        /// <summary>
        /// SetTarget(camera) lets IsCameraSlideable's DOTween.IsTweening(Instance.camera) see this
        /// tween, so user input is blocked until it finishes.
        /// </summary>
        private void SetCameraDistanceSmooth(float cameraDistance, float duration = 1f)
        {
            cameraDistance = ClampCameraDistance(cameraDistance);

            DOTween.To(() => camera.localPosition,
                position => camera.localPosition = position, new Vector3(0, 0, -cameraDistance),
                duration).SetTarget(camera);
        }

        /// <summary>
        /// Moves the holder to height bottomLimit.Y, at the x and z found by stepping deltaY along
        /// cameraDirectionVector from the camera, without moving the camera in the world. It is
        /// called from LateUpdate when the holder sinks below the band, and on each finished
        /// sequence.
        /// </summary>
        private void SnapHolderToBase(string sequenceId = null)
        {
            var currentPosition = camera.position;
            float deltaY = camera.position.y - bottomLimit.Y;
            var newPosition = currentPosition + cameraDirectionVector * deltaY;
            cameraHolder.position = new Vector3(newPosition.x, bottomLimit.Y, newPosition.z);
            // Moving the parent carried the camera with it; restoring the camera's world position
            // keeps the view unchanged, and the local z that results becomes the new zoom
            // distance.
            camera.position = currentPosition;
            // Drops any local x and y drift so the camera stays on the holder's local z axis,
            // which GetCameraDistance and CurrentCameraLimit assume.
            camera.localPosition = new Vector3(0, 0, camera.localPosition.z);
        }

        /// <summary>
        /// Pulls a holder that is above topLimit.Y back along cameraDirectionVector to that height
        /// and puts the camera at the holder, so the zoom distance becomes 0.
        /// </summary>
        private void SnapHolderToSky()
        {
            float delta = cameraHolder.position.y - topLimit.Y;
            var newPosition = cameraHolder.position + cameraDirectionVector * delta;
            cameraHolder.position = new Vector3(newPosition.x, topLimit.Y, newPosition.z);
            camera.localPosition = new Vector3(0, 0, 0);
        }

        /// <summary>
        /// Moves a camera that is above topLimit.Y along cameraDirectionVector by its excess
        /// height, then clears its local x and y.
        /// </summary>
        private void SnapCameraToSky()
        {
            float delta = camera.position.y - topLimit.Y;
            camera.position += cameraDirectionVector * delta;
            camera.localPosition = new Vector3(0, 0, camera.localPosition.z);
        }

        /// <summary>
        /// Clamps only the holder's x and z, not the camera's own world x and z. The 0.01 margins
        /// keep the snaps from firing on tiny float differences.
        /// </summary>
        private void KeepCameraInMapBorders()
        {
            var newX = Mathf.Clamp(cameraHolder.position.x, CurrentCameraLimit.MinX, CurrentCameraLimit.MaxX);
            var newZ = Mathf.Clamp(cameraHolder.position.z, CurrentCameraLimit.MinZ, CurrentCameraLimit.MaxZ);
            cameraHolder.position = new Vector3(newX, cameraHolder.position.y, newZ);
            if (camera.position.y > topLimit.Y + .01f)
            {
                SnapCameraToSky();
            }

            if (cameraHolder.position.y > topLimit.Y + .01f)
            {
                SnapHolderToSky();
            }

            if (cameraHolder.position.y < bottomLimit.Y - .01f)
            {
                SnapHolderToBase();
            }

            // Fires every LateUpdate, whether or not the zoom changed.
            if (OnZoom != null)
            {
                OnZoom(GetZoomNormalizeValue());
            }
        }

        public System.Action<float> OnZoom;
        /// <summary>
        /// Divides the camera's world height by the band height; with the defaults a height of 8.5
        /// gives 8.5 / 17 = 0.5. The result is not clamped to 0..1.
        /// </summary>
        private float GetZoomNormalizeValue()
        {
            return (camera.position.y / (topLimit.Y - bottomLimit.Y));
        }

        /// <summary>
        /// Pinch input: kills a running double-tap zoom so it does not fight the pinch, then adds
        /// delta * zoomSpeed to the distance. A positive delta from MapMover (fingers moving
        /// together) increases the distance; for example, delta 20 with zoomSpeed 0.1 adds 2.
        /// </summary>
        private void ScaleHandler(float delta)
        {
            if (!IsCameraSlideable())
            {
                return;
            }
            KillDoubletapZooming();
            SetCameraDistance(GetCameraDistance() + delta * zoomSpeed);
        }

        /// <summary>
        /// Per-frame pan from MapMover. A new drag stops any inertial slide coroutine, and each
        /// axis is zeroed when InsideBounds flags that side and the drag has the same sign.
        /// Example: flags (1, 0) and drag (0.2, -0.1) leave (0, -0.1).
        /// </summary>
        private void TransformHandler(Vector2 drag)
        {
            if (!IsCameraSlideable())
            {
                return;
            }
            StopAllCoroutines();

            Vector2 allowedMovement = InsideBounds(drag);
            if (allowedMovement.x * drag.x > 0)
            {
                drag.x = 0;
            }
            if (allowedMovement.y * drag.y > 0)
            {
                drag.y = 0;
            }
            SetCamerasDisplacements(drag);

            // A drag whose squared length exceeds dragValueToIgnoreDoubleTap (0.1 by default,
            // about 0.32 viewport units) cancels a pending double tap.
            if (drag.sqrMagnitude > dragValueToIgnoreDoubleTap)
            {
                latestInputTime = 0;
            }
        }

        private void KillDoubletapZooming()
        {
            if (onDoubletapZoomingMainCamera != null)
            {
                onDoubletapZoomingMainCamera.Kill();
                onDoubletapZoomingMainCamera = null;
            }
        }

        /// <summary>
        /// Receives the last frame's drag delta when the finger lifts, and starts the inertial
        /// slide only if that delta is at least MIN_SLIDE_MAGNITUDE long.
        /// </summary>
        private void OnDragEnded(Vector2 drag)
        {
            if (!IsCameraSlideable())
            {
                return;
            }
            if (drag.magnitude < MIN_SLIDE_MAGNITUDE)
            {
                return;
            }

            StartCoroutine(CameraSlide(drag));
        }

        /// <summary>
        /// Shared gate for all user camera input. It is static but reads Instance, so it needs a
        /// MapManager that has run Awake. Quest playback, a tutorial, an open dialog other than
        /// edit mode, an open popup, a targeted tween on the camera or a sequence move each block
        /// input.
        /// </summary>
        public static bool IsCameraSlideable()
        {
            bool result = !QuestsTool.Instance.IsPlaying &&
                          !UIManager.Instance.IsInTutorial &&
                          !UIManager.Instance.IsAnyDialogOpenExceptEditMode() &&
                          !UIManager.Instance.IsAnyPopupOpen() &&
                          !DOTween.IsTweening(Instance.camera) && 
                          !Instance.IsCameraMovingInSequence;

            return result;
        }

        /// <summary>
        /// Inertia: the per-frame displacement falls linearly from deltaPosition * cameraSlideSpeed
        /// to zero over cameraSlideTime seconds. With time 0.8, speed 1 and delta (0.2, 0), the
        /// frame at 0.4 s moves (0.1, 0). Each frame's bounds check uses the original release
        /// delta, not the shrinking displacement.
        /// </summary>
        private IEnumerator CameraSlide(Vector3 deltaPosition)
        {
            float perc = 0;

            while (perc < cameraSlideTime)
            {
                Vector3 displacement = Vector3.Lerp(deltaPosition * cameraSlideSpeed, Vector2.zero,
                        perc / cameraSlideTime);
                Vector2 allowedMovement = InsideBounds(deltaPosition);
                if (allowedMovement.x * deltaPosition.x > 0)
                {
                    displacement.x = 0;
                }
                if (allowedMovement.y * deltaPosition.y > 0)
                {
                    displacement.y = 0;
                }

                SetCamerasDisplacements(displacement);

                perc += Time.deltaTime;
                yield return null;
            }
        }

        /// <summary>
        /// Maps a screen-space delta onto the ground plane: screen y becomes world z, then the
        /// vector is turned by the holder's yaw only, so pitch does not tilt the motion. With yaw
        /// 90, (0.1, 0.2) becomes (0.1, 0, 0.2) and then (0.2, 0, -0.1).
        /// </summary>
        private void SetCamerasDisplacements(Vector3 displacement)
        {
            displacement.z = displacement.y;
            displacement.y = 0;

            Transform cameraTransform = cameraHolder;
            var rot = Quaternion.AngleAxis(cameraTransform.rotation.eulerAngles.y, Vector3.up); var movement = rot * displacement;

            cameraTransform.position += movement;
        }

        private void FitCamerasInBounds()
        {
            Vector2 displacement = GetCameraBoundsDisplacement();
            mainCamera.transform.localPosition += (Vector3)displacement;
        }

        /// <summary>
        /// Returns per-axis flags comparing the world points under the screen's lower-left and
        /// upper-right corners with the edges of boxCollider, each edge taken as transform position
        /// plus or minus extent plus offset. A flag is 1 when the lower or left corner is at or
        /// past the lower or left edge, now or after adding deltaPos. Otherwise it is -1 for the
        /// same test on the upper or right side, else 0. The lower or left test wins when both
        /// hold.
        /// </summary>
        private Vector2 InsideBounds(Vector2 deltaPos)
        {
            Vector2 hit = Vector2.zero;

            var deltaX = boxCollider.bounds.extents.x;
            var deltaY = boxCollider.bounds.extents.y;

            var leftDown = mainCamera.ScreenToWorldPoint(Vector3.zero);
            var rightUp = mainCamera.ScreenToWorldPoint(new Vector3(Screen.width, Screen.height, 0f));

            if (leftDown.x <=
                boxCollider.transform.position.x - deltaX + boxCollider.offset.x + deltaPos.x ||
                leftDown.x <= boxCollider.transform.position.x - deltaX + boxCollider.offset.x)
            {
                hit.x = 1.0f;
            }
            else if (rightUp.x >=
                     boxCollider.transform.position.x + deltaX + boxCollider.offset.x + deltaPos.x ||
                     rightUp.x >= boxCollider.transform.position.x + deltaX + boxCollider.offset.x)
            {
                hit.x = -1.0f;
            }

            if (leftDown.y <=
                boxCollider.transform.position.y - deltaY + boxCollider.offset.y + deltaPos.y ||
                leftDown.y <= boxCollider.transform.position.y - deltaY + boxCollider.offset.y)
            {
                hit.y = 1.0f;
            }
            else if (rightUp.y >=
                     boxCollider.transform.position.y + deltaY + boxCollider.offset.y + deltaPos.y ||
                     rightUp.y >= boxCollider.transform.position.y + deltaY + boxCollider.offset.y)
            {
                hit.y = -1.0f;
            }

            return hit;
        }

        /// <summary>
        /// Uses the same edge tests as InsideBounds but returns how far the view's corners
        /// overshoot: a positive x equal to the gap past the left edge, a negative x for overshoot
        /// past the right edge, and the same for y.
        /// </summary>
        private Vector2 GetCameraBoundsDisplacement()
        {
            var deltaX = boxCollider.bounds.extents.x;
            var deltaY = boxCollider.bounds.extents.y;

            var lowerLeft = mainCamera.ScreenToWorldPoint(Vector3.zero);
            var upperRight = mainCamera.ScreenToWorldPoint(new Vector3(Screen.width, Screen.height, 0f));

            Vector2 displacement = Vector2.zero;

            if (lowerLeft.x <= boxCollider.transform.position.x - deltaX + boxCollider.offset.x)
            {
                displacement = new Vector2(
                    boxCollider.transform.position.x - deltaX + boxCollider.offset.x - lowerLeft.x, 0);
            }
            else if (upperRight.x >= boxCollider.transform.position.x + deltaX + boxCollider.offset.x)
            {
                displacement = new Vector2(
                    -(upperRight.x - (boxCollider.transform.position.x + deltaX + boxCollider.offset.x)), 0);
            }

            if (lowerLeft.y <= boxCollider.transform.position.y - deltaY + boxCollider.offset.y)
            {
                displacement = new Vector2(displacement.x, boxCollider.transform.position.y - deltaY
                    + boxCollider.offset.y - lowerLeft.y);
            }
            else if (upperRight.y >= boxCollider.transform.position.y + deltaY + boxCollider.offset.y)
            {
                displacement = new Vector2(displacement.x, -(upperRight.y -
                    (boxCollider.transform.position.y + deltaY + boxCollider.offset.y)));
            }

            return displacement;
        }

        #region CameraMoveAndZoom

        /// <summary>
        /// Sets the zoom distance at once; the value is a distance behind the holder, clamped to at
        /// least 0.
        /// </summary>
        public void ZoomCameraInSnap(float size)
        {
            SetCameraDistance(size);
        }

        public void ZoomCameraInSequence(float size, float duration)
        {
            SetCameraDistanceSmooth(size, duration);
        }

        /// <summary>
        /// Places the holder directly; the next LateUpdate still clamps it into CurrentCameraLimit.
        /// </summary>
        public void MoveCameraToPositionInSnap(Vector3 pos)
        {
            cameraHolder.position = pos;
        }

        /// <summary>
        /// Tweens the holder to pos while IsCameraMovingInSequence blocks input, then clears the
        /// flag and fires handler. Each LateUpdate still clamps the holder, so a pos outside the
        /// limits ends at the nearest allowed x and z.
        /// </summary>
        public void MoveCameraInSequence(Vector3 pos, float duration, GenericAction handler = null)
        {
            IsCameraMovingInSequence = true;

            cameraHolder.transform.DOMove(pos, duration).OnComplete(() =>
            {
                IsCameraMovingInSequence = false;
                GenericEventHandlerHelper.Fire(handler);
            });
        }

        #endregion
        
        /// <summary>
        /// Hides the HUD for cinematic mode and shows it otherwise, kills any double-tap zoom, then
        /// fires handler at once without waiting for the HUD animation.
        /// </summary>
        public void SetCameraCinematic(bool shouldBeCinematic, GenericAction handler = null, bool instant = false)
        {
            if (shouldBeCinematic)
            {
                SequenceManager.Instance.AnimateHUDVisibility((OutgameHudState.Hidden));

            }
            else
            {
                SequenceManager.Instance.AnimateHUDVisibility(OutgameHudState.Visible);
            }
            KillDoubletapZooming();
            GenericEventHandlerHelper.Fire(handler);
        }

        /// <summary>
        /// Shifts Camera.main by pos in x and y while keeping its world z; unlike the other moves,
        /// it acts on the camera itself and not on the holder.
        /// </summary>
        public void MoveCameraBy_Snap(Vector3 pos)
        {
            pos = Camera.main.transform.position + pos;
            pos.z = Camera.main.transform.position.z;
            Camera.main.transform.position = pos;
        }
    }
}
