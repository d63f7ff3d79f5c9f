/*
 * Creates and recycles buff effects and buffs through per-type MCommonObjectPool instances.
 * GetBuffEffect looks up an effect's config, picks the pooled class for its EffectType and
 * initializes it. ReturnBuffEffect uninitializes an effect and hands it to the pool for its
 * runtime type. Build and ReturnBuff do the same for MBuff, and Build sends a buff that fails Init
 * straight back to the pool. An effect class added to the game needs a case in GetBuffEffect and a
 * branch in ReturnBuffEffect; without the branch, returned instances are logged and left out of
 * every pool.
 */
using System.Collections.Generic;

using ROGameLibs;
using MoonCommonLib;
using UnityEngine;
using DG.Tweening;

namespace ZalnoRel
{
    public sealed class MBuffMgr : MSingleton<MBuffMgr>
    {
        // 获取Effect,根据配置表里的Type类型去获取
        public MBuffEffect GetBuffEffect(int buff_effect_id, MEntity hoster, MBuff nowbuff)
        {
            // Returns null in three cases: no config for the id, a SkillInfo effect on a
            // non-player host, or an unlisted type whose row does not set NeedOnTriggerSync.
            // Callers must check for null. The host's PvP flag decides which config row is looked
            // up.
            MBuffEffect buffeffect = null;
            MBuffEffectConfInfo buff_effect_conf_info = MBuffEffectTableConfig.singleton.GetBuffEffectConfInfo(buff_effect_id, hoster.InPvPScene());
            if (null == buff_effect_conf_info)
            {
                MDebug.singleton.AddErrorLog("can't find buff effect id=" + buff_effect_id.ToString());
                return buffeffect;
            }

            // Each case takes an instance from its own class's pool and calls Init with the same
            // config, host and buff, so the returned effect is ready to start.
            switch ((BuffEffectType)buff_effect_conf_info.RowData.EffectType)
            {
                // Teleport maps to MBuffEffectRandomTransfer. Several cases below also use class
                // names that differ from the enum member, so match them to ReturnBuffEffect by
                // class.
                case BuffEffectType.kBuffEffectType_Teleport:
                    {
                        buffeffect = MCommonObjectPool<MBuffEffectRandomTransfer>.Get();
                        buffeffect.Init(buff_effect_conf_info, hoster, nowbuff);
                    }
                    break;
                // Barrow creates MBuffEffectBarrow; in ReturnBuffEffect its branch comes after
                // MBuffEffectBar.
                case BuffEffectType.kBuffEffectType_Barrow:
                    {
                        buffeffect = MCommonObjectPool<MBuffEffectBarrow>.Get();
                        buffeffect.Init(buff_effect_conf_info, hoster, nowbuff);
                    }
                    break;
                case BuffEffectType.kBuffEffectType_Link:
                    {
                        buffeffect = MCommonObjectPool<MBuffEffectLink>.Get();
                        buffeffect.Init(buff_effect_conf_info, hoster, nowbuff);
                    }
                    break;
                case BuffEffectType.kBuffEffectType_SkillInfo:
                    {
                        // SkillInfo effects are built only for player hosts; other hosts get null.
                        if (hoster.IsPlayer)
                        {
                            buffeffect = MCommonObjectPool<MBuffEffectSkillInfo>.Get();
                            buffeffect.Init(buff_effect_conf_info, hoster, nowbuff);
                        }
                    }
                    break;
                case BuffEffectType.kBuffEffectType_BeHitFxChange:
                    {
                        buffeffect = MCommonObjectPool<MBuffEffectBeHitFxChange>.Get();
                        buffeffect.Init(buff_effect_conf_info, hoster, nowbuff);
                    }
                    break;
                case BuffEffectType.kBuffEffectType_Shapeshift:
                    {
                        buffeffect = MCommonObjectPool<MBuffEffectShapeshift>.Get();
                        buffeffect.Init(buff_effect_conf_info, hoster, nowbuff);
                    }
                    break;
                // BoomHair creates MBuffEffectChangeHair.
                case BuffEffectType.kBuffEffectType_BoomHair:
                    {
                        buffeffect = MCommonObjectPool<MBuffEffectChangeHair>.Get();
                        buffeffect.Init(buff_effect_conf_info, hoster, nowbuff);
                    }
                    break;
                // Effect creates MBuffEffectChangeEffect.
                case BuffEffectType.kBuffEffectType_Effect:
                    {
                        buffeffect = MCommonObjectPool<MBuffEffectChangeEffect>.Get();
                        buffeffect.Init(buff_effect_conf_info, hoster, nowbuff);
                    }
                    break;
                case BuffEffectType.kBuffEffectType_ChangeScale:
                    {
                        buffeffect = MCommonObjectPool<MBuffEffectChangeScale>.Get();
                        buffeffect.Init(buff_effect_conf_info, hoster, nowbuff);
                    }
                    break;
                case BuffEffectType.kBuffEffectType_Darkness:
                    {
                        buffeffect = MCommonObjectPool<MBuffEffectDarkness>.Get();
                        buffeffect.Init(buff_effect_conf_info, hoster, nowbuff);
                    }
                    break;
                // Vehicle creates MBuffEffectVehicle, which reports an item id to the host's buff
                // component on Start.
                case BuffEffectType.kBuffEffectType_Vehicle:
                    {
                        buffeffect = MCommonObjectPool<MBuffEffectVehicle>.Get();
                        buffeffect.Init(buff_effect_conf_info, hoster, nowbuff);
                    }
                    break;
                case BuffEffectType.kBuffEffectType_SoulBeatBack:
                    {
                        buffeffect = MCommonObjectPool<MBuffEffectSoulBeatBack>.Get();
                        buffeffect.Init(buff_effect_conf_info, hoster, nowbuff);
                    }
                    break;
                // OverrideAnim creates MBuffEffectOverrideAnim; ReturnBuffEffect tests for it near
                // the end of its chain.
                case BuffEffectType.kBuffEffectType_OverrideAnim:
                    {
                        buffeffect = MCommonObjectPool<MBuffEffectOverrideAnim>.Get();
                        buffeffect.Init(buff_effect_conf_info, hoster, nowbuff);
                    }
                    break;
                case BuffEffectType.kBuffEffectType_Bar:
                    {
                        buffeffect = MCommonObjectPool<MBuffEffectBar>.Get();
                        buffeffect.Init(buff_effect_conf_info, hoster, nowbuff);
                    }
                    break;
                case BuffEffectType.kBuffEffectType_Illusory:
                    {
                        buffeffect = MCommonObjectPool<MBuffEffectIllusory>.Get();
                        buffeffect.Init(buff_effect_conf_info, hoster, nowbuff);
                    }
                    break;
                case BuffEffectType.kBuffEffectType_TransfigureAddSkill:
                    {
                        buffeffect = MCommonObjectPool<MBuffEffectTransfigureAddSkill>.Get();
                        buffeffect.Init(buff_effect_conf_info, hoster, nowbuff);
                    }
                    break;
                case BuffEffectType.kBuffEffectType_Ornament:
                    {
                        buffeffect = MCommonObjectPool<MBuffEffectOrnament>.Get();
                        buffeffect.Init(buff_effect_conf_info, hoster, nowbuff);
                    }
                    break;
                // TransfigureNew creates MBuffEffectTransfigure, while TransfigureAddSkill above
                // has its own class.
                case BuffEffectType.kBuffEffectType_TransfigureNew:
                    {
                        buffeffect = MCommonObjectPool<MBuffEffectTransfigure>.Get();
                        buffeffect.Init(buff_effect_conf_info, hoster, nowbuff);
                    }
                    break;
                case BuffEffectType.kBuffEffectType_AutoFish:
                    {
                        buffeffect = MCommonObjectPool<MBuffEffectAutoFish>.Get();
                        buffeffect.Init(buff_effect_conf_info, hoster, nowbuff);
                    }
                    break;
                case BuffEffectType.kBuffEffectType_SceneEffect:
                    {
                        buffeffect = MCommonObjectPool<MBuffEffectSceneEffect>.Get();
                        buffeffect.Init(buff_effect_conf_info, hoster, nowbuff);
                    }
                    break;
                // CallEagle creates MBuffEffectEagle.
                case BuffEffectType.kBuffEffectType_CallEagle:
                    {
                        buffeffect = MCommonObjectPool<MBuffEffectEagle>.Get();
                        buffeffect.Init(buff_effect_conf_info, hoster, nowbuff);
                    }
                    break;
                case BuffEffectType.kBuffEffectType_EnterStateMutex:
                    {
                        buffeffect = MCommonObjectPool<MBuffEffectEnterStateMutex>.Get();
                        buffeffect.Init(buff_effect_conf_info, hoster, nowbuff);
                    }
                    break;
                case BuffEffectType.kBuffEffectType_EquipDisable:
                    {
                        buffeffect = MCommonObjectPool<MBuffEffectEquipDisable>.Get();
                        buffeffect.Init(buff_effect_conf_info, hoster, nowbuff);
                    }
                    break;
                case BuffEffectType.kBuffEffectType_BeHitAudioChange:
                    {
                        buffeffect = MCommonObjectPool<MBuffEffectBeHitAudioChange>.Get();
                        buffeffect.Init(buff_effect_conf_info, hoster, nowbuff);
                    }
                    break;
                case BuffEffectType.kBuffEffectType_ShowBubble:
                    {
                        buffeffect = MCommonObjectPool<MBuffEffectShowBubble>.Get();
                        buffeffect.Init(buff_effect_conf_info, hoster, nowbuff);
                    }
                    break;
                // ChangeColor is the last listed case; ReturnBuffEffect tests its class after
                // MBuffEffectNone.
                case BuffEffectType.kBuffEffectType_ChangeColor:
                    {
                        buffeffect = MCommonObjectPool<MBuffEffectChangeColor>.Get();
                        buffeffect.Init(buff_effect_conf_info, hoster, nowbuff);
                    }
                    break;

                default:
                    {
                        // Types without a case get an MBuffEffectNone placeholder only when the
                        // row needs trigger sync; otherwise no effect object exists for them.
                        if (buff_effect_conf_info.RowData.NeedOnTriggerSync)
                        {
                            buffeffect = MCommonObjectPool<MBuffEffectNone>.Get();
                            buffeffect.Init(buff_effect_conf_info, hoster, nowbuff);
                        }
                    }
                    break;
            }

            return buffeffect;           
        }

        /// <summary>
        /// Uninitializes the effect and releases it into the pool for its runtime type. A null
        /// effect is ignored.
        /// </summary>
        public void ReturnBuffEffect(MBuffEffect effect)
        {
            if (null != effect)
            {
                // Uninit runs before the type tests, so even an unrecognized effect is
                // uninitialized before it is logged.
                effect.Uninit();
                // An instance goes to the first pool whose type test it passes. If one listed
                // class derives from another, the order of these tests decides the pool. This
                // order differs from the case order in GetBuffEffect.
                if (effect is MBuffEffectRandomTransfer)
                {
                    MCommonObjectPool<MBuffEffectRandomTransfer>.Release(effect as MBuffEffectRandomTransfer);
                }
                else if (effect is MBuffEffectLink)
                {
                    MCommonObjectPool<MBuffEffectLink>.Release(effect as MBuffEffectLink);
                }
                else if (effect is MBuffEffectSkillInfo)
                {
                    MCommonObjectPool<MBuffEffectSkillInfo>.Release(effect as MBuffEffectSkillInfo);
                }
                else if (effect is MBuffEffectBeHitFxChange)
                {
                    MCommonObjectPool<MBuffEffectBeHitFxChange>.Release(effect as MBuffEffectBeHitFxChange);
                }
                else if (effect is MBuffEffectShapeshift)
                {
                    MCommonObjectPool<MBuffEffectShapeshift>.Release(effect as MBuffEffectShapeshift);
                }
                else if (effect is MBuffEffectChangeHair)
                {
                    MCommonObjectPool<MBuffEffectChangeHair>.Release(effect as MBuffEffectChangeHair);
                }
                else if (effect is MBuffEffectChangeEffect)
                {
                    MCommonObjectPool<MBuffEffectChangeEffect>.Release(effect as MBuffEffectChangeEffect);
                }
                else if (effect is MBuffEffectChangeScale)
                {
                    MCommonObjectPool<MBuffEffectChangeScale>.Release(effect as MBuffEffectChangeScale);
                }
                else if (effect is MBuffEffectDarkness)
                {
                    MCommonObjectPool<MBuffEffectDarkness>.Release(effect as MBuffEffectDarkness);
                }
                else if (effect is MBuffEffectVehicle)
                {
                    MCommonObjectPool<MBuffEffectVehicle>.Release(effect as MBuffEffectVehicle);
                }
                else if (effect is MBuffEffectSoulBeatBack)
                {
                    MCommonObjectPool<MBuffEffectSoulBeatBack>.Release(effect as MBuffEffectSoulBeatBack);
                }
                else if (effect is MBuffEffectBar)
                {
                    MCommonObjectPool<MBuffEffectBar>.Release(effect as MBuffEffectBar);
                }
                else if (effect is MBuffEffectBarrow)
                {
                    MCommonObjectPool<MBuffEffectBarrow>.Release(effect as MBuffEffectBarrow);
                }
                else if (effect is MBuffEffectIllusory)
                {
                    MCommonObjectPool<MBuffEffectIllusory>.Release(effect as MBuffEffectIllusory);
                }
                else if (effect is MBuffEffectOrnament)
                {
                    MCommonObjectPool<MBuffEffectOrnament>.Release(effect as MBuffEffectOrnament);
                }
                else if(effect is MBuffEffectTransfigureAddSkill)
                {
                    // MBuffEffectTransfigureAddSkill is tested before MBuffEffectTransfigure.
                    MCommonObjectPool<MBuffEffectTransfigureAddSkill>.Release(effect as MBuffEffectTransfigureAddSkill);
                }
                else if(effect is MBuffEffectTransfigure)
                {
                    MCommonObjectPool<MBuffEffectTransfigure>.Release(effect as MBuffEffectTransfigure);
                }
                else if (effect is MBuffEffectAutoFish)
                {
                    MCommonObjectPool<MBuffEffectAutoFish>.Release(effect as MBuffEffectAutoFish);
                }
                else if (effect is MBuffEffectSceneEffect)
                {
                    MCommonObjectPool<MBuffEffectSceneEffect>.Release(effect as MBuffEffectSceneEffect);
                }
                else if (effect is MBuffEffectOverrideAnim)
                {
                    MCommonObjectPool<MBuffEffectOverrideAnim>.Release(effect as MBuffEffectOverrideAnim);
                }
                else if (effect is MBuffEffectEagle)
                {
                    MCommonObjectPool<MBuffEffectEagle>.Release(effect as MBuffEffectEagle);
                }
                else if (effect is MBuffEffectEnterStateMutex)
                {
                    MCommonObjectPool<MBuffEffectEnterStateMutex>.Release(effect as MBuffEffectEnterStateMutex);
                }
                else if (effect is MBuffEffectEquipDisable)
                {
                    MCommonObjectPool<MBuffEffectEquipDisable>.Release(effect as MBuffEffectEquipDisable);
                }
                else if (effect is MBuffEffectBeHitAudioChange)
                {
                    MCommonObjectPool<MBuffEffectBeHitAudioChange>.Release(effect as MBuffEffectBeHitAudioChange);
                }
                else if (effect is MBuffEffectShowBubble)
                {
                    MCommonObjectPool<MBuffEffectShowBubble>.Release(effect as MBuffEffectShowBubble);
                }
                else if (effect is MBuffEffectNone)
                {
                    // MBuffEffectNone, the default placeholder from GetBuffEffect, is returned
                    // here too.
                    MCommonObjectPool<MBuffEffectNone>.Release(effect as MBuffEffectNone);
                }
                else if (effect is MBuffEffectChangeColor)
                {
                    MCommonObjectPool<MBuffEffectChangeColor>.Release(effect as MBuffEffectChangeColor);
                }
                else
                {
                    // Unlisted types are logged and dropped; they are not put into any pool.
                    MDebug.singleton.AddErrorLogF("not handle effect type:{0}", effect.GetType());
                }
            }
        }

        /// <summary>
        /// Both scene hooks have empty bodies, and the class has no fields for them to reset.
        /// </summary>
        public void OnSceneLoaded()
        {

        }

        public void OnLeaveScene()
        {
        }

        /// <summary>
        /// Uninitializes the buff and puts it back into the shared MBuff pool; a null buff is
        /// ignored.
        /// </summary>
        public void ReturnBuff(MBuff buff)
        {
            if (null != buff)
            {
                buff.Uninit();
                MCommonObjectPool<MBuff>.Release(buff);             
            }
        }

        /// <summary>
        /// Takes a buff from the pool and initializes it with the host's PvP flag and the given
        /// sync values, such as append count, remaining and total time, firer and attribute
        /// decisions. Returns null when Init fails, so callers must check.
        /// </summary>
        internal MBuff Build(ulong uuid, int buff_id, MEntity hoster, bool playBeginFx, bool canPlayFx, int appendCount, float leftTime, ulong firer_uuid, float totalTime, Dictionary<int, int> buffAttrDecision)
        {
            MBuff buff = MCommonObjectPool<MBuff>.Get();
            bool result = buff.Init(uuid, buff_id, hoster.InPvPScene(), hoster, playBeginFx, canPlayFx, appendCount, leftTime, firer_uuid, totalTime, buffAttrDecision);
            if (result)
            {
                return buff;
            }
            else
            {
                // A failed buff gets Stop(true) and goes straight back to the pool; unlike
                // ReturnBuff, Uninit is not called here.
                buff.Stop(true);
                MCommonObjectPool<MBuff>.Release(buff);
                return null;
            }
        }
    }
}
