/*
 * Drives a public vehicle along a path asset, setting its position and facing each frame from
 * curves sampled at the elapsed time. The path prefab is loaded asynchronously when the component
 * is attached, and the start time may arrive before or after the load finishes. Whichever of the
 * two comes second calls start, so both orders end in the same state. When the elapsed time passes
 * the path's duration, the vehicle waits about one more second, then drops its passengers and
 * deletes its scene object.
 */
using Lib.Core;
using MoonCommonLib;
using UnityEngine;
using TALNEVEX;

// 公共载具移动
namespace ZalnoRel
{
    public class MPubVehicleMoveComponent : MComponent
    {
        private static uint _uuid = MCommonFunctions.GetHash("MPubVehicleMoveComponent");
        /// <summary>
        /// When set, the next attach loads a fixed test path synchronously instead of the row's
        /// path. The flag then resets, so only one vehicle uses it.
        /// </summary>
        public static bool TestMode = false;

        public override uint ID { get { return _uuid; } }

        private MPubVehiclePath _path = null;
        private uint _loadPathTask = 0;
        private float _duration = 0;
        /// <summary>
        /// Negative means no start time has been received; Update does nothing until SetStartTime
        /// gives a value of zero or more.
        /// </summary>
        private float _startTime = -1;
        /// <summary>
        /// Seconds spent past the path's end, counted toward the one-second delay before removal.
        /// </summary>
        private float _kickOffDur = 0;

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            hostObj.ToPubVehicle.MoveComp = this;

            _duration = 0;
            _startTime = -1;
        }

        public override void OnDetachFromHost()
        {
            Host.ToPubVehicle.MoveComp = null;

            // Cancelling the pending load keeps loadPathCallback from running on a detached
            // component.
            if (_loadPathTask != 0)
            {
                MResLoader.singleton.CancelAsyncTask(_loadPathTask);
                _loadPathTask = 0;
            }
            if (_path)
            {
                MResLoader.singleton.DestroyObj(_path.gameObject);
                _path = null;
            }

            base.OnDetachFromHost();
        }

        public override void Attached()
        {
            base.Attached();

            if (TestMode)
            {
                TestMode = false;
                GameObject VehiclePath = MResMgr.singleton.AdbLoad<GameObject>("VehiclePath/VehiclePathTest", ".prefab");
                if (VehiclePath == null)
                {
                    MDebug.singleton.AddWarningLog("Cannot Find VehiclePathTest");
                    return;
                }
                _path = VehiclePath.GetComponent<MPubVehiclePath>();
                return;
            }

            _loadPathTask = MResLoader.singleton.CreateObjAsync("VehiclePath/" + Host.ToPubVehicle.VehicleRow.Path, loadPathCallback);
        }

        private void loadPathCallback(UnityEngine.Object obj, object cbObj, uint taskId)
        {
            _loadPathTask = 0;

            var path = obj as GameObject;
            if (path == null)
            {
                MDebug.singleton.AddErrorLog("can't find PubVehiclePath:VehiclePath/" + Host.ToPubVehicle.VehicleRow.Path);
                return;
            }
            _path = path.GetComponent<MPubVehiclePath>();

            // If the start time came first, begin from it now; otherwise park the vehicle at the
            // path's first point.
            if (_startTime >= 0)
            {
                start();
            }
            else
            {
                SceneObj.Position = calcPosition(0);
                SceneObj.Rotation = calcRotation(0);
            }
        }

        protected override void EventSubscribe()
        {
        }

        public void SetStartTime(float time)
        {
            _startTime = time;
            if(_path != null)
            {
                start();
            }
        }

        public override void Update(float dt)
        {
            if (_path == null || _startTime < 0)
            {
                return;
            }

            // Example: with a path Duration of 30 and dt of 0.02, the vehicle is removed once
            // _duration exceeds 30 and about one second of frames has accumulated.
            if (_duration > _path.Duration)
            {
                _kickOffDur += dt;
                if (_kickOffDur >= 1)
                {
                    Host.ToPubVehicle.RemoveAllPassenger();
                    MSingleton<MEntityMgr>.singleton.DeleteObject(SceneObj);
                }
                return;
            }

            // Position is set before rotation because calcRotation measures the direction from the
            // current position.
            SceneObj.Position = calcPosition(_duration);
            SceneObj.Rotation = calcRotation(_duration);
            _duration += dt;
        }

        private void start()
        {
            _kickOffDur = 0;
            // Elapsed time resumes at the given start time, so a vehicle that joins late appears
            // mid-route.
            _duration = _startTime;
            SceneObj.Position = calcPosition(_duration);
            SceneObj.Rotation = calcRotation(_duration);
        }

        private Vector3 calcPosition(float duration)
        {
            return new Vector3(
                _path.CurveX.Evaluate(duration),
                _path.CurveY.Evaluate(duration),
                _path.CurveZ.Evaluate(duration)
                );
        }
        private Quaternion calcRotation(float duration)
        {
            // The heading points toward the path position 0.1 seconds ahead, flattened to the
            // horizontal plane so the vehicle only turns about the vertical axis. If that point is
            // directly above, below or the same, the current rotation is kept.
            Vector3 targetPos = calcPosition(duration + 0.1f);
            Vector3 lookDir = targetPos - SceneObj.Position;
            lookDir.y = 0;
            if (lookDir == Vector3.zero)
            {
                return SceneObj.Rotation;
            }
            return Quaternion.LookRotation(lookDir.normalized);
        }
    }
}
