// Stands in for the Unity engine (animation module): animators and animations keep parameters and state names, a state reports the length of the clip its controller (or override) gives it; nothing is animated.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// This is always false here, while in Unity a clip set to loop reports true.
    /// </summary>
    public class Motion : Object { public bool isLooping { get { return false; } } }

    public sealed class AnimationEvent
    {
        public string functionName { get; set; } = "";
        public float time { get; set; }
    }

    public sealed class AnimationClip : Motion
    {
        readonly List<AnimationEvent> m_Events = new List<AnimationEvent>();
        public float length { get; set; }
        public WrapMode wrapMode { get; set; }
        public Bounds localBounds { get; set; }
        public bool legacy { get; set; }
        public bool empty { get { return length <= 0f; } }
        public AnimationEvent[] events { get { return m_Events.ToArray(); } set { m_Events.Clear(); if (value != null) m_Events.AddRange(value); } }
    }

    public class RuntimeAnimatorController : Object
    {
        internal readonly Dictionary<int, string> m_States = new Dictionary<int, string>(); // state hash: the name of its clip
        internal virtual AnimationClip ClipOf(int state) { return null; }
    }

    public class AnimatorOverrideController : RuntimeAnimatorController
    {
        readonly Dictionary<string, AnimationClip> m_Overrides = new Dictionary<string, AnimationClip>();
        public AnimatorOverrideController() { }
        public AnimatorOverrideController(RuntimeAnimatorController controller) { runtimeAnimatorController = controller; }
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public AnimationClip this[string name] { get { AnimationClip c; return m_Overrides.TryGetValue(name, out c) ? c : null; } set { m_Overrides[name] = value; } }
        internal override AnimationClip ClipOf(int state)
        {
            string clip;
            return runtimeAnimatorController != null && runtimeAnimatorController.m_States.TryGetValue(state, out clip) ? this[clip] : null;
        }
    }

    public struct AnimatorStateInfo
    {
        internal int m_Name; internal float m_Time, m_Length; internal bool m_Loop;
        public int nameHash { get { return m_Name; } }
        public float normalizedTime { get { return m_Length > 0f ? m_Time / m_Length : 0f; } }
        public float length { get { return m_Length; } }
        public float speed { get { return 1f; } }
        public bool loop { get { return m_Loop; } }
        public bool IsName(string name) { return Animator.StringToHash(name) == m_Name; }
    }
    public enum AnimatorControllerParameterType { Float = 1, Int = 3, Bool = 4, Trigger = 9 }
    public class AnimatorControllerParameter
    {
        public string name { get; set; }
        public int nameHash { get { return Animator.StringToHash(name); } }
        public AnimatorControllerParameterType type { get; set; }
    }
    public class AnimatorUtility
    {
        public static void OptimizeTransformHierarchy(GameObject go, string[] exposedTransforms) { }
        public static void DeoptimizeTransformHierarchy(GameObject go) { }
    }
    public sealed class Avatar : Object { public bool isValid { get { return true; } } public bool isHuman { get { return false; } } }

    public class Animator : Behaviour
    {
        readonly Dictionary<int, float> m_Floats = new Dictionary<int, float>();
        readonly Dictionary<int, int> m_Ints = new Dictionary<int, int>();
        readonly Dictionary<int, bool> m_Bools = new Dictionary<int, bool>();
        readonly Dictionary<int, int> m_States = new Dictionary<int, int>();
        readonly Dictionary<int, float> m_LayerWeights = new Dictionary<int, float>();
        public static int StringToHash(string name)
        {
            uint h = 0xFFFFFFFF;
            foreach (var b in System.Text.Encoding.UTF8.GetBytes(name ?? "")) { h ^= b; for (int k = 0; k < 8; k++) h = (h & 1) != 0 ? 0xEDB88320 ^ (h >> 1) : h >> 1; }
            return (int)~h;
        }
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public Avatar avatar { get; set; }
        public float speed { get; set; } = 1f;
        public AnimatorCullingMode cullingMode { get; set; }
        public bool isInitialized { get { return runtimeAnimatorController != null; } }
        public bool isHuman { get { return false; } }
        /// <summary>
        /// This is always empty here, while Unity lists the parameters defined in the controller.
        /// </summary>
        public AnimatorControllerParameter[] parameters { get { return new AnimatorControllerParameter[0]; } }
        public Vector3 deltaPosition { get { return Vector3.zero; } }
        public Vector3 velocity { get { return Vector3.zero; } }

        public void SetFloat(string name, float value) { m_Floats[StringToHash(name)] = value; }
        public void SetFloat(int id, float value) { m_Floats[id] = value; }
        /// <summary>
        /// Damping is ignored and the value is set at once, while Unity moves it toward the target
        /// over dampTime.
        /// </summary>
        public void SetFloat(string name, float value, float dampTime, float deltaTime) { SetFloat(name, value); }
        public void SetFloat(int id, float value, float dampTime, float deltaTime) { SetFloat(id, value); }
        public float GetFloat(string name) { return GetFloat(StringToHash(name)); }
        public float GetFloat(int id) { float v; return m_Floats.TryGetValue(id, out v) ? v : 0f; }
        public void SetInteger(string name, int value) { m_Ints[StringToHash(name)] = value; }
        public void SetInteger(int id, int value) { m_Ints[id] = value; }
        public int GetInteger(string name) { return GetInteger(StringToHash(name)); }
        public int GetInteger(int id) { int v; return m_Ints.TryGetValue(id, out v) ? v : 0; }
        public void SetBool(string name, bool value) { m_Bools[StringToHash(name)] = value; }
        public void SetBool(int id, bool value) { m_Bools[id] = value; }
        public bool GetBool(string name) { return GetBool(StringToHash(name)); }
        public bool GetBool(int id) { bool v; return m_Bools.TryGetValue(id, out v) && v; }
        /// <summary>
        /// Triggers share the bool table, so GetBool reads them as true and nothing ever resets
        /// them, while Unity clears a trigger once a transition consumes it.
        /// </summary>
        public void SetTrigger(string name) { m_Bools[StringToHash(name)] = true; }
        public void SetTrigger(int id) { m_Bools[id] = true; }

        public void Play(string stateName) { Play(StringToHash(stateName), -1, 0f); }
        public void Play(string stateName, int layer) { Play(StringToHash(stateName), layer, 0f); }
        public void Play(string stateName, int layer, float normalizedTime) { Play(StringToHash(stateName), layer, normalizedTime); }
        public void Play(int stateNameHash) { Play(stateNameHash, -1, 0f); }
        public void Play(int stateNameHash, int layer) { Play(stateNameHash, layer, 0f); }
        /// <summary>
        /// normalizedTime is ignored, layer -1 is stored as layer 0, and there is no check that the
        /// state exists.
        /// </summary>
        public void Play(int stateNameHash, int layer, float normalizedTime) { m_States[layer < 0 ? 0 : layer] = stateNameHash; }
        /// <summary>
        /// Every cross-fade switches at once with no transition, and IsInTransition is always
        /// false.
        /// </summary>
        public void CrossFade(string stateName, float normalizedTransitionDuration) { Play(stateName); }
        public void CrossFade(string stateName, float normalizedTransitionDuration, int layer) { Play(stateName, layer); }
        public void CrossFade(string stateName, float normalizedTransitionDuration, int layer, float normalizedTimeOffset) { Play(stateName, layer); }
        public void CrossFade(int stateHashName, float normalizedTransitionDuration, int layer, float normalizedTimeOffset) { Play(stateHashName, layer); }
        public void CrossFade(int stateHashName, float normalizedTransitionDuration, int layer) { Play(stateHashName, layer); }
        public void CrossFade(int stateHashName, float normalizedTransitionDuration) { Play(stateHashName); }
        public void CrossFadeInFixedTime(string stateName, float fixedTransitionDuration) { Play(stateName); }
        public void CrossFadeInFixedTime(string stateName, float fixedTransitionDuration, int layer) { Play(stateName, layer); }
        public void CrossFadeInFixedTime(int stateHashName, float fixedTransitionDuration, int layer) { Play(stateHashName, layer); }
        public void CrossFadeInFixedTime(string stateName, float fixedTransitionDuration, int layer, float fixedTimeOffset) { Play(stateName, layer); }
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            int s; m_States.TryGetValue(layerIndex, out s);
            var clip = runtimeAnimatorController != null ? runtimeAnimatorController.ClipOf(s) : null;
            // Time is never advanced, so normalizedTime is always 0, and length falls back to 1
            // unless an override controller maps the state to a clip.
            return new AnimatorStateInfo { m_Name = s, m_Length = clip != null ? clip.length : 1f };
        }
        public bool IsInTransition(int layerIndex) { return false; }
        public void Update(float deltaTime) { }
        public void StartRecording(int frameCount) { }
        public void StopRecording() { }
    }

    public sealed class AnimationState : TrackedReference
    {
        public bool enabled { get; set; }
        public float weight { get; set; }
        public WrapMode wrapMode { get; set; }
        public float time { get; set; }
        public float normalizedTime { get { return length > 0 ? time / length : 0f; } set { time = value * length; } }
        public float speed { get; set; } = 1f;
        public float length { get { return clip != null ? clip.length : 0f; } }
        public int layer { get; set; }
        public AnimationClip clip { get; internal set; }
        public string name { get; set; }
    }

    public class TrackedReference { }

    public sealed class Animation : Behaviour, IEnumerable
    {
        readonly Dictionary<string, AnimationState> m_States = new Dictionary<string, AnimationState>();
        AnimationState m_Playing;
        public AnimationClip clip { get; set; }
        public WrapMode wrapMode { get; set; }
        public Bounds localBounds { get; set; }
        public bool isPlaying { get { return m_Playing != null; } }
        public AnimationState this[string name] { get { AnimationState s; return m_States.TryGetValue(name, out s) ? s : null; } }
        public AnimationClip GetClip(string name) { var s = this[name]; return s != null ? s.clip : null; }
        public void AddClip(AnimationClip clip, string newName) { m_States[newName] = new AnimationState { clip = clip, name = newName }; }
        public bool Play() { if (clip == null) return false; if (this[clip.name] == null) AddClip(clip, clip.name); return Play(clip.name); }
        public bool Play(PlayMode mode) { return Play(); }
        /// <summary>
        /// PlayMode is ignored and time never advances, so a state keeps playing until Stop, while
        /// Unity stops other clips on the same layer by default and ends clips that do not loop.
        /// </summary>
        public bool Play(string animation) { var s = this[animation]; if (s == null) return false; m_Playing = s; s.enabled = true; s.time = 0f; return true; }
        public bool Play(string animation, PlayMode mode) { return Play(animation); }
        public void CrossFade(string animation) { Play(animation); }
        public void CrossFade(string animation, float fadeLength) { Play(animation); }
        public void CrossFade(string animation, float fadeLength, PlayMode mode) { Play(animation); }
        public void Stop() { m_Playing = null; }
        public void Stop(string name) { if (m_Playing != null && m_Playing.name == name) m_Playing = null; }
        public void Rewind() { foreach (var s in m_States.Values) s.time = 0f; }
        public void Rewind(string name) { var s = this[name]; if (s != null) s.time = 0f; }
        public void Sample() { }
        public bool IsPlaying(string name) { return m_Playing != null && m_Playing.name == name; }
        public IEnumerator GetEnumerator() { return m_States.Values.GetEnumerator(); }
    }
}
