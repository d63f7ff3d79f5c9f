// Stands in for the Unity engine (UnityEngine.Time): advances each frame of the player loop.
using System.Diagnostics;

namespace UnityEngine
{
    public static class Time
    {
        static readonly Stopwatch s_Clock = Stopwatch.StartNew();
        static float s_LastReal;

        public static float time { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float smoothDeltaTime { get { return deltaTime; } }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float fixedTime { get { return time; } }
        public static float fixedUnscaledTime { get { return unscaledTime; } }
        public static float maximumDeltaTime { get; set; } = 0.3333333f;
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; private set; }
        public static int renderedFrameCount { get { return frameCount; } }
        public static float timeSinceLevelLoad { get { return time; } }
        public static int captureFramerate { get; set; }
        public static float realtimeSinceStartup { get { return (float)s_Clock.Elapsed.TotalSeconds; } }
        public static double realtimeSinceStartupAsDouble { get { return s_Clock.Elapsed.TotalSeconds; } }

        internal static void Reset() { time = 0f; unscaledTime = 0f; frameCount = 0; s_LastReal = realtimeSinceStartup; }
        internal static void BeginFrame()
        {
            float now = realtimeSinceStartup;
            float dt = frameCount == 0 ? fixedDeltaTime : Mathf.Min(now - s_LastReal, maximumDeltaTime);
            if (captureFramerate > 0) dt = 1f / captureFramerate;
            s_LastReal = now;
            unscaledDeltaTime = dt; unscaledTime += dt;
            deltaTime = dt * timeScale; time += deltaTime;
            frameCount++;
        }
    }
}
