// Stands in for the Unity engine (Profiling, Assertions, AI, Video, U2D, SocialPlatforms and the UI Extensions namespace).
using System;
using System.Collections.Generic;

namespace UnityEngine.Profiling
{
    public sealed class Profiler
    {
        public static bool supported { get { return false; } }
        public static bool enabled { get; set; }
        public static bool enableBinaryLog { get; set; }
        public static string logFile { get; set; } = "";
        public static uint usedHeapSize { get { return (uint)GC.GetTotalMemory(false); } }
        public static uint GetMonoUsedSize() { return (uint)GC.GetTotalMemory(false); }
        public static uint GetMonoHeapSize() { return (uint)GC.GetGCMemoryInfo().HeapSizeBytes; }
        public static uint GetTotalAllocatedMemory() { return (uint)GC.GetTotalMemory(false); }
        public static uint GetTotalReservedMemory() { return (uint)GC.GetGCMemoryInfo().HeapSizeBytes; }
        public static uint GetTotalUnusedReservedMemory() { return 0; }
        public static int GetRuntimeMemorySize(Object o) { return 0; }
    }
    public class Recorder
    {
        public static Recorder Get(string samplerName) { return new Recorder(); }
        public bool isValid { get { return false; } }
        public bool enabled { get; set; }
        public long elapsedNanoseconds { get { return 0; } }
        public int sampleBlockCount { get { return 0; } }
    }
    public class Sampler
    {
        public string name { get; private set; } = "";
        public bool isValid { get { return false; } }
        public static Sampler Get(string name) { return new Sampler { name = name }; }
        public static int GetNames(List<string> names) { if (names != null) names.Clear(); return 0; }
    }
    public sealed class CustomSampler : Sampler
    {
        public static CustomSampler Create(string name) { return new CustomSampler(); }
        public void Begin() { }
        public void End() { }
    }
}

namespace UnityEngine.Assertions
{
    public class AssertionException : Exception { public AssertionException(string message, string userMessage) : base(message + (userMessage != null ? " " + userMessage : "")) { } }
    public static class Assert
    {
        /// <summary>
        /// Defaults to true here, so a failed assertion throws; Unity's default is false, which
        /// logs through Debug.LogAssertion instead of throwing.
        /// </summary>
        public static bool raiseExceptions = true;
        static void Fail(string message, string user) { if (raiseExceptions) throw new AssertionException(message, user); Debug.LogAssertion(message + " " + user); }
        public static void IsTrue(bool condition) { if (!condition) Fail("Value was False", null); }
        public static void IsTrue(bool condition, string message) { if (!condition) Fail("Value was False", message); }
        public static void IsFalse(bool condition) { if (condition) Fail("Value was True", null); }
        public static void IsFalse(bool condition, string message) { if (condition) Fail("Value was True", message); }
        public static void IsNull(object value) { if (value != null && !(value is Object && (Object)value == null)) Fail("Value was not Null", null); }
        public static void IsNull(object value, string message) { if (value != null && !(value is Object && (Object)value == null)) Fail("Value was not Null", message); }
    }
}

namespace UnityEngine.AI
{
    public struct NavMeshHit { public Vector3 position { get; set; } public Vector3 normal { get; set; } public float distance { get; set; } public int mask { get; set; } public bool hit { get; set; } }
    public enum NavMeshPathStatus { PathComplete, PathPartial, PathInvalid }
    public sealed class NavMeshPath
    {
        internal Vector3[] m_Corners = new Vector3[0];
        public Vector3[] corners { get { return (Vector3[])m_Corners.Clone(); } }
        public NavMeshPathStatus status { get; internal set; } = NavMeshPathStatus.PathInvalid;
    }
    public static class NavMesh
    {
        public const int AllAreas = -1;
        /// <summary>
        /// Always reports no obstruction and puts the hit at the target, whereas Unity traces along
        /// the navmesh surface and stops at its edge.
        /// </summary>
        public static bool Raycast(Vector3 sourcePosition, Vector3 targetPosition, out NavMeshHit hit, int areaMask) { hit = new NavMeshHit { position = targetPosition }; return false; }
    }
}

namespace UnityEngine.Video
{
    public enum VideoRenderMode { CameraFarPlane, CameraNearPlane, RenderTexture, MaterialOverride, APIOnly }
    public enum VideoSource { VideoClip, Url }
    public sealed class VideoClip : Object { public double length { get; set; } public uint width { get; set; } public uint height { get; set; } }
    public sealed class VideoPlayer : Behaviour
    {
        public delegate void EventHandler(VideoPlayer source);
        public delegate void ErrorEventHandler(VideoPlayer source, string message);
        public event EventHandler prepareCompleted, started, loopPointReached;
        public event ErrorEventHandler errorReceived;
        public VideoSource source { get; set; }
        public string url { get; set; }
        public VideoClip clip { get; set; }
        public VideoRenderMode renderMode { get; set; }
        public RenderTexture targetTexture { get; set; }
        public Camera targetCamera { get; set; }
        public bool isLooping { get; set; }
        public double time { get; set; }
        public long frame { get; set; }
        public bool isPrepared { get; private set; }
        public bool isPlaying { get; private set; }
        public Texture texture { get { return targetTexture; } }
        /// <summary>
        /// Preparation completes at once and prepareCompleted fires synchronously inside this call;
        /// Unity prepares asynchronously and raises the event on a later frame.
        /// </summary>
        public void Prepare() { isPrepared = true; if (prepareCompleted != null) prepareCompleted(this); }
        public void Play() { if (!isPrepared) Prepare(); isPlaying = true; if (started != null) started(this); }
        public void Pause() { isPlaying = false; }
        public void Stop() { isPlaying = false; isPrepared = false; time = 0; }
        internal void Fail(string message) { if (errorReceived != null) errorReceived(this, message); if (loopPointReached != null) loopPointReached(this); }
    }
}

namespace UnityEngine.U2D
{
    public class SpriteAtlas : Object
    {
        public string tag { get { return name; } }
        /// <summary>
        /// Always returns null; Unity returns a clone of the named sprite packed in the atlas.
        /// </summary>
        public Sprite GetSprite(string name) { return null; }
    }
    public class SpriteAtlasManager
    {
        public static event Action<string, Action<SpriteAtlas>> atlasRequested;
        public static event Action<SpriteAtlas> atlasRegistered;
        internal static void Request(string tag, Action<SpriteAtlas> cb) { if (atlasRequested != null) atlasRequested(tag, cb); if (atlasRegistered != null) atlasRegistered(null); }
    }
}

namespace UnityEngine.SocialPlatforms
{
    internal static class NamespacePresence { }
}

namespace UnityEngine.UI.Extensions
{
    internal static class NamespacePresence { }
}
