/*
 * Lets cut-scene code work with Cinemachine, Spine timeline tracks and post-processing through
 * plain GameObjects, Components and timeline types. The Is* checks sort a timeline's tracks and
 * clips. SetGenericBinding and SetReferenceValue then connect scene objects to a
 * PlayableDirector's tracks and shot cameras. Methods that add a component add it only where none
 * exists yet, so a repeated call reuses what is already there. The path methods work as a set:
 * CreateCinemachinePathByConfig builds a waypoint path, AddCinemachinePath or
 * AttachCinemachineDollyCartPath put that path to use, and GetCinemachinePathValue samples it.
 */
using System;
using Cinemachine;
using Cinemachine.Timeline;
using MoonCommonLib;
using Spine.Unity.Playables;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Rendering.PostProcessing;
using UnityEngine.Timeline;

namespace ZalnoRel
{
    /// <summary>
    /// The Cinemachine, Spine-timeline and post-processing side of cut scenes, attached to
    /// MInterfaceMgr as "MCinemachine".
    /// </summary>
    public class MCinemachine : IMCinemachine
    {
        public bool IsCinemachineTrack(TrackAsset track)
        {
            return track is CinemachineTrack;
        }

        public bool IsSpineAnimationTrack(TrackAsset track)
        {
            return track is SpineAnimationStateTrack;
        }

        public bool IsSpineFlipTrack(TrackAsset track)
        {
            return track is SpineSkeletonFlipTrack;
        }

        /// <summary>A loop shot keeps looping after its end until the scene is cleared.</summary>
        public bool IsLoopShot(TimelineClip clip)
        {
            return clip != null && clip.postExtrapolationMode == TimelineClip.ClipExtrapolation.Loop;
        }

        /// <summary>
        /// Binds the component the track asks for (its TrackBindingType; an Animator for animation
        /// tracks), or go itself for a GameObject binding. type is the data's CStrackType.
        /// </summary>
        public void SetGenericBinding(PlayableDirector director, TrackAsset track, GameObject go, int type = 0)
        {
            if (director == null || track == null) return;
            Type bindingType = null;
            // A track class may carry TrackBindingTypeAttribute, including one inherited from a
            // base class (the true argument). If several are found, the last one enumerated wins.
            foreach (TrackBindingTypeAttribute a in track.GetType().GetCustomAttributes(typeof(TrackBindingTypeAttribute), true))
            {
                bindingType = a.type;
            }
            // Both tests are needed because the data's type can mark a track as Animation even
            // when its class is not AnimationTrack. Either test falls back to Animator, but only
            // when no attribute named a type.
            if (bindingType == null && (track is AnimationTrack || type == (int) CStrackType.Animation))
            {
                bindingType = typeof(Animator);
            }
            UnityEngine.Object binding = go;
            // Only Component types are looked up on go; a GameObject binding type, or no type,
            // binds go itself. Example: an AnimationTrack on a go that has an Animator binds that
            // Animator, but if go has none, GetComponent yields null and the track is bound to
            // nothing.
            if (go != null && bindingType != null && typeof(Component).IsAssignableFrom(bindingType))
            {
                binding = go.GetComponent(bindingType);
            }
            director.SetGenericBinding(track, binding);
        }

        public void SetReferenceValue(PlayableDirector director, TimelineClip clip, GameObject go)
        {
            // The asset is cast to CinemachineShot, so a null clip, a clip of another kind, or a
            // null director or go makes the call do nothing.
            var shot = clip?.asset as CinemachineShot;
            if (director == null || shot == null || go == null) return;
            // The shot holds its camera as an exposed reference. Setting the director's value
            // under that exposedName makes the shot resolve to go's virtual camera, or to null if
            // go has none.
            director.SetReferenceValue(shot.VirtualCamera.exposedName, go.GetComponent<CinemachineVirtualCameraBase>());
        }

        public void AddCinemachineBrain(GameObject cameraObject)
        {
            // The check keeps one brain per camera object, so calling twice adds nothing.
            if (cameraObject != null && cameraObject.GetComponent<CinemachineBrain>() == null)
            {
                cameraObject.AddComponent<CinemachineBrain>();
            }
        }

        public void DeleteCinemachineBrain(GameObject cameraObject)
        {
            if (cameraObject == null) return;
            var brain = cameraObject.GetComponent<CinemachineBrain>();
            if (brain != null)
            {
                // DestroyImmediate removes the brain at once, so a GetComponent in the same frame,
                // as in AddCinemachineBrain, no longer finds it and can add a new one.
                UnityEngine.Object.DestroyImmediate(brain);
            }
        }

        public void AddCinemachineFollow(GameObject virtualCamera, GameObject target)
        {
            var vc = getVirtualCamera(virtualCamera);
            // A null target clears Follow; LookAt below works the same way.
            if (vc != null) vc.Follow = target != null ? target.transform : null;
        }

        public void AddCinemachineLook(GameObject virtualCamera, GameObject target)
        {
            var vc = getVirtualCamera(virtualCamera);
            if (vc != null) vc.LookAt = target != null ? target.transform : null;
        }

        public void SetCinemachinePriority(GameObject virtualCamera, int priority)
        {
            var vc = getVirtualCamera(virtualCamera);
            // The brain shows the live virtual camera with the highest priority, so raising this
            // value is how a camera takes over.
            if (vc != null) vc.Priority = priority;
        }

        /// <summary>The virtual camera's dolly runs along the path held by dollyCart.</summary>
        public void AddCinemachinePath(GameObject virtualCamera, GameObject dollyCart)
        {
            // Needs the concrete CinemachineVirtualCamera, not the base class, because pipeline
            // components such as the tracked dolly are held there.
            var vc = virtualCamera != null ? virtualCamera.GetComponent<CinemachineVirtualCamera>() : null;
            if (vc == null || dollyCart == null) return;
            var dolly = vc.GetCinemachineComponent<CinemachineTrackedDolly>();
            // The tracked dolly body is added once and reused. If dollyCart holds no
            // CinemachinePathBase, m_Path is set to null.
            if (dolly == null) dolly = vc.AddCinemachineComponent<CinemachineTrackedDolly>();
            dolly.m_Path = dollyCart.GetComponent<CinemachinePathBase>();
        }

        /// <summary>root rides as a dolly cart along the path held by dollyCart.</summary>
        public void AttachCinemachineDollyCartPath(GameObject root, GameObject dollyCart)
        {
            if (root == null || dollyCart == null) return;
            var cart = root.GetComponent<CinemachineDollyCart>();
            if (cart == null) cart = root.AddComponent<CinemachineDollyCart>();
            cart.m_Path = dollyCart.GetComponent<CinemachinePathBase>();
        }

        public Component CreateCinemachinePathByConfig(GameObject pathObject, Vector3[] positions, Vector3[] tangents, float[] rolls, int resolution)
        {
            if (pathObject == null || positions == null) return null;
            var path = pathObject.GetComponent<CinemachinePath>();
            if (path == null) path = pathObject.AddComponent<CinemachinePath>();
            path.m_Resolution = resolution;
            path.m_Waypoints = new CinemachinePath.Waypoint[positions.Length];
            // The waypoint array is replaced wholesale, and Waypoint is a struct, so each field is
            // written in place through the array index.
            for (int i = 0; i < positions.Length; i++)
            {
                path.m_Waypoints[i].position = positions[i];
                // Missing tangents or rolls default to zero: with 3 positions and 1 tangent,
                // waypoints 1 and 2 get Vector3.zero.
                path.m_Waypoints[i].tangent = tangents != null && i < tangents.Length ? tangents[i] : Vector3.zero;
                path.m_Waypoints[i].roll = rolls != null && i < rolls.Length ? rolls[i] : 0;
            }
            return path;
        }

        /// <summary>time runs from 0 at the path's start to 1 at its end.</summary>
        public bool GetCinemachinePathValue(Component path, float time, out Vector3 position, out Quaternion rotation)
        {
            var p = path as CinemachinePathBase;
            // Any Component that is not a path yields the zero position, identity rotation and
            // false.
            if (p == null)
            {
                position = Vector3.zero;
                rotation = Quaternion.identity;
                return false;
            }
            // time is clamped to 0..1 and then scaled to the path's own position units. With
            // MaxPos 3, time 0.5 gives 1.5 and time 2 gives 3, the end of the path.
            float pos = Mathf.Clamp01(time) * p.MaxPos;
            position = p.EvaluatePosition(pos);
            rotation = p.EvaluateOrientation(pos);
            return true;
        }

        public void AddPostProcessVolume(GameObject root)
        {
            // Returning when a volume exists keeps one volume per root.
            if (root == null || root.GetComponent<PostProcessVolume>() != null) return;
            // isGlobal makes the volume apply wherever the camera is, without needing a collider.
            root.AddComponent<PostProcessVolume>().isGlobal = true;
        }

        public void SetCamPos(GameObject cameraObject, Vector3 position)
        {
            // localPosition, so position is relative to the camera object's parent.
            if (cameraObject != null) cameraObject.transform.localPosition = position;
        }

        public void InitImageTrackInitParams(GameObject go, int[] types, float[] floats, Vector3[] vectors)
        {
            if (go == null) return;
            // BroadcastMessage reaches go and all its children. The three arrays travel as one
            // object[] argument, and DontRequireReceiver avoids an error when no script has the
            // method.
            go.BroadcastMessage("InitImageTrackInitParams", new object[] { types, floats, vectors },
                SendMessageOptions.DontRequireReceiver);
        }

        private CinemachineVirtualCameraBase getVirtualCamera(GameObject go)
        {
            return go != null ? go.GetComponent<CinemachineVirtualCameraBase>() : null;
        }
    }
}
