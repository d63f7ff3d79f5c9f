/*
 * While its clip plays, moves the main camera found under root to a fresh random position inside
 * the minPos to maxPos box every frame and pins its local rotation to fixRot. The camera, the
 * random source and the camera proxy are resolved on play, and resolved again from ProcessFrame
 * while the camera is still missing.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using MoonCommonLib;
using ZalnoRel;

namespace Ro.Timeline
{
    internal class MShakeScreenShotPlayable : PlayableBehaviour
    {
        public Vector3 minPos;
        public Vector3 maxPos;
        public Quaternion fixRot;
        public GameObject root;
        private Transform _mainCam;
        System.Random _random;
        /// <summary>
        /// Scale that quantises random offsets to steps of 1/100.
        /// </summary>
        private float _precision = 100;
        private IMCinemachine _proxy;

        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            base.OnBehaviourPlay(playable, info);

            _mainCam = MCutSceneHelper.GetParent(root, CSobjType.MainCamera, 0);
            _random = new System.Random();
            _proxy = MSingleton<MInterfaceMgr>.singleton.GetInterface<IMCinemachine>(MCommonFunctions.GetHash("MCinemachine"));
        }

        /// <summary>
        /// Draws from [min, max) in steps of 1/_precision: min 0.123 and max 0.5 give Next(12, 50),
        /// so results run from 0.12 to 0.49. Min must not exceed max after flooring; equal floored
        /// values always return that value.
        /// </summary>
        private float randomPos(float min, float max)
        {
            var iMin = Mathf.FloorToInt(min * _precision);
            var iMax = Mathf.FloorToInt(max * _precision);
            float pos = _random.Next(iMin, iMax) / _precision;
            return pos;
        }

        private Vector3 randomPos()
        {
            return new Vector3(randomPos(minPos.x, maxPos.x), randomPos(minPos.y, maxPos.y), randomPos(minPos.z, maxPos.z));
        }
        public override void ProcessFrame(Playable playable, FrameData info, object playerData)
        {
            base.ProcessFrame(playable, info, playerData);
            // Lazy retry, since the camera may not exist yet when the clip first starts.
            if (_mainCam == null)
                OnBehaviourPlay(playable, info);
            if (_mainCam == null || _proxy == null)
                return;
            _proxy.SetCamPos(_mainCam.gameObject, randomPos());
            // Rotation is reapplied each frame so the shake changes position only.
            _mainCam.gameObject.transform.localRotation = fixRot;
            
        }
    }
}
