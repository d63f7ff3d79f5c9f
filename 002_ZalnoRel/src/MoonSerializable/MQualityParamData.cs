/*
 * One quality grade's settings, where an INVALID or negative value marks a field as unset. The
 * IsValid properties test each field for that marker, and Reset2Default returns every field to the
 * value its initializer gives.
 */
using System;
using UnityEngine;

namespace MoonSerializable
{
    /// <summary>One quality grade's settings; a value of -1 (INVALID) means "not set" so a lower layer applies.</summary>
    [Serializable]
    public class MQualityParamData
    {
        public QualityGradeType Grade = QualityGradeType.Unknown;
        public ShadowGradeType MonsterShadow = ShadowGradeType.INVALID;
        public ShadowGradeType NpcShadow = ShadowGradeType.INVALID;
        public ShadowGradeType RoleShadow = ShadowGradeType.INVALID;
        public ShadowGradeType PlayerShadow = ShadowGradeType.INVALID;
        /// <summary>
        /// PostType and BlendWeights have no invalid member, so -1 is cast in; their IsValid checks
        /// treat any negative number as unset.
        /// </summary>
        public MCommandPostType PostType = (MCommandPostType)(-1);
        public BlendWeights BlendWeights = (BlendWeights)(-1);
        public int GlobalMaximumLOD = -1;
        public int MasterTextureLimit = -1;
        public int ModelDisplayNumGrade = -1;
        public int ModelLoadNum = -1;
        public int FxLevel = -1;
        public int FxParticleCount = -1;
        /// <summary>
        /// RTResolutionHeight, like Grade, has no matching IsValid property.
        /// </summary>
        public int RTResolutionHeight = -1;

        /// <summary>
        /// Shadow fields count as unset only when they equal INVALID exactly, whereas the int
        /// fields count any negative value as unset.
        /// </summary>
        public bool IsValidMonsterShadow { get { return MonsterShadow != ShadowGradeType.INVALID; } }
        public bool IsValidNpcShadow { get { return NpcShadow != ShadowGradeType.INVALID; } }
        public bool IsValidRoleShadow { get { return RoleShadow != ShadowGradeType.INVALID; } }
        public bool IsValidPlayerShadow { get { return PlayerShadow != ShadowGradeType.INVALID; } }
        public bool IsValidPostType { get { return (int)PostType >= 0; } }
        public bool IsValidBlendWeights { get { return (int)BlendWeights >= 0; } }
        public bool IsValidGlobalMaximumLOD { get { return GlobalMaximumLOD >= 0; } }
        public bool IsValidMasterTextureLimit { get { return MasterTextureLimit >= 0; } }
        /// <summary>
        /// This checks ModelDisplayNumGrade; ModelLoadNum has its own check below.
        /// </summary>
        public bool IsValidModelDisplayCompeleteNum { get { return ModelDisplayNumGrade >= 0; } }
        public bool IsValidModelLoadNum { get { return ModelLoadNum >= 0; } }
        public bool IsValidFxParticleCount { get { return FxParticleCount >= 0; } }
        public bool IsValidFxLevel { get { return FxLevel >= 0; } }

        /// <summary>
        /// Resets each field to the same value as its initializer; a field added without a line
        /// here keeps its old value after a reset.
        /// </summary>
        public void Reset2Default()
        {
            Grade = QualityGradeType.Unknown;
            MonsterShadow = NpcShadow = RoleShadow = PlayerShadow = ShadowGradeType.INVALID;
            PostType = (MCommandPostType)(-1);
            BlendWeights = (BlendWeights)(-1);
            GlobalMaximumLOD = MasterTextureLimit = ModelDisplayNumGrade = ModelLoadNum = -1;
            FxLevel = FxParticleCount = RTResolutionHeight = -1;
        }
    }
}
