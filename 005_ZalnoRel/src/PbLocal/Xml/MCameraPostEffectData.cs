/*
 * Holds camera post-effect settings as public serialized fields. MSkillData keeps one in
 * CameraPostEffect, and nothing here checks the timing values or the two float arguments.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    [Serializable]
    public class MCameraPostEffectData
    {
        [SerializeField]
        public bool UseCameraEffect;
        [SerializeField]
        public bool EveryOne;
        [SerializeField]
        public float Range;
        [SerializeField]
        public float At;
        [SerializeField]
        public float End;
        [SerializeField]
        public CameraEffectType EffectType;
        [SerializeField]
        public float Args0;
        [SerializeField]
        public float Args1;
        [SerializeField]
        public int Index;
    }
}
