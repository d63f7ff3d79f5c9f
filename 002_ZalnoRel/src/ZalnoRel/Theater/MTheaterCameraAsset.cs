/*
 * Serializable data describing a scripted camera sequence, stored as a Unity asset.
 * MTheaterCameraAsset holds an array of shots plus UI and talk settings. Each shot combines an
 * action type with focus, initial pose, dolly path, field-of-view, timing and curve settings, and
 * the nested classes group those settings.
 */
using UnityEngine;

namespace ZalnoRel.Theater
{
    /// <summary>
    /// Unity serializes the public fields of these classes, so they can be edited and stored inside
    /// the asset.
    /// </summary>
    [System.Serializable]
    public class MTheaterFocusParams
    {
        public ETheaterFocusType FocusType;
        public bool AlwaysFocus;
        public int FocusId;
        public float RotX;
        public float RotY;
        public Vector3 FocusPosition;

        public float InitDistance;
        public float Param1;
        public float Param2;
        public float Param3;
    }

    [System.Serializable]
    public class MTheaterInitParams
    {
        public bool InitPosition;
        public Vector3 Position;
        public bool InitRotation;
        public Vector3 Rotation;
    }

    [System.Serializable]
    public class MDollyPointParams
    {
        public Vector3 Position;
        public Vector3 Tangent;
        public float Roll;
    }

    [System.Serializable]
    public class MDollyParams
    {
        public bool UseCurrent;
        public MDollyPointParams[] Points;
        public int Resolution;
    }
    
    [System.Serializable]
    public class MTheaterUIParams
    {
        public int Id;
        public bool LockGroundRaycast;
    }

    [System.Serializable]
    public class MTheaterFovParams
    {
        public float Fov;
        public bool Immediately;
    }

    /// <summary>
    /// One step of the sequence. The generic Param fields and RmLayers carry no meaning of their
    /// own in this code; they are read by whatever handles TheaterActionType.
    /// </summary>
    [System.Serializable]
    public class MTheaterCameraShot
    {
        public ETheaterActionType TheaterActionType;
        public MTheaterFocusParams FocusParams;
        public MTheaterInitParams InitParams;
        public float Param1;
        public float Param2;
        public float Param3;
        public float Param4;
        public float Time;
        public AnimationCurve Curve;
        public MDollyParams Path;
        public MTheaterFovParams Fov;
        public int RmLayers;
    }

    [System.Serializable]
    public class MTheaterTalkParam
    {
        public int Id;
        public float Delay;
    }

    /// <summary>
    /// As a ScriptableObject, the sequence can be created and saved as a project asset without
    /// needing a scene object.
    /// </summary>
    [System.Serializable]
    public class MTheaterCameraAsset : ScriptableObject
    {
        public MTheaterCameraShot[] Shots;
        public MTheaterUIParams    UIParams;

        public MTheaterTalkParam[] TalkParams;
    }
}
