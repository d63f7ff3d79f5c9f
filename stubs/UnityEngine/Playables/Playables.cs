// Stands in for the Unity engine (UnityEngine.Playables): a small playable graph of nodes with time, inputs and behaviours.
using System;
using System.Collections.Generic;

namespace UnityEngine.Playables
{
    public enum PlayState { Paused, Playing, Delayed }
    public enum DirectorWrapMode { Hold, Loop, None }
    public enum DirectorUpdateMode { DSPClock, GameTime, UnscaledGameTime, Manual }

    public interface IPlayable { PlayableHandle GetHandle(); }
    public interface IPlayableOutput { PlayableOutputHandle GetHandle(); }
    public interface IPlayableBehaviour
    {
        void OnGraphStart(Playable playable);
        void OnGraphStop(Playable playable);
        void OnPlayableCreate(Playable playable);
        void OnPlayableDestroy(Playable playable);
        void OnBehaviourPlay(Playable playable, FrameData info);
        void OnBehaviourPause(Playable playable, FrameData info);
        void PrepareFrame(Playable playable, FrameData info);
        void ProcessFrame(Playable playable, FrameData info, object playerData);
    }
    public interface IPlayableAsset
    {
        double duration { get; }
        IEnumerable<PlayableBinding> outputs { get; }
        Playable CreatePlayable(PlayableGraph graph, GameObject owner);
    }
    public interface IExposedPropertyTable
    {
        void SetReferenceValue(PropertyName id, Object value);
        Object GetReferenceValue(PropertyName id, out bool idValid);
        void ClearReferenceValue(PropertyName id);
    }

    internal sealed class PlayableNode
    {
        public PlayableGraph Graph;
        public IPlayableBehaviour Behaviour;
        public readonly List<PlayableNode> Inputs = new List<PlayableNode>();
        public readonly List<float> Weights = new List<float>();
        public double Time, PreviousTime, Duration = double.MaxValue, Speed = 1;
        public PlayState State = PlayState.Playing;
        public bool Valid = true, Done;
        public Object Output; // the track whose binding ProcessFrame gets as playerData
    }

    public struct PlayableHandle
    {
        internal PlayableNode m_Node;
        public static PlayableHandle Null { get { return new PlayableHandle(); } }
        public bool IsValid() { return m_Node != null && m_Node.Valid; }
        public static bool operator ==(PlayableHandle a, PlayableHandle b) { return a.m_Node == b.m_Node; }
        public static bool operator !=(PlayableHandle a, PlayableHandle b) { return a.m_Node != b.m_Node; }
        public override bool Equals(object o) { return o is PlayableHandle && this == (PlayableHandle)o; }
        public override int GetHashCode() { return m_Node == null ? 0 : m_Node.GetHashCode(); }
    }

    public struct PlayableOutputHandle { internal object m_Target; public bool IsValid() { return m_Target != null; } }

    public struct Playable : IPlayable, IEquatable<Playable>
    {
        internal PlayableHandle m_Handle;
        internal Playable(PlayableNode n) { m_Handle = new PlayableHandle { m_Node = n }; }
        public static Playable Null { get { return new Playable(); } }
        public static Playable Create(PlayableGraph graph) { return Create(graph, 0); }
        public static Playable Create(PlayableGraph graph, int inputCount) { var p = graph.NewNode(null); p.SetInputCount(inputCount); return p; }
        public PlayableHandle GetHandle() { return m_Handle; }
        public bool Equals(Playable other) { return m_Handle == other.m_Handle; }
        public static bool operator ==(Playable a, Playable b) { return a.m_Handle == b.m_Handle; }
        public static bool operator !=(Playable a, Playable b) { return a.m_Handle != b.m_Handle; }
        public override bool Equals(object o) { return o is Playable && Equals((Playable)o); }
        public override int GetHashCode() { return m_Handle.GetHashCode(); }
    }

    public static class PlayableExtensions
    {
        static PlayableNode N<U>(U p) where U : struct, IPlayable { return p.GetHandle().m_Node; }
        public static bool IsValid<U>(this U playable) where U : struct, IPlayable { return playable.GetHandle().IsValid(); }
        public static void Destroy<U>(this U playable) where U : struct, IPlayable { var n = N(playable); if (n != null && n.Valid) { n.Valid = false; if (n.Behaviour != null) n.Behaviour.OnPlayableDestroy(new Playable(n)); } }
        public static double GetTime<U>(this U playable) where U : struct, IPlayable { var n = N(playable); return n != null ? n.Time : 0; }
        public static double GetPreviousTime<U>(this U playable) where U : struct, IPlayable { var n = N(playable); return n != null ? n.PreviousTime : 0; }
        public static double GetDuration<U>(this U playable) where U : struct, IPlayable { var n = N(playable); return n != null ? n.Duration : 0; }
        public static void SetSpeed<U>(this U playable, double value) where U : struct, IPlayable { var n = N(playable); if (n != null) n.Speed = value; }
        public static PlayState GetPlayState<U>(this U playable) where U : struct, IPlayable { var n = N(playable); return n != null ? n.State : PlayState.Paused; }
        public static void Play<U>(this U playable) where U : struct, IPlayable { var n = N(playable); if (n != null) n.State = PlayState.Playing; }
        public static void Pause<U>(this U playable) where U : struct, IPlayable { var n = N(playable); if (n != null) n.State = PlayState.Paused; }
        public static bool IsDone<U>(this U playable) where U : struct, IPlayable { var n = N(playable); return n != null && n.Done; }
        public static void SetInputCount<U>(this U playable, int value) where U : struct, IPlayable
        {
            var n = N(playable); if (n == null) return;
            while (n.Inputs.Count < value) { n.Inputs.Add(null); n.Weights.Add(0f); }
            while (n.Inputs.Count > value) { n.Inputs.RemoveAt(n.Inputs.Count - 1); n.Weights.RemoveAt(n.Weights.Count - 1); }
        }
        public static void SetInputWeight<U>(this U playable, int inputIndex, float weight) where U : struct, IPlayable { var n = N(playable); if (n != null && inputIndex < n.Weights.Count) n.Weights[inputIndex] = weight; }
        public static int AddInput<U, V>(this U playable, V sourcePlayable, int sourceOutputIndex, float weight) where U : struct, IPlayable where V : struct, IPlayable
        {
            var n = N(playable); if (n == null) return -1;
            // sourceOutputIndex is ignored because nodes here keep only their inputs, while Unity
            // connects to that output port of the source playable.
            n.Inputs.Add(N(sourcePlayable)); n.Weights.Add(weight); return n.Inputs.Count - 1;
        }
        public static bool ConnectInput<U, V>(this U playable, int inputIndex, V sourcePlayable, int sourceOutputIndex) where U : struct, IPlayable where V : struct, IPlayable
        {
            var n = N(playable); if (n == null) return false;
            playable.SetInputCount(Math.Max(n.Inputs.Count, inputIndex + 1)); n.Inputs[inputIndex] = N(sourcePlayable); return true;
        }
    }

    public struct PlayableGraph
    {
        internal List<PlayableNode> m_Nodes;
        internal IExposedPropertyTable m_Resolver;
        internal bool m_Playing;
        public static PlayableGraph Create() { return Create(""); }
        public static PlayableGraph Create(string name) { return new PlayableGraph { m_Nodes = new List<PlayableNode>() }; }
        internal Playable NewNode(IPlayableBehaviour b) { var n = new PlayableNode { Graph = this, Behaviour = b }; if (m_Nodes != null) m_Nodes.Add(n); var p = new Playable(n); if (b != null) b.OnPlayableCreate(p); return p; }
        public bool IsValid() { return m_Nodes != null; }
        public bool IsPlaying() { return m_Playing; }
        public bool IsDone() { return false; }
        public void Play() { m_Playing = true; if (m_Nodes != null) foreach (var n in m_Nodes.ToArray()) if (n.Behaviour != null) n.Behaviour.OnGraphStart(new Playable(n)); }
        public void Stop() { m_Playing = false; if (m_Nodes != null) foreach (var n in m_Nodes.ToArray()) if (n.Behaviour != null) n.Behaviour.OnGraphStop(new Playable(n)); }
        public void Evaluate() { Evaluate(0f); }
        internal void SetDriverTime(double t) { if (m_Nodes != null) foreach (var n in m_Nodes) if (n.Behaviour is IGraphDriver) { n.PreviousTime = n.Time; n.Time = t; } }
        /// <summary>
        /// Every valid, playing node in the list is advanced and processed in creation order,
        /// whether or not anything links it to an output; Unity walks the graph from its outputs
        /// through the connected inputs. OnBehaviourPlay and OnBehaviourPause are never raised
        /// here, and input weights do not affect the FrameData that nodes receive.
        /// </summary>
        public void Evaluate(float deltaTime)
        {
            if (m_Nodes == null) return;
            var info = new FrameData { deltaTime = deltaTime, weight = 1f, effectiveWeight = 1f };
            var nodes = m_Nodes.ToArray();
            foreach (var n in nodes) if (n.Valid && n.State == PlayState.Playing && !(n.Behaviour is IGraphDriver)) { n.PreviousTime = n.Time; n.Time += deltaTime * n.Speed; }
            foreach (var n in nodes) if (n.Valid && n.Behaviour is IGraphDriver) n.Behaviour.PrepareFrame(new Playable(n), info);
            foreach (var n in nodes) if (n.Valid && n.State == PlayState.Playing && n.Behaviour != null && !(n.Behaviour is IGraphDriver)) n.Behaviour.PrepareFrame(new Playable(n), info);
            var director = m_Resolver as PlayableDirector;
            // playerData is the director's generic binding for the node's Output object, or null
            // when no director resolves the graph; in Unity it is the user data of the output
            // being evaluated.
            foreach (var n in nodes) if (n.Valid && n.State == PlayState.Playing && n.Behaviour != null) n.Behaviour.ProcessFrame(new Playable(n), info, director != null ? director.GetGenericBinding(n.Output) : null);
        }
        public void Destroy() { if (m_Nodes != null) foreach (var n in m_Nodes.ToArray()) new Playable(n).Destroy(); m_Nodes = null; }
        public void SetResolver(IExposedPropertyTable value) { m_Resolver = value; }
    }

    public struct FrameData
    {
        public ulong frameId { get; internal set; }
        public float deltaTime { get; internal set; }
        public float weight { get; internal set; }
        public float effectiveWeight { get; internal set; }
        /// <summary>
        /// Always an empty output, and frameId stays 0, whereas Unity fills in the output being
        /// evaluated and a frame counter that increases.
        /// </summary>
        public PlayableOutput output { get { return new PlayableOutput(); } }
    }

    public struct PlayableOutput : IPlayableOutput
    {
        internal PlayableOutputHandle m_Handle;
        public static PlayableOutput Null { get { return new PlayableOutput(); } }
        public PlayableOutputHandle GetHandle() { return m_Handle; }
    }

    public struct PlayableBinding
    {
        public static readonly PlayableBinding[] None = new PlayableBinding[0];
        public static readonly double DefaultDuration = double.PositiveInfinity;
        public string streamName { get; set; }
        public Object sourceObject { get; set; }
    }

    public struct PropertyName : IEquatable<PropertyName>
    {
        readonly string m_Name;
        public PropertyName(string name) { m_Name = name; }
        public static implicit operator PropertyName(string name) { return new PropertyName(name); }
        public static bool IsNullOrEmpty(PropertyName prop) { return string.IsNullOrEmpty(prop.m_Name); }
        public bool Equals(PropertyName o) { return m_Name == o.m_Name; }
        public override bool Equals(object o) { return o is PropertyName && Equals((PropertyName)o); }
        public override int GetHashCode() { return m_Name == null ? 0 : m_Name.GetHashCode(); }
        public override string ToString() { return m_Name; }
    }

    public struct ExposedReference<T> where T : Object
    {
        public PropertyName exposedName;
        public Object defaultValue;
        public T Resolve(IExposedPropertyTable resolver)
        {
            if (resolver != null) { bool valid; var v = resolver.GetReferenceValue(exposedName, out valid); if (valid) return v as T; }
            return defaultValue as T;
        }
    }

    public abstract class PlayableBehaviour : IPlayableBehaviour, ICloneable
    {
        public virtual void OnGraphStart(Playable playable) { }
        public virtual void OnGraphStop(Playable playable) { }
        public virtual void OnPlayableCreate(Playable playable) { }
        public virtual void OnPlayableDestroy(Playable playable) { }
        public virtual void OnBehaviourPlay(Playable playable, FrameData info) { }
        public virtual void OnBehaviourPause(Playable playable, FrameData info) { }
        public virtual void PrepareFrame(Playable playable, FrameData info) { }
        public virtual void ProcessFrame(Playable playable, FrameData info, object playerData) { }
        public virtual object Clone() { return MemberwiseClone(); }
    }

    public abstract class PlayableAsset : ScriptableObject, IPlayableAsset
    {
        public abstract Playable CreatePlayable(PlayableGraph graph, GameObject owner);
        public virtual double duration { get { return PlayableBinding.DefaultDuration; } }
        public virtual IEnumerable<PlayableBinding> outputs { get { return PlayableBinding.None; } }
    }

    public struct ScriptPlayable<T> : IPlayable, IEquatable<ScriptPlayable<T>> where T : class, IPlayableBehaviour, new()
    {
        PlayableHandle m_Handle;
        public static ScriptPlayable<T> Null { get { return new ScriptPlayable<T>(); } }
        public static ScriptPlayable<T> Create(PlayableGraph graph) { return Create(graph, 0); }
        public static ScriptPlayable<T> Create(PlayableGraph graph, int inputCount) { return Create(graph, new T(), inputCount); }
        public static ScriptPlayable<T> Create(PlayableGraph graph, T template) { return Create(graph, template, 0); }
        public static ScriptPlayable<T> Create(PlayableGraph graph, T template, int inputCount)
        {
            var b = template == null ? new T() : template is ICloneable ? (T)((ICloneable)template).Clone() : template;
            var p = graph.NewNode(b); p.SetInputCount(inputCount);
            return new ScriptPlayable<T> { m_Handle = p.GetHandle() };
        }
        public PlayableHandle GetHandle() { return m_Handle; }
        public T GetBehaviour() { return m_Handle.m_Node != null ? m_Handle.m_Node.Behaviour as T : null; }
        public static implicit operator Playable(ScriptPlayable<T> playable) { return new Playable(playable.m_Handle.m_Node); }
        public static explicit operator ScriptPlayable<T>(Playable playable) { return new ScriptPlayable<T> { m_Handle = playable.GetHandle() }; }
        public bool Equals(ScriptPlayable<T> other) { return m_Handle == other.m_Handle; }
    }

    public struct ScriptPlayableOutput : IPlayableOutput
    {
        PlayableOutputHandle m_Handle;
        /// <summary>
        /// The graph keeps no record of this output and nothing ever evaluates it; in Unity the
        /// output belongs to the graph, and evaluating it pulls frames from its source playable.
        /// </summary>
        public static ScriptPlayableOutput Create(PlayableGraph graph, string name) { return new ScriptPlayableOutput { m_Handle = new PlayableOutputHandle { m_Target = name } }; }
        public PlayableOutputHandle GetHandle() { return m_Handle; }
        public static implicit operator PlayableOutput(ScriptPlayableOutput output) { return new PlayableOutput { m_Handle = output.m_Handle }; }
    }

    public class PlayableDirector : Behaviour, IExposedPropertyTable
    {
        readonly Dictionary<Object, Object> m_Bindings = new Dictionary<Object, Object>();
        readonly Dictionary<PropertyName, Object> m_References = new Dictionary<PropertyName, Object>();
        PlayableGraph m_Graph;
        public PlayableAsset playableAsset { get; set; }
        public double time { get; set; }
        public double initialTime { get; set; }
        public double duration { get { return playableAsset != null ? playableAsset.duration : 0; } }
        public PlayState state { get; private set; } = PlayState.Paused;
        public DirectorWrapMode extrapolationMode { get; set; } = DirectorWrapMode.None;
        public DirectorUpdateMode timeUpdateMode { get; set; } = DirectorUpdateMode.GameTime;
        public bool playOnAwake { get; set; } = true;
        static readonly List<PlayableDirector> s_Active = new List<PlayableDirector>();
        static PlayableDirector() { PlayerLoopRunner.AddEngineTick(() => { foreach (var d in s_Active.ToArray()) d.Tick(); }); }
        bool m_AutoPlayed;
        internal override void EngineEnable(bool on)
        {
            if (!on) { s_Active.Remove(this); return; }
            s_Active.Add(this);
            if (!m_AutoPlayed && playOnAwake && playableAsset != null) { m_AutoPlayed = true; Play(); }
        }
        public event Action<PlayableDirector> played, paused, stopped;
        public void Play(PlayableAsset asset) { playableAsset = asset; Play(); }
        public void Play(PlayableAsset asset, DirectorWrapMode mode) { extrapolationMode = mode; Play(asset); }
        public void Play()
        {
            if (!m_Graph.IsValid()) RebuildGraph();
            time = initialTime; state = PlayState.Playing; m_Graph.Play();
            if (played != null) played(this);
        }
        public void Pause() { state = PlayState.Paused; if (paused != null) paused(this); }
        public void Resume() { state = PlayState.Playing; }
        public void Stop() { state = PlayState.Paused; time = initialTime; m_Graph.Stop(); m_Graph.Destroy(); if (stopped != null) stopped(this); }
        public void Evaluate() { m_Graph.SetDriverTime(time); m_Graph.Evaluate(0f); }
        public void RebuildGraph()
        {
            m_Graph.Destroy();
            m_Graph = PlayableGraph.Create(name);
            m_Graph.SetResolver(this);
            if (playableAsset != null) playableAsset.CreatePlayable(m_Graph, gameObject);
        }
        public void SetGenericBinding(Object key, Object value) { if (key != null) m_Bindings[key] = value; }
        public Object GetGenericBinding(Object key) { Object v; return key != null && m_Bindings.TryGetValue(key, out v) ? v : null; }
        public void SetReferenceValue(PropertyName id, Object value) { m_References[id] = value; }
        public Object GetReferenceValue(PropertyName id, out bool idValid) { Object v; idValid = m_References.TryGetValue(id, out v); return v; }
        public void ClearReferenceValue(PropertyName id) { m_References.Remove(id); }
        void Tick()
        {
            // Only Manual mode stops the automatic advance; DSPClock is handled like GameTime and
            // uses Time.deltaTime, whereas Unity drives that mode from the audio DSP clock.
            if (state != PlayState.Playing || timeUpdateMode == DirectorUpdateMode.Manual) return;
            float dt = timeUpdateMode == DirectorUpdateMode.UnscaledGameTime ? Time.unscaledDeltaTime : Time.deltaTime;
            time += dt;
            double d = duration;
            if (time >= d)
            {
                if (extrapolationMode == DirectorWrapMode.Loop && d > 0) time %= d;
                else if (extrapolationMode == DirectorWrapMode.Hold) time = d;
                else { m_Graph.SetDriverTime(time); m_Graph.Evaluate(dt); Stop(); return; }
            }
            m_Graph.SetDriverTime(time);
            m_Graph.Evaluate(dt);
        }
    }
}
