// Stands in for the Unity engine (UnityEngine.ParticleSystem): settings kept, play state tracked, no particles simulated.
using System;

namespace UnityEngine
{
    public enum ParticleSystemCurveMode { Constant, Curve, TwoCurves, TwoConstants }
    public enum ParticleSystemGradientMode { Color, Gradient, TwoColors, TwoGradients, RandomColor }
    public enum ParticleSystemScalingMode { Hierarchy, Local, Shape }
    public enum ParticleSystemShapeType { Sphere, Hemisphere = 2, Cone = 4, Box, Mesh, Circle = 10, Edge = 12 }
    public enum ParticleSystemStopAction { None, Disable, Destroy, Callback }

    public sealed class ParticleSystem : Component
    {
        [Serializable]
        public struct MinMaxCurve
        {
            public MinMaxCurve(float constant) : this() { mode = ParticleSystemCurveMode.Constant; this.constant = constant; constantMax = constant; curveMultiplier = 1f; }
            public MinMaxCurve(float min, float max) : this() { mode = ParticleSystemCurveMode.TwoConstants; constantMin = min; constantMax = max; curveMultiplier = 1f; }
            public MinMaxCurve(float multiplier, AnimationCurve curve) : this() { mode = ParticleSystemCurveMode.Curve; curveMultiplier = multiplier; this.curve = curve; }
            public ParticleSystemCurveMode mode { get; set; }
            public float constant { get; set; }
            public float constantMin { get; set; }
            public float constantMax { get; set; }
            public float curveMultiplier { get; set; }
            public AnimationCurve curve { get; set; }
            public float Evaluate(float time) { return mode == ParticleSystemCurveMode.Constant ? constant : mode == ParticleSystemCurveMode.TwoConstants ? constantMax : curve != null ? curve.Evaluate(time) * curveMultiplier : 0f; }
            public static implicit operator MinMaxCurve(float constant) { return new MinMaxCurve(constant); }
        }
        [Serializable]
        public struct MinMaxGradient
        {
            public MinMaxGradient(Color color) : this() { mode = ParticleSystemGradientMode.Color; this.color = color; colorMax = color; }
            public MinMaxGradient(Color min, Color max) : this() { mode = ParticleSystemGradientMode.TwoColors; colorMin = min; colorMax = max; }
            public MinMaxGradient(Gradient gradient) : this() { mode = ParticleSystemGradientMode.Gradient; this.gradient = gradient; }
            public ParticleSystemGradientMode mode { get; set; }
            public Color color { get; set; }
            public Color colorMin { get; set; }
            public Color colorMax { get; set; }
            public Gradient gradient { get; set; }
            /// <summary>
            /// For TwoColors this returns color, which the two-color constructor leaves at its
            /// default value, while Unity's Evaluate(time) lerps between colorMin and colorMax with
            /// a factor of 1 and so gives colorMax.
            /// </summary>
            public Color Evaluate(float time) { return mode == ParticleSystemGradientMode.Gradient && gradient != null ? gradient.Evaluate(time) : color; }
            public static implicit operator MinMaxGradient(Color color) { return new MinMaxGradient(color); }
            public static implicit operator MinMaxGradient(Gradient gradient) { return new MinMaxGradient(gradient); }
        }
        public struct Burst { public Burst(float time, short count) : this() { this.time = time; minCount = count; maxCount = count; } public float time { get; set; } public short minCount { get; set; } public short maxCount { get; set; } }
        public struct Particle { public Vector3 position { get; set; } public Vector3 velocity { get; set; } public float rotation { get; set; } }

        internal sealed class Settings
        {
            public float duration = 5f, simulationSpeed = 1f, startDelay, gravity, startRotationValue, speedMultiplier = 1f, rateMultiplier = 1f, startSizeMultiplier = 1f, startLifetimeMultiplier = 1f, startSpeedMultiplier = 1f, rotationMult = 1f, radius = 1f, angle = 25f, arc = 360f, shapeScale = 1f;
            public bool loop = true, playOnAwake = true, prewarm, emissionEnabled = true, shapeEnabled = true, useUnscaledTime, colorOverLifetimeEnabled;
            public int maxParticles = 1000;
            public MinMaxCurve startLifetime = 5f, startSpeed = 5f, startSize = 1f, startRotation = 0f, gravityModifier = 0f, rateOverTime = 10f, rateOverDistance = 0f, startDelayCurve = 0f;
            public MinMaxGradient startColor = Color.white, colorOverLifetime = Color.white;
            public ParticleSystemSimulationSpace simulationSpace;
            public ParticleSystemScalingMode scalingMode = ParticleSystemScalingMode.Local;
            public ParticleSystemShapeType shapeType = ParticleSystemShapeType.Cone;
            public ParticleSystemStopAction stopAction;
            public Transform customSimulationSpace;
            public Mesh mesh; public MeshRenderer meshRenderer; public SkinnedMeshRenderer skinnedMeshRenderer;
            public Vector3 shapePosition, shapeRotation, shapeScaleV = Vector3.one;
            public Burst[] bursts = new Burst[0];
        }
        readonly Settings m_Settings = new Settings();

        public struct MainModule
        {
            internal Settings s;
            public float duration { get { return s.duration; } set { s.duration = value; } }
            public bool loop { get { return s.loop; } set { s.loop = value; } }
            public float simulationSpeed { get { return s.simulationSpeed; } set { s.simulationSpeed = value; } }
            public int maxParticles { get { return s.maxParticles; } set { s.maxParticles = value; } }
        }
        public struct EmissionModule
        {
            internal Settings s;
            public bool enabled { get { return s.emissionEnabled; } set { s.emissionEnabled = value; } }
            public MinMaxCurve rateOverTime { get { return s.rateOverTime; } set { s.rateOverTime = value; } }
            public MinMaxCurve rateOverDistance { get { return s.rateOverDistance; } set { s.rateOverDistance = value; } }
            public MinMaxCurve rate { get { return s.rateOverTime; } set { s.rateOverTime = value; } }
        }
        public struct ShapeModule
        {
            internal Settings s;
            public bool enabled { get { return s.shapeEnabled; } set { s.shapeEnabled = value; } }
            public ParticleSystemShapeType shapeType { get { return s.shapeType; } set { s.shapeType = value; } }
            public float radius { get { return s.radius; } set { s.radius = value; } }
            public float angle { get { return s.angle; } set { s.angle = value; } }
            public float arc { get { return s.arc; } set { s.arc = value; } }
            public Mesh mesh { get { return s.mesh; } set { s.mesh = value; } }
            public MeshRenderer meshRenderer { get { return s.meshRenderer; } set { s.meshRenderer = value; } }
            public Vector3 position { get { return s.shapePosition; } set { s.shapePosition = value; } }
            public Vector3 rotation { get { return s.shapeRotation; } set { s.shapeRotation = value; } }
            public Vector3 scale { get { return s.shapeScaleV; } set { s.shapeScaleV = value; } }
        }
        public struct ColorOverLifetimeModule
        {
            internal Settings s;
            public bool enabled { get { return s.colorOverLifetimeEnabled; } set { s.colorOverLifetimeEnabled = value; } }
            public MinMaxGradient color { get { return s.colorOverLifetime; } set { s.colorOverLifetime = value; } }
        }

        public MainModule main { get { return new MainModule { s = m_Settings }; } }
        public EmissionModule emission { get { return new EmissionModule { s = m_Settings }; } }
        public ShapeModule shape { get { return new ShapeModule { s = m_Settings }; } }

        bool m_Playing, m_Paused;
        public bool isPlaying { get { return m_Playing && !m_Paused; } }
        /// <summary>
        /// No particles exist here, so this means only "played and not yet stopped"; in Unity a
        /// system stays alive after Stop until its remaining particles die out.
        /// </summary>
        public bool IsAlive() { return m_Playing; }
        public bool IsAlive(bool withChildren) { return m_Playing; }
        public float time { get; set; }
        public uint randomSeed { get; set; }
        public float duration { get { return m_Settings.duration; } }
        public bool loop { get { return m_Settings.loop; } set { m_Settings.loop = value; } }
        public int maxParticles { get { return m_Settings.maxParticles; } set { m_Settings.maxParticles = value; } }

        ParticleSystem[] Family(bool withChildren) { return withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this }; }
        public void Play() { Play(true); }
        public void Play(bool withChildren) { foreach (var p in Family(withChildren)) { p.m_Playing = true; p.m_Paused = false; } }
        public void Stop() { Stop(true); }
        public void Stop(bool withChildren) { foreach (var p in Family(withChildren)) { p.m_Playing = false; p.m_Paused = false; p.time = 0f; } }
        /// <summary>
        /// stopBehavior is ignored, so this always acts like a full clear and resets time, unlike
        /// Unity's StopEmitting, which lets live particles finish.
        /// </summary>
        public void Stop(bool withChildren, ParticleSystemStopBehavior stopBehavior) { Stop(withChildren); }
        public void Pause() { Pause(true); }
        public void Pause(bool withChildren) { foreach (var p in Family(withChildren)) p.m_Paused = true; }
        public void Clear() { }
        public void Clear(bool withChildren) { }
        /// <summary>
        /// Touches only this system, while Unity's one-argument Simulate also simulates the
        /// children.
        /// </summary>
        public void Simulate(float t) { time = t; }
        public void Simulate(float t, bool withChildren) { foreach (var p in Family(withChildren)) p.time = t; }
        /// <summary>
        /// restart and fixedTimeStep are ignored and time is simply set to t; in Unity a call with
        /// restart false advances from the current time by t.
        /// </summary>
        public void Simulate(float t, bool withChildren, bool restart) { Simulate(t, withChildren); }
        public void Simulate(float t, bool withChildren, bool restart, bool fixedTimeStep) { Simulate(t, withChildren); }
    }
}
