/*
 * Lets Timeline cutscene code drive virtual cameras, dolly paths, post-process volumes and track
 * bindings using only GameObject, Component and Timeline types as arguments. A caller can test a
 * track or clip with the Is checks before binding objects to it. A path built by
 * CreateCinemachinePathByConfig comes back as a plain Component, which GetCinemachinePathValue
 * takes again.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace MoonCommonLib
{
    /// <summary>The virtual-camera side of cutscenes: brains, virtual cameras, dolly paths, bindings.</summary>
    public interface IMCinemachine
    {
        /// <summary>
        /// These checks return only a bool, so cutscene code can choose how to bind each track or
        /// clip without knowing its concrete class.
        /// </summary>
        bool IsCinemachineTrack(TrackAsset track);
        bool IsSpineAnimationTrack(TrackAsset track);
        bool IsSpineFlipTrack(TrackAsset track);
        bool IsLoopShot(TimelineClip clip);
        void SetGenericBinding(PlayableDirector director, TrackAsset track, GameObject go, int type = 0);
        void SetReferenceValue(PlayableDirector director, TimelineClip clip, GameObject go);
        void AddCinemachineBrain(GameObject cameraObject);
        void DeleteCinemachineBrain(GameObject cameraObject);
        void AddCinemachineFollow(GameObject virtualCamera, GameObject target);
        void AddCinemachineLook(GameObject virtualCamera, GameObject target);
        void SetCinemachinePriority(GameObject virtualCamera, int priority);
        void AddCinemachinePath(GameObject virtualCamera, GameObject dollyCart);
        void AttachCinemachineDollyCartPath(GameObject root, GameObject dollyCart);
        /// <summary>
        /// positions, tangents and rolls arrive as separate arrays; resolution is passed through
        /// unchanged.
        /// </summary>
        Component CreateCinemachinePathByConfig(GameObject pathObject, Vector3[] positions, Vector3[] tangents, float[] rolls, int resolution);
        /// <summary>
        /// The bool result lets a caller check the path call before it uses the position and
        /// rotation written to the out parameters.
        /// </summary>
        bool GetCinemachinePathValue(Component path, float time, out Vector3 position, out Quaternion rotation);
        void AddPostProcessVolume(GameObject root);
        void SetCamPos(GameObject cameraObject, Vector3 position);
        /// <summary>Hands the image track's shot parameters to the shot under go: a type, a number and a vector each.</summary>
        void InitImageTrackInitParams(GameObject go, int[] types, float[] floats, Vector3[] vectors);
    }
}
