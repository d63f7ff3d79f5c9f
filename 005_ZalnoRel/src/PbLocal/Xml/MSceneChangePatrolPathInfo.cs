/*
 * Pairs another patrol path id with a float probability; nothing here keeps the probability within
 * any range.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    [Serializable]
    public class MSceneChangePatrolPathInfo
    {
        [SerializeField]
        public int otherPatrolPathId;

        [SerializeField]
        public float changeProbability;
    }
}
