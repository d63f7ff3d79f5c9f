// Stand-in for the FMOD Studio event API (FMOD.Studio: EventDescription, EventInstance): instances keep their state, no sound is made.
using System.Collections.Generic;

namespace FMOD.Studio
{
    public enum PLAYBACK_STATE { PLAYING, SUSTAINING, STOPPED, STARTING, STOPPING }

    public enum STOP_MODE { ALLOWFADEOUT, IMMEDIATE }

    internal class EventState
    {
        public string path;
        public float volume = 1f, pitch = 1f;
        public bool paused, released;
        public uint listenerMask = 0xFFFFFFFF;
        public int timelinePosition;
        public PLAYBACK_STATE state = PLAYBACK_STATE.STOPPED;
        public ATTRIBUTES_3D attributes;
        public readonly Dictionary<string, float> parameters = new Dictionary<string, float>();
        public readonly Dictionary<int, float> reverb = new Dictionary<int, float>();
    }

    public struct EventDescription
    {
        internal string path;

        public bool isValid() { return path != null; }
        public RESULT getPath(out string path) { path = this.path; return isValid() ? RESULT.OK : RESULT.ERR_INVALID_HANDLE; }
        /// <summary>
        /// getLength always gives 0 in this stub, where FMOD gives the event's length in
        /// milliseconds; is3D below likewise always gives false, whatever the event.
        /// </summary>
        public RESULT getLength(out int length) { length = 0; return isValid() ? RESULT.OK : RESULT.ERR_INVALID_HANDLE; }
        public RESULT is3D(out bool is3D) { is3D = false; return isValid() ? RESULT.OK : RESULT.ERR_INVALID_HANDLE; }

        public RESULT createInstance(out EventInstance instance)
        {
            instance = new EventInstance { s = isValid() ? new EventState { path = path } : null };
            return isValid() ? RESULT.OK : RESULT.ERR_INVALID_HANDLE;
        }
    }

    public struct EventInstance
    {
        internal EventState s;

        public bool isValid() { return s != null && !s.released; }
        public bool hasHandle() { return s != null; }
        public void clearHandle() { s = null; }
        RESULT R() { return isValid() ? RESULT.OK : RESULT.ERR_INVALID_HANDLE; }

        public RESULT getDescription(out EventDescription description) { description = new EventDescription { path = s == null ? null : s.path }; return R(); }
        public RESULT getVolume(out float volume, out float finalvolume) { volume = finalvolume = s == null ? 0f : s.volume; return R(); }
        public RESULT setVolume(float volume) { if (isValid()) s.volume = volume; return R(); }
        public RESULT getPitch(out float pitch, out float finalpitch) { pitch = finalpitch = s == null ? 0f : s.pitch; return R(); }
        public RESULT setPitch(float pitch) { if (isValid()) s.pitch = pitch; return R(); }
        public RESULT get3DAttributes(out ATTRIBUTES_3D attributes) { attributes = s == null ? default(ATTRIBUTES_3D) : s.attributes; return R(); }
        public RESULT set3DAttributes(ATTRIBUTES_3D attributes) { if (isValid()) s.attributes = attributes; return R(); }
        public RESULT getListenerMask(out uint mask) { mask = s == null ? 0 : s.listenerMask; return R(); }
        public RESULT setListenerMask(uint mask) { if (isValid()) s.listenerMask = mask; return R(); }
        public RESULT getReverbLevel(int index, out float level) { level = 0f; if (isValid()) s.reverb.TryGetValue(index, out level); return R(); }
        public RESULT setReverbLevel(int index, float level) { if (isValid()) s.reverb[index] = level; return R(); }
        public RESULT getPaused(out bool paused) { paused = s != null && s.paused; return R(); }
        public RESULT setPaused(bool paused) { if (isValid()) s.paused = paused; return R(); }
        /// <summary>
        /// start only records PLAYING and resets the timeline here; no time passes in this stub, so
        /// the timeline position never advances as it does while FMOD plays an event.
        /// </summary>
        public RESULT start() { if (isValid()) { s.state = PLAYBACK_STATE.PLAYING; s.timelinePosition = 0; } return R(); }
        public RESULT stop(STOP_MODE mode) { if (isValid()) s.state = PLAYBACK_STATE.STOPPED; return R(); }
        public RESULT getPlaybackState(out PLAYBACK_STATE state) { state = s == null ? PLAYBACK_STATE.STOPPED : s.state; return R(); }
        public RESULT getTimelinePosition(out int position) { position = s == null ? 0 : s.timelinePosition; return R(); }
        public RESULT setTimelinePosition(int position) { if (isValid()) s.timelinePosition = position; return R(); }
        public RESULT release() { var r = R(); if (s != null) s.released = true; return r; }
        public RESULT isVirtual(out bool virtualState) { virtualState = false; return R(); }
        public RESULT triggerCue() { return R(); }

        public RESULT getParameterValue(string name, out float value, out float finalvalue)
        {
            value = finalvalue = 0f;
            if (!isValid() || !s.parameters.TryGetValue(name, out value)) return isValid() ? RESULT.ERR_EVENT_NOTFOUND : RESULT.ERR_INVALID_HANDLE;
            finalvalue = value;
            return RESULT.OK;
        }

        /// <summary>
        /// Any parameter name is stored here and can be read back afterwards, whereas FMOD only
        /// accepts names of parameters that the event defines.
        /// </summary>
        public RESULT setParameterValue(string name, float value) { if (isValid()) s.parameters[name] = value; return R(); }
    }

    // A volume group: keeps its volume.
    public class VCA
    {
        public string path;
        public float volume;
        public RESULT getVolume(out float volume, out float finalvolume) { volume = finalvolume = this.volume; return RESULT.OK; }
        public RESULT setVolume(float volume) { this.volume = volume; return RESULT.OK; }
    }
}
