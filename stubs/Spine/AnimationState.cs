// Stand-in for the Spine runtime's animation state (Spine.AnimationState, TrackEntry, Animation): each track keeps the animation set on it.
using System.Collections.Generic;

namespace Spine
{
    /// <summary>
    /// Each track holds its last set entry until replaced or cleared; nothing advances, mixes or
    /// completes.
    /// </summary>
    public class Animation
    {
        public Animation(string name) { Name = name; }
        public string Name { get; private set; }
    }

    public class TrackEntry
    {
        public int TrackIndex { get; internal set; }
        public Animation Animation { get; internal set; }
        public bool Loop { get; set; }
    }

    public class AnimationState
    {
        private readonly Dictionary<int, TrackEntry> tracks = new Dictionary<int, TrackEntry>();

        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            var e = new TrackEntry { TrackIndex = trackIndex, Animation = new Animation(animationName), Loop = loop };
            tracks[trackIndex] = e;
            return e;
        }

        public TrackEntry GetCurrent(int trackIndex)
        {
            TrackEntry e;
            return tracks.TryGetValue(trackIndex, out e) ? e : null;
        }

        public void ClearTracks() { tracks.Clear(); }
    }
}
