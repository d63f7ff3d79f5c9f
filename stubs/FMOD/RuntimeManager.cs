// Stand-in for FMOD for Unity's RuntimeManager (FMODUnity): events are made from their paths and recorded.
using System.Collections.Generic;
using FMOD.Studio;

namespace FMODUnity
{
    public static class RuntimeManager
    {
        // Every event instance made so far, in order, so that callers can see what was played.
        public static readonly List<EventInstance> Instances = new List<EventInstance>();

        public static EventDescription GetEventDescription(string path)
        {
            return new EventDescription { path = string.IsNullOrEmpty(path) ? null : path };
        }

        public static EventInstance CreateInstance(string path)
        {
            EventInstance instance;
            GetEventDescription(path).createInstance(out instance);
            if (instance.hasHandle()) Instances.Add(instance);
            return instance;
        }

        // Loaded bank names, the volume groups (VCA) by path, and the global pause and mute.
        public static readonly HashSet<string> Banks = new HashSet<string>();
        static readonly Dictionary<string, VCA> s_Vcas = new Dictionary<string, VCA>();
        public static bool AllPaused { get; private set; }
        public static bool AllMuted { get; private set; }

        public static void LoadBank(string bankName, bool loadSamples = false) { Banks.Add(bankName); }
        public static void UnloadBank(string bankName) { Banks.Remove(bankName); }
        public static bool HasBankLoaded(string bankName) { return Banks.Contains(bankName); }

        public static VCA GetVCA(string path)
        {
            VCA vca;
            if (!s_Vcas.TryGetValue(path, out vca)) s_Vcas[path] = vca = new VCA { path = path, volume = 1f };
            return vca;
        }

        public static void PauseAllEvents(bool paused) { AllPaused = paused; }
        public static void MuteAllEvents(bool muted) { AllMuted = muted; }
    }
}
