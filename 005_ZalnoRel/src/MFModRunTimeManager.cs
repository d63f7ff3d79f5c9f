using FMODUnity;
using MoonCommonLib;
using UnityEngine;

/// <summary>
/// The audio runtime as the shared code sees it (IMFModRunTimeManager, attached to MInterfaceMgr as
/// "MFModRunTimeManager"): banks, events and volume groups go to FMOD's RuntimeManager.
/// </summary>
public class MFModRunTimeManager : IMFModRunTimeManager
{
    public void LoadBank(string bankName, bool loadSamples) { RuntimeManager.LoadBank(bankName, loadSamples); }

    public void UnloadBank(string bankName) { RuntimeManager.UnloadBank(bankName); }

    public bool EventExist(string eventName) { return RuntimeManager.GetEventDescription(eventName).isValid(); }

    public IMFModEventInstance CreateInstance(string eventName)
    {
        var instance = RuntimeManager.CreateInstance(eventName);
        return instance.isValid() ? new MFModEventInstance(instance) : null;
    }

    /// <summary>A one-shot event starts at the position and is released at once; FMOD frees it when it ends.</summary>
    public void PlayOneShot(string eventName, Vector3 position)
    {
        var instance = RuntimeManager.CreateInstance(eventName);
        if (!instance.isValid()) return;
        instance.set3DAttributes(new FMOD.ATTRIBUTES_3D { position = new FMOD.VECTOR { x = position.x, y = position.y, z = position.z } });
        instance.start();
        instance.release();
    }

    public IMFModVCA GetVCA(string path) { return new MFModVCA(RuntimeManager.GetVCA(path)); }

    public void PauseAllEvents(bool paused) { RuntimeManager.PauseAllEvents(paused); }

    public void MuteAllEvents(bool muted) { RuntimeManager.MuteAllEvents(muted); }
}
