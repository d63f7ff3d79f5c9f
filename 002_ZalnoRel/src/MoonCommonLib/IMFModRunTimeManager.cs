/*
 * Declares the audio runtime's calls: loading and unloading banks by name, checking and creating
 * events as IMFModEventInstance, firing one-shots at a position, fetching IMFModVCA volume groups,
 * and pausing or muting every event.
 */
using UnityEngine;

namespace MoonCommonLib
{
    /// <summary>The audio runtime: sound banks, events and volume groups.</summary>
    public interface IMFModRunTimeManager
    {
        void LoadBank(string bankName, bool loadSamples);
        void UnloadBank(string bankName);
        bool EventExist(string eventName);
        IMFModEventInstance CreateInstance(string eventName);
        void PlayOneShot(string eventName, Vector3 position);
        IMFModVCA GetVCA(string path);
        void PauseAllEvents(bool paused);
        void MuteAllEvents(bool muted);
    }
}
