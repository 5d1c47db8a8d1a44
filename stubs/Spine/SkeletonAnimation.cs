// Stand-in for Spine (namespaces Spine and Spine.Unity): a SkeletonAnimation component whose
// skeleton keeps its list of animations and whose animation state keeps the animation set on each
// track. Nothing is drawn or animated.
using System;
using System.Collections.Generic;

namespace Spine
{
    public class Animation
    {
        public string name;

        public Animation(string name)
        {
            this.name = name;
        }
    }

    public class SkeletonData
    {
        public List<Animation> animations = new List<Animation>();
    }

    public class Skeleton
    {
        public SkeletonData data;

        public Skeleton(SkeletonData data)
        {
            this.data = data;
        }
    }

    /// <summary>What plays on a track.</summary>
    public class TrackEntry
    {
        public Animation animation;
        public bool loop;
    }

    public class AnimationState
    {
        private readonly SkeletonData m_data;
        private readonly List<TrackEntry> m_tracks = new List<TrackEntry>();

        public AnimationState(SkeletonData data)
        {
            m_data = data;
        }

        /// <summary>The entry playing on the track, or null.</summary>
        public TrackEntry GetCurrent(int trackIndex)
        {
            return trackIndex < m_tracks.Count ? m_tracks[trackIndex] : null;
        }

        /// <summary>Plays the skeleton's animation of that name on the track.</summary>
        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            Animation animation = m_data.animations.Find(a => a.name == animationName);
            if (animation == null)
                throw new ArgumentException("Animation not found: " + animationName, "animationName");
            while (m_tracks.Count <= trackIndex)
                m_tracks.Add(null);
            var entry = new TrackEntry { animation = animation, loop = loop };
            m_tracks[trackIndex] = entry;
            return entry;
        }
    }
}

namespace Spine.Unity
{
    public class SkeletonAnimation : UnityEngine.MonoBehaviour
    {
        public Skeleton skeleton;
        public AnimationState state;

        public SkeletonAnimation()
        {
            skeleton = new Skeleton(new SkeletonData());
            state = new AnimationState(skeleton.data);
        }

        internal override object CloneForInstantiate()
        {
            var copy = (SkeletonAnimation)base.CloneForInstantiate();
            copy.skeleton = new Skeleton(skeleton.data);
            copy.state = new AnimationState(skeleton.data);
            return copy;
        }
    }
}
