/*
 * Every 0.2 s of real time, casts a box from the camera toward the target against wall layers, so
 * walls hiding the target can be masked. Each hit object carrying MOccluderOpacity gets its
 * occluder mask enabled. Any object no longer hit gets its mask disabled. _alphaDict holds the
 * currently masked occluders by instance ID and is the single record used to undo masks. While the
 * camera is unusable, and on detach or MEvent_Camera_Clear_Occluder, every mask is removed and the
 * record emptied.
 */
using System.Collections.Generic;
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MCameraOcpBoxComponent : MCameraBaseComponent
    {
        private const float RAYCAST_INTERVAL = 0.2f;
        private float _lastRaycastTime = 0;

        /// <summary>
        /// True when the game is not playing, when the camera, target or Unity camera is missing,
        /// unloaded, deprecated or inactive, during a cutscene, in ThemeDungeon state, or in Npc
        /// state.
        /// </summary>
        private bool isCloseBoxCollider
        {
            get
            {
                bool isActive = Application.isPlaying && _hostCam != null
                    && _hostCam.Target != null && _hostCam.Target.IsLoaded && !_hostCam.Target.Deprecated
                    && _hostCam.UCam != null && _hostCam.UCam.isActiveAndEnabled
                    && !MSingleton<MCutSceneMgr>.singleton.IsPlaying
                    && _hostCam.CameraState != MCameraState.ThemeDungeon;

                if (!isActive || _hostCam.CameraState == MCameraState.Npc)
                {
                    return true;
                }

                return false;
            }
        }

        public override uint ID
        {
            get
            {
                return MUUID<MCameraOcpBoxComponent>.UUID;
            }
        }

        /// <summary>
        /// Half extents, so the cast box is a 1 m cube.
        /// </summary>
        Vector3 _rayCastSize = new Vector3(0.5f, 0.5f, 0.5f);
        /// <summary>
        /// Aims the cast 1 m above the target's position.
        /// </summary>
        Vector3 _targetOffset = new Vector3(0, 1, 0);
        /// <summary>
        /// BoxCastNonAlloc fills at most this many hits per cast, so an occluder beyond the eighth
        /// hit is not masked on that pass.
        /// </summary>
        RaycastHit[] _hitBuffer = new RaycastHit[8];
        Dictionary<int, MOccluderOpacity> _alphaDict = new Dictionary<int, MOccluderOpacity>();

        MEventHandler _onClearOccluder;

        public MCameraOcpBoxComponent()
        {
            _onClearOccluder = new MEventHandler(onClearOccluder);
        }


        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_Camera_Clear_Occluder, _onClearOccluder);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_Camera_Clear_Occluder, _onClearOccluder);
        }

        public override void OnDetachFromHost()
        {
            base.OnDetachFromHost();
            clearAlphaDict();
        }

        void onClearOccluder(IEventArg arg)
        {
            clearAlphaDict();
        }

        public override void Update(float fDeltaT)
        {
            if (Time.realtimeSinceStartup - _lastRaycastTime > RAYCAST_INTERVAL)
            {
                if (!isCloseBoxCollider)
                {
                    Vector3 dir = _hostCam.Target.Position + _targetOffset - _hostCam.TransCam.position;
                    // Casts from the camera toward the target and stops at the target or at 1000
                    // m, whichever is nearer.
                    int count = Physics.BoxCastNonAlloc(_hostCam.TransCam.position, _rayCastSize, dir.normalized,
                            _hitBuffer, Quaternion.identity, Mathf.Min(dir.magnitude, 1000), MLayer.MASK_AIR_WALL | MLayer.MASK_REAL_WALL);

                    // Starts with every tracked ID. Occluders hit again are taken out, so whatever
                    // is left was not hit this pass and gets unmasked below.
                    HashSet<int> clearDict = MHashPool<int>.Get();
                    foreach (var kv in _alphaDict)
                    {
                        clearDict.Add(kv.Key);
                    }

                    for (int i = 0; i < count; i++)
                    {
                        var occluder = _hitBuffer[i].collider.gameObject.GetComponent<MOccluderOpacity>();
                        // Unity's bool conversion is false for destroyed objects, so those are
                        // skipped.
                        if (occluder)
                        {
                            var instanceID = occluder.GetInstanceID();
                            if (_alphaDict.ContainsKey(instanceID))
                            {
                                clearDict.Remove(instanceID);
                            }
                            else
                            {
                                // The mask is enabled only when an occluder is first seen, not on
                                // every pass it stays hit.
                                occluder.EnableOccluderMask();
                                _alphaDict.Add(instanceID, occluder);
                            }
                        }
                    }

                    foreach (var removeKey in clearDict)
                    {
                        var occluder = _alphaDict[removeKey];
                        // A destroyed occluder is dropped from the record without a disable call.
                        if (occluder)
                        {
                            occluder.DisableOccluderMask();
                        }
                        _alphaDict.Remove(removeKey);
                    }
                    // The pooled set is returned once the sweep finishes.
                    MHashPool<int>.Release(clearDict);
                }
                else
                {
                    clearAlphaDict();
                }

                // The timestamp is updated in both branches, so clearing is throttled too.
                _lastRaycastTime = Time.realtimeSinceStartup;
            }
        }

        private void clearAlphaDict()
        {
            foreach (var kv in _alphaDict)
            {
                if (kv.Value)
                {
                    kv.Value.DisableOccluderMask();
                }
            }

            _alphaDict.Clear();
        }
    }
}
