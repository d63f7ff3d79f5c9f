// Stands in for the Unity Timeline package (UnityEngine.Timeline): tracks of clips; the timeline playable turns clips on and off by time.
using System;
using System.Collections.Generic;
using UnityEngine.Playables;

namespace UnityEngine.Timeline
{
    [Flags] public enum ClipCaps { None = 0, Looping = 1, Extrapolation = 2, ClipIn = 4, SpeedMultiplier = 8, Blending = 16, All = 31 }
    public interface ITimelineClipAsset { ClipCaps clipCaps { get; } }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class TrackClipTypeAttribute : Attribute
    {
        public readonly Type inspectedType; public readonly bool allowAutoCreate;
        public TrackClipTypeAttribute(Type clipClass) { inspectedType = clipClass; allowAutoCreate = true; }
        public TrackClipTypeAttribute(Type clipClass, bool allowAutoCreate) { inspectedType = clipClass; this.allowAutoCreate = allowAutoCreate; }
    }
    [AttributeUsage(AttributeTargets.Class)]
    public class TrackBindingTypeAttribute : Attribute { public readonly Type type; public TrackBindingTypeAttribute(Type type) { this.type = type; } }
    [AttributeUsage(AttributeTargets.Class)]
    public class TrackMediaTypeAttribute : Attribute { public readonly TimelineAsset.MediaType m_MediaType; public TrackMediaTypeAttribute(TimelineAsset.MediaType mt) { m_MediaType = mt; } }

    public class TimelineClip
    {
        public Object asset { get; set; }
        public string displayName { get; set; } = "";
        public double start { get; set; }
        public double duration { get; set; } = 5;
        public double end { get { return start + duration; } }
        public double clipIn { get; set; }
        public double timeScale { get; set; } = 1;
        public TrackAsset parentTrack { get; internal set; }
        public double ToLocalTime(double time) { return (time - start) * timeScale + clipIn; }
        public enum ClipExtrapolation { None, Hold, Loop, PingPong, Continue }
        public ClipExtrapolation postExtrapolationMode { get; set; }
        public override string ToString() { return displayName; }
    }

    public abstract class TrackAsset : PlayableAsset
    {
        internal readonly List<TimelineClip> m_Clips = new List<TimelineClip>();
        internal readonly List<TrackAsset> m_Children = new List<TrackAsset>();
        public bool muted { get; set; }
        public bool mutedInHierarchy { get { return muted || (parent as TrackAsset) != null && ((TrackAsset)parent).mutedInHierarchy; } }
        public bool locked { get; set; }
        public bool isSubTrack { get { return parent is TrackAsset; } }
        public PlayableAsset parent { get; internal set; }
        public double start { get { double s = double.MaxValue; foreach (var c in m_Clips) s = Math.Min(s, c.start); return m_Clips.Count > 0 ? s : 0; } }
        public double end { get { double e = 0; foreach (var c in m_Clips) e = Math.Max(e, c.end); return e; } }
        public override double duration { get { return end - start; } }
        public IEnumerable<TimelineClip> GetClips() { return m_Clips.ToArray(); }
        public override IEnumerable<PlayableBinding> outputs { get { return new[] { new PlayableBinding { streamName = name, sourceObject = this } }; } }
        public TimelineClip CreateDefaultClip()
        {
            Type clipType = null;
            foreach (TrackClipTypeAttribute a in GetType().GetCustomAttributes(typeof(TrackClipTypeAttribute), true)) { clipType = a.inspectedType; break; }
            var clip = new TimelineClip { parentTrack = this, start = end };
            if (clipType != null && typeof(ScriptableObject).IsAssignableFrom(clipType)) clip.asset = ScriptableObject.CreateInstance(clipType);
            m_Clips.Add(clip);
            return clip;
        }
        public virtual Playable CreateTrackMixer(PlayableGraph graph, GameObject go, int inputCount) { return Playable.Create(graph, inputCount); }
        public override Playable CreatePlayable(PlayableGraph graph, GameObject go) { return Playable.Null; }
    }

    public class PlayableTrack : TrackAsset { }
    public class GroupTrack : TrackAsset { }
    public class AnimationTrack : TrackAsset { public Vector3 position { get; set; } public Quaternion rotation { get; set; } = Quaternion.identity; }
    public class ActivationPlayableAsset : PlayableAsset, ITimelineClipAsset { public ClipCaps clipCaps { get { return ClipCaps.None; } } public override Playable CreatePlayable(PlayableGraph graph, GameObject go) { return Playable.Create(graph); } }
    public class AnimationPlayableAsset : PlayableAsset, ITimelineClipAsset
    {
        public AnimationClip clip { get; set; }
        public Vector3 position { get; set; }
        public Quaternion rotation { get; set; } = Quaternion.identity;
        public ClipCaps clipCaps { get { return ClipCaps.All; } }
        public override double duration { get { return clip != null ? clip.length : base.duration; } }
        public override Playable CreatePlayable(PlayableGraph graph, GameObject go) { return Playable.Create(graph); }
    }
    public class ControlPlayableAsset : PlayableAsset, ITimelineClipAsset
    {
        public ExposedReference<GameObject> sourceGameObject;
        public GameObject prefabGameObject;
        public bool active = true;
        public ClipCaps clipCaps { get { return ClipCaps.ClipIn; } }
        public override Playable CreatePlayable(PlayableGraph graph, GameObject go) { return Playable.Create(graph); }
    }

    public class TimelineAsset : PlayableAsset, ITimelineClipAsset
    {
        public enum MediaType { Animation, Audio, Texture, Video, Script, Hybrid, Group }
        public enum DurationMode { BasedOnClips, FixedLength }
        readonly List<TrackAsset> m_Tracks = new List<TrackAsset>();
        public DurationMode durationMode { get; set; }
        public double fixedDuration { get; set; }
        public ClipCaps clipCaps { get { return ClipCaps.All; } }
        public override double duration { get { if (durationMode == DurationMode.FixedLength) return fixedDuration; double e = 0; foreach (var t in GetOutputTracks()) e = Math.Max(e, t.end); return e; } }
        public IEnumerable<TrackAsset> GetOutputTracks()
        {
            var r = new List<TrackAsset>(); var stack = new Stack<TrackAsset>();
            for (int i = m_Tracks.Count - 1; i >= 0; i--) stack.Push(m_Tracks[i]);
            while (stack.Count > 0) { var t = stack.Pop(); if (!(t is GroupTrack)) r.Add(t); for (int i = t.m_Children.Count - 1; i >= 0; i--) stack.Push(t.m_Children[i]); }
            return r;
        }
        public override IEnumerable<PlayableBinding> outputs { get { foreach (var t in GetOutputTracks()) foreach (var b in t.outputs) yield return b; } }
        public TrackAsset CreateTrack(Type type, TrackAsset parent, string name)
        {
            var t = (TrackAsset)CreateInstance(type); t.name = name ?? type.Name;
            if (parent != null) { t.parent = parent; parent.m_Children.Add(t); } else { t.parent = this; m_Tracks.Add(t); }
            return t;
        }
        public override Playable CreatePlayable(PlayableGraph graph, GameObject go)
        {
            var tp = new TimelinePlayable();
            var root = graph.NewNode(tp);
            foreach (var track in GetOutputTracks())
            {
                if (track.mutedInHierarchy) continue;
                var clips = new List<TimelineClip>(track.GetClips());
                var mixer = track.CreateTrackMixer(graph, go, clips.Count);
                if (!mixer.IsValid()) continue;
                mixer.SetInputCount(clips.Count);
                mixer.GetHandle().m_Node.Output = track;
                for (int i = 0; i < clips.Count; i++)
                {
                    var pa = clips[i].asset as IPlayableAsset;
                    if (pa == null) continue;
                    var cp = pa.CreatePlayable(graph, go);
                    if (!cp.IsValid()) continue;
                    cp.Pause();
                    cp.GetHandle().m_Node.Output = track; // the track's binding reaches its clips' playables too, as in Unity
                    mixer.ConnectInput(i, cp, 0);
                    tp.m_Clips.Add(new KeyValuePair<TimelineClip, Playable>(clips[i], cp));
                    tp.m_Mixers.Add(new KeyValuePair<Playable, int>(mixer, i));
                }
                root.AddInput(mixer, 0, 1f);
            }
            return root;
        }
    }

    public class TimelinePlayable : PlayableBehaviour, IGraphDriver
    {
        internal readonly List<KeyValuePair<TimelineClip, Playable>> m_Clips = new List<KeyValuePair<TimelineClip, Playable>>();
        internal readonly List<KeyValuePair<Playable, int>> m_Mixers = new List<KeyValuePair<Playable, int>>();
        public override void PrepareFrame(Playable playable, FrameData info)
        {
            double t = playable.GetTime();
            for (int i = 0; i < m_Clips.Count; i++)
            {
                var clip = m_Clips[i].Key; var p = m_Clips[i].Value;
                // Extrapolation and blending are ignored. A clip is on only inside [start, end),
                // at weight 1. Unity holds, loops or continues clips past their end per
                // postExtrapolationMode and fades blended clips.
                bool on = t >= clip.start && t < clip.end, was = p.GetPlayState() == PlayState.Playing;
                var node = p.GetHandle().m_Node;
                var b = node.Behaviour;
                m_Mixers[i].Key.SetInputWeight(m_Mixers[i].Value, on ? 1f : 0f);
                if (on)
                {
                    node.PreviousTime = node.Time; node.Time = clip.ToLocalTime(t);
                    if (!was) { p.Play(); if (b != null) b.OnBehaviourPlay(p, info); }
                }
                else if (was) { p.Pause(); if (b != null) b.OnBehaviourPause(p, info); }
            }
        }
        public override void OnGraphStop(Playable playable)
        {
            foreach (var kv in m_Clips) if (kv.Value.GetPlayState() == PlayState.Playing) { kv.Value.Pause(); var b = kv.Value.GetHandle().m_Node.Behaviour; if (b != null) b.OnBehaviourPause(kv.Value, new FrameData()); }
        }
    }

    public interface IMarker { double time { get; set; } TrackAsset parent { get; } }
    public abstract class Marker : ScriptableObject, IMarker { public double time { get; set; } public TrackAsset parent { get; internal set; } }
    public class SignalAsset : ScriptableObject { }
}

namespace UnityEngine.Playables
{
    internal interface IGraphDriver { }
}
