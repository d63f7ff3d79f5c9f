/*
 * Detects shakes from the device accelerometer. Nothing happens until InitCameraInfo is called
 * outside the editor; it stores the target, limits and callback and turns detection on. After
 * that, Update waits for the check interval, then reports a sideways shake through shakeCallback
 * once the absolute x acceleration reaches AccelerationTrigger.
 */
using UnityEngine;
using System;

namespace ZalnoRel.Utility
{
    public class MCreateCharGryo : MonoBehaviour
    {
        float _checkTime = 0;
        float _checkInterval = 2;
        public float AccelerationTrigger = 0.5f;

        bool init = false;

        Vector3 _mobileOrientation;
        Vector3 _targetEuler;
        public GameObject target;

        Vector3 ReversePosition = Vector3.one;

        public Action<bool, float> shakeCallback;

        float x = 0;
        float y = 0;

        Vector3 _oriEuler;

        float maxTurnSpeed = 8f;

        Vector3 ori;

        void Awake()
        {
            ori = Input.acceleration;
        }

        // Use this for initialization
        void Start()
        {
            ori = Input.acceleration;
        }

        // Update is called once per frame
        void Update()
        {
            // init is set only by InitCameraInfo, which returns early in the editor, so detection
            // never runs there.
            if (!init)
            {
                return;
            }

            _checkTime += Time.deltaTime;
            if (_checkTime < _checkInterval)
            {
                return;
            }

            Vector3 acceleration = Input.acceleration;

            // The timer resets only when a shake fires, so below the trigger the check repeats
            // every frame. E.g. interval 2 and trigger 0.5: at 2 s an x of -0.7 calls back (true,
            // 0.7), and the next check comes 2 s later.
            float accelerationMax = Mathf.Abs(acceleration.x);
            if (accelerationMax >= AccelerationTrigger)
            {
                if (shakeCallback != null)
                    shakeCallback(acceleration.x < 0, accelerationMax);
                _checkTime = 0;
            }
        }

        public void InitCameraInfo(float maxRotX, float maxRotY, Action<bool, float> shakeAction)
        {
            if (Application.isEditor)
            {
                return;
            }

            _mobileOrientation = Input.acceleration;
            _targetEuler = new Vector3((_mobileOrientation.y) * maxTurnSpeed * ReversePosition.x, (_mobileOrientation.x) * maxTurnSpeed * ReversePosition.y, 0);
            _oriEuler = target.transform.localEulerAngles;

            x = maxRotX;
            y = maxRotY;

            shakeCallback = shakeAction;

            ori = Input.acceleration;
            init = true;
        }

        /// <summary>
        /// Takes effect on the next Update, since the timer is compared against the current value
        /// every frame.
        /// </summary>
        public void SetCheckInterval(float interval)
        {
            _checkInterval = interval;
        }
    }
}
