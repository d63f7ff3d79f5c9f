/*
 * Plays one audio event per call for a host model, looked up by trigger name in an override table
 * filled through OverrideEmitter. Play always stops the previous instance first, so at most one
 * instance from this component runs at a time. A trigger with no entry, or whose event does not
 * exist, stays silent. Reset stops the instance, clears the table and drops the host, so Init must
 * run again before the next Play.
 */
using MoonCommonLib;
using System.Collections.Generic;

namespace ZalnoRel
{
    public class SoundComponent
    {
        private Dictionary<string, string> _overrideDict = new Dictionary<string, string>();
        private IMFModEventInstance _lastEventInstance = null;
        private MModel _host = null;

        public void OverrideEmitter(string trigger, string audioName)
        {
            if (string.IsNullOrEmpty(trigger))
                return;

            // The prefix turns the audio name into a full event path; repeating a trigger replaces
            // its earlier entry.
            _overrideDict[trigger] = "event:/" + audioName;
        }

        public void RemoveEmitter(string trigger)
        {
            if(_overrideDict.ContainsKey(trigger))
            {
                _overrideDict.Remove(trigger);
            }
        }

        public void Init(MModel host)
        {
            _host = host;
        }

        public void Reset()
        {
            if (_lastEventInstance != null)
            {
                _host.StopAudioInstance(_lastEventInstance);
                _lastEventInstance = null;
            }
            _overrideDict.Clear();
            _host = null;
        }

        public void Play(string stateName)
        {
            // Stopping happens before the lookup, so a state with no override still silences the
            // previous sound.
            if (_lastEventInstance != null)
            {
                _host.StopAudioInstance(_lastEventInstance);
                _lastEventInstance = null;
            }

            string eventName;
            if (_overrideDict.TryGetValue(stateName, out eventName))
            {
                if (MSingleton<MAudioMgr>.singleton.RunTimeManager.EventExist(eventName))
                {
                    _lastEventInstance = _host.PlayAudioInstance(eventName);
                }
            }
        }
    }
}
