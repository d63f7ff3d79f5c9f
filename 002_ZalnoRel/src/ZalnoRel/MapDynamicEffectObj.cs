/*
 * Holds the settings of one map object's dynamic effect and moves that object each frame. Reset
 * copies the settings out of MapObjData.MDynamicEffect, UpdateDynamicEffect then changes
 * MapObjData.MOffset by effect type, and Recover puts every field back to its starting value so
 * the next Reset can refill the instance.
 */
using Config;
using DG.Tweening;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// 地图动态特殊效果
    /// </summary>
    public class MapDynamicEffectObj
    {
        public DynamicEffectType effectType = DynamicEffectType.None;//动态特效类型
        public DynamicPlayMode playMode = DynamicPlayMode.Once;//播放模式

        public Vector3 sourceScale;//初始缩放比例
        public Vector3 targetScale;//目标缩放比例
        public Vector2 sourcePos;//初始位置
        public Vector2 targetPos;//目标位置

        public float playCount = 1;//播放次数
        public float loopTime = 1;//播放时长

        #region 对象池
        public void Init()
        {
        }

        /// <summary>
        /// Type and mode arrive as raw numbers cast straight to the enums, so a number with no
        /// matching member is kept and later matches no case in UpdateDynamicEffect, which then
        /// moves nothing.
        /// </summary>
        public void Reset(MapObjData argData)
        {
            effectType = (DynamicEffectType)argData.MDynamicEffect.MEffectType;
            playMode = (DynamicPlayMode)argData.MDynamicEffect.MPlayMode;
            sourcePos = argData.MDynamicEffect.MSourcePos;
            targetPos = argData.MDynamicEffect.MTargetPos;
            sourceScale = argData.MDynamicEffect.MSourceScale;
            targetScale = argData.MDynamicEffect.MTargetScale;
            playCount = argData.MDynamicEffect.MPlayCount;
            loopTime = argData.MDynamicEffect.MLoopTime;
        }

        /// <summary>
        /// These are the same values the field initializers give.
        /// </summary>
        public void Recover(MapObjData argData)
        {
            effectType = DynamicEffectType.None;
            playMode = DynamicPlayMode.Once;
            sourcePos = Vector2.zero;
            targetPos = Vector2.zero;
            sourceScale = Vector3.zero;
            targetScale = Vector3.zero;
            playCount = 1;
            loopTime = 1;
        }
        #endregion

        public void UpdateDynamicEffect(MapObjData argData, float argDelta)
        {
            switch (effectType)
            {
                case DynamicEffectType.None:
                    return;
                case DynamicEffectType.BackAndForth:
                    {
                        Vector2 tOffset = targetPos - sourcePos;
                        // Only the x direction from source to target counts, and Mathf.Sign
                        // returns 1 for zero, so equal x values still move toward positive x.
                        int tSign = (int)Mathf.Sign(tOffset.x);
                        switch (argData.MCurType)
                        {
                            case EMApCurType.NoCurve:
                                break;
                            default:
                                // Any curve type other than NoCurve reverses the direction.
                                tSign = -tSign;
                                break;
                        }
                        // Moves 4 units per unit of argDelta along x. For example, source x 0,
                        // target x 10, NoCurve and argDelta 0.02 add 0.08 to MOffset.x, while a
                        // curved type subtracts 0.08.
                        argData.MOffset.x += argDelta * 4 * tSign;
                        return;
                    }
                case DynamicEffectType.UpAndDown:
                    return;
            }
        }
    }
}
