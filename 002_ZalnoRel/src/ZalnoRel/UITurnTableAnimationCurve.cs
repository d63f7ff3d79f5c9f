/*
 * Rotates its transform about the z axis along an AnimationCurve built from a Lua table by
 * CreateAnimationCurve. PlayForward resets the clock and starts playback. Each Update adds the
 * frame time, evaluates the curve and sets the z angle, and once elapsed time reaches the table's
 * total time it stops and invokes finishHandler. Setting dumpCurve logs the keys and wrap modes
 * once on the next frame.
 */
using UnityEngine;
using LuaInterface;
using MoonCommonLib;
using System;

namespace ZalnoRel
{
    public class UITurnTableAnimationCurve : MonoBehaviour
    {
        [SerializeField]
        public AnimationCurve zRotationCurve;

        public delegate void OnFinished();

        private float _currentTime = 0f;
        /// <summary>
        /// Duration comes from the table's "time" entry, not the last key, so playback can end
        /// before or after the final keyframe.
        /// </summary>
        private float _totalTime = 0f;
        private bool _running = false;

        public OnFinished finishHandler;

        /// <summary>
        /// Consumed by the next Update and reset to false, so each set produces one dump.
        /// </summary>
        public bool dumpCurve = false;

        void Start()
        {
        }

        // Update is called once per frame
        void Update()
        {
            if (_running)
            {
                _currentTime += Time.deltaTime;

                float zRot = zRotationCurve.Evaluate(_currentTime);

                // Overwrites x and y with zero; only the z angle is driven. The final frame can
                // overshoot _totalTime by up to one deltaTime and is evaluated there.
                this.transform.localEulerAngles = new Vector3(0, 0, zRot);

                if (_currentTime >= _totalTime)
                {
                    // Cleared before the handler runs, so a handler that calls PlayForward
                    // restarts playback instead of being stopped.
                    _running = false;

                    finishAnimation();
                }
            }


            if(dumpCurve)
            {
                dumpCurve = false;

                if(null == zRotationCurve)
                {
                    return;
                }

                MDebug.singleton.AddLog("Dump KeyFrames Begin");

                for (int i = 0; i < zRotationCurve.keys.Length; i++)
                {
                    var keyframe = zRotationCurve.keys[i];

                    MDebug.singleton.AddLog(string.Format(
                        "KeyFrame{0} time:{1} value:{2} inTange:{3} outTangent:{4} tangentMode{5}",
                        (i + 1), keyframe.time, keyframe.value, keyframe.inTangent, keyframe.outTangent, keyframe.tangentMode));
                }

                MDebug.singleton.AddLog("Dump KeyFrames End");

                MDebug.singleton.AddLog(string.Format("preWrapMode:{0} postWrapMode:{1}", zRotationCurve.preWrapMode, zRotationCurve.postWrapMode));
            }
        }

        public void CreateAnimationCurve(LuaTable tbl)
        {
            if (null == tbl)
            {
                MDebug.singleton.AddLog("CreateAnimationCurve fail, table is null");
                return;
            }

            zRotationCurve = new AnimationCurve();

            LuaTable keyFrames = (LuaTable)tbl["frames"];

            // Lua sequences are 1-based, so keys are read from 1 to Length.
            for (int i = 1; i <= keyFrames.Length; i++)
            {
                LuaTable keyframe = (LuaTable)keyFrames[i];

                float time = (float)Convert.ToDouble(keyframe["time"]);
                float value = (float)Convert.ToDouble(keyframe["value"]);

                Keyframe ff = new Keyframe(time, value);

                // Tangents and tangent mode are optional; a missing entry keeps the value the
                // Keyframe constructor set.
                var inTangent = keyframe["inTangent"];

                if(null != inTangent)
                {
                    ff.inTangent = (float)Convert.ToDouble(inTangent);
                }

                var outTangent = keyframe["outTangent"];

                if (null != outTangent)
                {
                    ff.outTangent = (float)Convert.ToDouble(outTangent);
                }

                var tanMode = keyframe["tangentMode"];

                if (null != tanMode)
                {
                    ff.tangentMode = Convert.ToInt32(tanMode);
                }

                zRotationCurve.AddKey(ff);
            }

            _totalTime = (float)Convert.ToDouble(tbl["time"]);

            var autoPlay = tbl["auto"];

            if(null != autoPlay)
            {
                if(Convert.ToBoolean(autoPlay))
                {
                    // Safe before the callback is wired because completion is only checked in
                    // Update.
                    PlayForward();
                }
            }

            LuaFunction cb = tbl.GetLuaFunction("callback");

            // Without a callback the previous finishHandler stays in place; with one it is
            // replaced.
            if(null != cb)
            {
                finishHandler = delegate
                {
                    cb.Call();
                };
            }
        }

        public void PlayForward()
        {
            _running = true;
            // Calling this mid-run restarts from time zero.
            _currentTime = 0f;
        }

        private void finishAnimation()
        {
            if(null != finishHandler)
            {
                finishHandler();
            }
        }
    }
}
