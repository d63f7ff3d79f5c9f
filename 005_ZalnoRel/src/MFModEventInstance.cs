/*
 * Wraps one FMOD Studio event instance behind the shared IMFModEventInstance interface, so code
 * that doesn't use FMOD's types can start, stop, pause and tune it. Most methods forward to the
 * FMOD call of the same name and drop the FMOD.RESULT it returns; getDescription is the one that
 * checks it. The two static helpers at the end convert vectors between Unity's Vector3 and
 * FMOD.VECTOR, field by field.
 */
using MoonCommonLib;
using UnityEngine;

/// <summary>
/// A playing FMOD event as the shared code sees it (IMFModEventInstance): each call goes to the
/// FMOD instance; the out values of a call that fails stay as FMOD leaves them.
/// </summary>
public class MFModEventInstance : IMFModEventInstance
{
    /// <summary>
    /// Public so the owner can reach the raw FMOD handle; every instance method below acts on it.
    /// </summary>
    public FMOD.Studio.EventInstance instance;

    /// <summary>Set by the owner once the instance is no longer to be used.</summary>
    public bool Deprecated { get; set; }

    public MFModEventInstance(FMOD.Studio.EventInstance instance)
    {
        this.instance = instance;
    }

    /// <summary>
    /// Reaches the path in two steps, first from instance to description and then from description
    /// to path, with neither result checked.
    /// </summary>
    public string getPath()
    {
        FMOD.Studio.EventDescription description;
        string path;
        instance.getDescription(out description);
        description.getPath(out path);
        return path;
    }

    /// <summary>
    /// Returns null instead of a wrapper when FMOD reports anything but OK, so callers must test
    /// for null.
    /// </summary>
    public IMFmodEventDescription getDescription()
    {
        FMOD.Studio.EventDescription description;
        return instance.getDescription(out description) == FMOD.RESULT.OK ? new MFModEventDescription(description) : null;
    }

    public void getVolume(out float volume, out float finalVolume) { instance.getVolume(out volume, out finalVolume); }
    public void setVolume(float volume) { instance.setVolume(volume); }
    public void getPitch(out float pitch, out float finalPitch) { instance.getPitch(out pitch, out finalPitch); }
    public void setPitch(float pitch) { instance.setPitch(pitch); }

    /// <summary>
    /// Rebuilds FMOD's struct as the shared ATTRIBUTES_3D by converting each of its four vectors
    /// with ToVector3; set3DAttributes does the reverse with ToVector.
    /// </summary>
    public ATTRIBUTES_3D get3DAttributes()
    {
        FMOD.ATTRIBUTES_3D a;
        instance.get3DAttributes(out a);
        return new ATTRIBUTES_3D { position = ToVector3(a.position), velocity = ToVector3(a.velocity), forward = ToVector3(a.forward), up = ToVector3(a.up) };
    }

    public void set3DAttributes(ATTRIBUTES_3D attributes)
    {
        instance.set3DAttributes(new FMOD.ATTRIBUTES_3D { position = ToVector(attributes.position), velocity = ToVector(attributes.velocity), forward = ToVector(attributes.forward), up = ToVector(attributes.up) });
    }

    public void getListenerMask(out uint mask) { instance.getListenerMask(out mask); }
    public void setListenerMask(uint mask) { instance.setListenerMask(mask); }
    public void getReverbLevel(int index, out float level) { instance.getReverbLevel(index, out level); }
    public void setReverbLevel(int index, float level) { instance.setReverbLevel(index, level); }
    public void getPaused(out bool paused) { instance.getPaused(out paused); }
    public void setPaused(bool paused) { instance.setPaused(paused); }
    public void start() { instance.start(); }
    /// <summary>
    /// The shared bool picks FMOD's stop mode: true lets the event fade out, and false stops it at
    /// once.
    /// </summary>
    public void stop(bool allowFadeOut) { instance.stop(allowFadeOut ? FMOD.Studio.STOP_MODE.ALLOWFADEOUT : FMOD.Studio.STOP_MODE.IMMEDIATE); }
    public void getTimelinePosition(out int position) { instance.getTimelinePosition(out position); }
    public void setTimelinePosition(int position) { instance.setTimelinePosition(position); }
    public void release() { instance.release(); }
    public void isVirtual(out bool virtualState) { instance.isVirtual(out virtualState); }
    public void getParameterValue(string name, out float value, out float finalValue) { instance.getParameterValue(name, out value, out finalValue); }
    public void setParameterValue(string name, float value) { instance.setParameterValue(name, value); }
    public void triggerCue() { instance.triggerCue(); }

    /// <summary>
    /// Plain component copies, x to x, y to y and z to z, with no axis flipped or scaled.
    /// </summary>
    private static Vector3 ToVector3(FMOD.VECTOR v) { return new Vector3(v.x, v.y, v.z); }
    private static FMOD.VECTOR ToVector(Vector3 v) { return new FMOD.VECTOR { x = v.x, y = v.y, z = v.z }; }
}
