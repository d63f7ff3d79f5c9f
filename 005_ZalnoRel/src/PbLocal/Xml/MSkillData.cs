/*
 * Serves as the root record for one skill, with public serialized fields and no methods. It embeds
 * single objects (EagleData, ResultCommonData, CameraPostEffect, BarrowData, TVNoticeData,
 * channellingData) and lists of results, charges, mob units, AI events, buffs, warnings, effects,
 * audio, shakes, bars, color changes, enemy effects, camera effects, rotations and animations. No
 * order of use or validation is enforced here. Unity's serializer matches stored values by field
 * name, so renaming a field drops its stored data.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


namespace PbLocal.Xml
{


    [Serializable]
    public class MSkillData
    {
        [SerializeField]
        public string Name;
        [SerializeField]
        public string ClipName;
        [SerializeField]
        public string MountClipName;
        [SerializeField]
        public ESkillCastType CastType;
        [SerializeField]
        public int SingingFx;
        [SerializeField]
        public float SingingFxOffsetX;
        [SerializeField]
        public float SingingFxOffsetY;
        [SerializeField]
        public float SingingFxOffsetZ;
        /// <summary>
        /// UseEagle is separate from EagleData, so the object can exist whatever the flag says.
        /// </summary>
        [SerializeField]
        public bool UseEagle;
        [SerializeField]
        public MSkillEagleData EagleData;
        [SerializeField]
        public string SingingAudio;
        [SerializeField]
        public string SingingInterruptedAudio;
        [SerializeField]
        public float Time;
        [SerializeField]
        public float AnimationLength;
        [SerializeField]
        public float SkillStateTime;
        [SerializeField]
        public int TypeToken;
        [SerializeField]
        public bool MoveSinging;
        [SerializeField]
        public bool MoveCasting;
        [SerializeField]
        public MSkillResultCommonData ResultCommonData;
        /// <summary>
        /// These lists are null when the object is built with new rather than loaded, so code
        /// reading them must allow for null as well as empty.
        /// </summary>
        [SerializeField]
        public List<MSkillResultData> ResultList;
        [SerializeField]
        public List<MSkillChargeData> ChargeList;
        [SerializeField]
        public List<MSkillMobUnitData> MobUnitList;
        [SerializeField]
        public List<MSkillAIEventData> AIEventList;
        [SerializeField]
        public List<MSkillBuffData> BuffList;
        [SerializeField]
        public List<MSkillWarningData> WarningList;
        /// <summary>
        /// FxList and SingingFxList share the MSkillFxData type, so one effect entry shape serves
        /// both lists.
        /// </summary>
        [SerializeField]
        public List<MSkillFxData> FxList;
        [SerializeField]
        public List<MSkillFxData> SingingFxList;
        [SerializeField]
        public List<MSkillAudioData> AudioList;
        [SerializeField]
        public List<MCameraShakeData> ShakeList;
        [SerializeField]
        public List<MSkillBarData> SkillBarList;
        /// <summary>
        /// Clip names come as paired plain and Mount lists, like ClipName and MountClipName above;
        /// nothing keeps the paired lists the same length.
        /// </summary>
        [SerializeField]
        public List<String> SkillClips;
        [SerializeField]
        public List<String> MountSkillClips;
        [SerializeField]
        public List<String> SingingClips;
        [SerializeField]
        public List<String> MountSingingClips;

        [SerializeField]
        public float CameraTurnBack;
        [SerializeField]
        public MCameraPostEffectData CameraPostEffect;
        [SerializeField]
        public List<MSkillChangeColorData> ChangeColorList;

        [SerializeField]
        public int Index; // 编辑器可用，每次调整MSkillData需要建表

        [SerializeField]
        public bool UseBarrow;
        [SerializeField]
        public MSkillBarrowData BarrowData;

        /// <summary>
        /// CombineSkillList stores plain int ids, and duplicate or unknown ids are not rejected
        /// here.
        /// </summary>
        [SerializeField]
        public List<int> CombineSkillList;
        [SerializeField]
        public List<MSkillEnemyFxData> EnemyFxList;
        [SerializeField]
        public MSkillTVNoticeData TVNoticeData;
        [SerializeField]
        public bool UseTVNotice;

        [SerializeField]
        public MSkillChannellingData channellingData;

        [SerializeField]
        public List<MSkillCameraFxData> CameraFxData;

        [SerializeField]
        public List<MSkillRotateData> RotateList;//逻辑上的旋转

        /// <summary>
        /// UUID is a 64-bit long, unlike the int Index above; nothing here generates or checks it.
        /// </summary>
        [SerializeField]
        public long UUID;

        [SerializeField]
        public List<MSkillAnimationData> AnimList;
    }
}
