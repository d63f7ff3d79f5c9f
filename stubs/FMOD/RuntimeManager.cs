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
    }
}
