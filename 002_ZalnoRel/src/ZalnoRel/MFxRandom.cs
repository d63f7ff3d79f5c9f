/*
 * Periodically writes a random integer from 1 to 4 into the _RandomNum property of this object's
 * LineRenderer material.
 */
using UnityEngine;

namespace ZalnoRel
{
    public class MFxRandom : MonoBehaviour
    {
        private Material _thisMaterial;
        private float _speed;
        private float _startTime;

        // Use this for initialization
        void Start()
        {
            _thisMaterial = GetComponent<LineRenderer>().material;
            var vector = _thisMaterial.GetVector("_ScrollMain");
            // The period is fixedDeltaTime divided by the z of _ScrollMain. With 0.02 and z = 0.5,
            // a new number is set every 0.04 s.
            _speed = Time.fixedDeltaTime / vector.z;
            _startTime = Time.fixedTime;
        }

        // Update is called once per frame
        void FixedUpdate()
        {
            if (_startTime <= Time.fixedTime)
            {
                var number = GenerateRandom(1, 5);
                _thisMaterial.SetFloat("_RandomNum", number);
                _startTime = Time.fixedTime + _speed;
            }
        }

        private int GenerateRandom(int min, int max)// min是产生随机数的最小值，max 是所产生随机数的最大值+1
        {
            int temp = UnityEngine.Random.Range(min, max);// UnityEngine.Random.Range(min, max)方法返回一个大于等于min且小于max的整数
            return temp;
        }
    }
}
