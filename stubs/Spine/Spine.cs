// Stand-in for the Spine runtime (Spine, Spine.Unity): no skeleton is drawn. Animation state keeps
// its tracks; a track started with SetAnimation runs for a default length (no skeleton data is
// read) as the Unity frame loop advances, and fires Complete at its end (each cycle when looping).
using System;
using System.Collections.Generic;

namespace Spine
{
    public class Event
    {
    }

    public class AtlasPage
    {
    }

    public class Animation
    {
        public Animation(string name, float duration)
        {
            Name = name;
            Duration = duration;
        }

        public string Name { get; private set; }
        public float Duration { get; private set; }
    }

    public class Skeleton
    {
        /// <summary>Tint alpha.</summary>
        public float a = 1f;

        public string SkinName { get; private set; }

        /// <summary>
        /// Only the name is kept in this stub, unlike the Spine runtime, which looks the skin up in
        /// the skeleton data and throws when no skin has that name.
        /// </summary>
        public void SetSkin(string skinName)
        {
            SkinName = skinName;
        }

        /// <summary>
        /// Does nothing in this stub, unlike the Spine runtime, which resets every bone and slot to
        /// the setup pose.
        /// </summary>
        public void SetToSetupPose()
        {
        }
    }

    public class TrackEntry
    {
        internal float time;

        /// <summary>Speed of this track.</summary>
        public float timeScale = 1f;

        public event AnimationState.TrackEntryDelegate Complete;

        internal TrackEntry(int trackIndex, Animation animation, bool loop)
        {
            TrackIndex = trackIndex;
            Animation = animation;
            Loop = loop;
        }

        public int TrackIndex { get; private set; }
        public Animation Animation { get; private set; }
        public bool Loop { get; set; }
        public float AnimationEnd { get { return Animation.Duration; } }

        internal void OnComplete()
        {
            if (Complete != null)
            {
                Complete(this);
            }
        }
    }

    public class AnimationState
    {
        /// <summary>The length given to every animation, as no skeleton data is read.</summary>
        public const float DefaultAnimationDuration = 1f;

        public delegate void TrackEntryDelegate(TrackEntry trackEntry);

        private readonly List<TrackEntry> tracks = new List<TrackEntry>();

        public event TrackEntryDelegate Complete;

        /// <summary>The current entry of each track; a cleared track holds null.</summary>
        public IEnumerable<TrackEntry> Tracks { get { return tracks.FindAll(t => t != null); } }

        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            while (tracks.Count <= trackIndex)
            {
                tracks.Add(null);
            }
            // Any name is accepted, unlike the Spine runtime, which looks the animation up in the
            // skeleton data and throws when no animation has that name.
            var entry = new TrackEntry(trackIndex, new Animation(animationName, DefaultAnimationDuration), loop);
            tracks[trackIndex] = entry;
            UnityEngine.Debug.Log("Spine: track " + trackIndex + " plays " + animationName + (loop ? " (loop)" : ""));
            return entry;
        }

        public void ClearTracks()
        {
            tracks.Clear();
        }

        public void Update(float delta)
        {
            foreach (var entry in tracks.ToArray())
            {
                if (entry == null)
                {
                    continue;
                }
                float before = entry.time;
                entry.time += delta * entry.timeScale;
                float end = entry.AnimationEnd;
                bool completed = end <= 0f || (entry.Loop
                    ? Math.Floor(entry.time / end) > Math.Floor(before / end)
                    : before < end && entry.time >= end);
                if (completed)
                {
                    entry.OnComplete();
                    if (Complete != null)
                    {
                        Complete(entry);
                    }
                }
            }
        }
    }
}

namespace Spine.Unity
{
    public class SkeletonDataAsset : UnityEngine.ScriptableObject
    {
    }

    public class MeshGenerator
    {
    }

    /// <summary>A skeleton in the scene; it keeps its skeleton and draws nothing.</summary>
    public class SkeletonRenderer : UnityEngine.MonoBehaviour, ISkeletonComponent
    {
        public SkeletonDataAsset skeletonDataAsset;
        public Skeleton skeleton = new Skeleton();

        public SkeletonDataAsset SkeletonDataAsset { get { return skeletonDataAsset; } }
        public Skeleton Skeleton { get { return skeleton; } }
    }

    public class SkeletonAnimation : SkeletonRenderer, ISkeletonAnimation, IAnimationStateComponent
    {
        public Spine.AnimationState state = new Spine.AnimationState();

        public event UpdateBonesDelegate UpdateLocal;
        public event UpdateBonesDelegate UpdateWorld;
        public event UpdateBonesDelegate UpdateComplete;

        public Spine.AnimationState AnimationState { get { return state; } }

        private void Update()
        {
            state.Update(UnityEngine.Time.deltaTime);
        }
    }

    /// <summary>A skeleton drawn in the UI; it keeps its animation state and draws nothing.</summary>
    public class SkeletonGraphic : UnityEngine.UI.MaskableGraphic, ISkeletonAnimation, IAnimationStateComponent, ISkeletonComponent
    {
        public SkeletonDataAsset skeletonDataAsset;
        private readonly Skeleton skeleton = new Skeleton();
        private readonly Spine.AnimationState state = new Spine.AnimationState();

        public event UpdateBonesDelegate UpdateLocal;
        public event UpdateBonesDelegate UpdateWorld;
        public event UpdateBonesDelegate UpdateComplete;

        public Spine.AnimationState AnimationState { get { return state; } }
        public Skeleton Skeleton { get { return skeleton; } }
        public SkeletonDataAsset SkeletonDataAsset { get { return skeletonDataAsset; } }

        private void Update()
        {
            state.Update(UnityEngine.Time.deltaTime);
        }
    }
}
