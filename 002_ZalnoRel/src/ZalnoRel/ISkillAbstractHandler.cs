/*
 * Tracks a ring effect for each skill slot and supplies a base skill-panel handler whose UI hooks
 * are empty, plus shared cast checks. CreateQteEffInfo takes a pooled QteEffectInfo and starts an
 * effect load tagged with the slot index. The static loadedCallBack uses that index to find the
 * entry in the live handler's qteEffDict and marks it loaded. Only after that does RefreshQte move
 * the effect around the slot's circle. Clear recycles every entry and hands the dictionary back to
 * its pool, leaving it null, so RefreshQte and ClearQte then do nothing. The CheckValid methods
 * test conditions in a fixed order and show a localized tip for some failures.
 */
using ROGameLibs;
using System;
using System.Collections.Generic;
using UnityEngine;
using MoonCommonLib;
using ZalnoRel.NewClientMediator;
using LuaInterface;
using GameCore;
using GameCore.FSM;
using System.Runtime.ExceptionServices;
using formuia;
using Vector3 = UnityEngine.Vector3;
namespace ZalnoRel
{
    public class QteEffectInfo
    {
        /// <summary>
        /// Destroys the effect only if an id was assigned, resets the fields, and returns the
        /// object to MCommonObjectPool. The caller must drop its own reference and remove the
        /// dictionary entry, because the pool can hand this object out again.
        /// </summary>
        public void Recycle()
        {
            if (fxId != 0)
            {
                MSingleton<MFxMgr>.singleton.DestroyFx(fxId);
                fxId = 0;
            }
            go = null;
            qteTime = 0;
            isLoaded = false;
            MCommonObjectPool<QteEffectInfo>.Release(this);
        }

        /// <summary>
        /// Filled in by loadedCallBack once the effect has loaded.
        /// </summary>
        public GameObject go = null;
        /// <summary>
        /// Seconds accumulated by RefreshQte while the buff is active; this drives the orbit angle.
        /// </summary>
        public float qteTime = 0;
        /// <summary>
        /// RefreshQte does not position the effect until this is true.
        /// </summary>
        public bool isLoaded = false;
        /// <summary>
        /// Zero means no effect exists, so Recycle skips DestroyFx.
        /// </summary>
        public int fxId = 0;

        /// <summary>
        /// A single static callback serves all slots. userData is the slot index boxed by
        /// CreateQteEffInfo. If the UI is inactive, or the entry was already removed before loading
        /// finished, no entry is updated.
        /// </summary>
        public static FxLoadedHandler loadedCallBack = delegate(GameObject go, int fxId, object userData) {
            UISkillController uiSkill = MSingleton<MUIManager>.singleton.GetUI("SkillController") as UISkillController;
            if (null != uiSkill && uiSkill.IsActived)
            {
                int postion = (int)userData;
                var handler = uiSkill.SkillHandler;
                if (handler != null)
                {
                    if (handler.qteEffDict != null)
                    {
                        if (handler.qteEffDict.ContainsKey(postion))
                        {
                            QteEffectInfo eff = handler.qteEffDict[postion];
                            eff.isLoaded = true;
                            eff.go = go;
                            eff.qteTime = 0;
                        }
                    }
                }
            }
            // The loaded object is activated in every case, whether or not an entry matched.
            go.SetActive(true);
        };
    }


    public class ISkillAbstractHandler
    {
        protected UISkillController skillCtrl = null;
        private SkillReleaseState _skillState = SkillReleaseState.normal;

        public SkillReleaseState SkillState
        {
            get { return _skillState; }
            // The setter copies the value into MPlayerInfo.ReleaseState; assigning _skillState
            // directly would let the two drift apart.
            set
            {
                _skillState = value;
                MSingleton<MPlayerInfo>.singleton.ReleaseState = value;
            }
        }
        /// <summary>
        /// Keyed by slot index. It is taken from a dictionary pool and is null after Clear.
        /// </summary>
        public Dictionary<int, QteEffectInfo> qteEffDict = MDictionaryPool<int, QteEffectInfo>.Get();

        /// <summary>
        /// The base implementations do nothing, so calls made from this class, such as
        /// clearCastingSkill and InitQueueSlot, have no effect unless a derived class overrides
        /// them.
        /// </summary>
        public virtual void initSkillSlot(int idx, MCsUICom slotCom, bool nextQueue = true)
        {
        }

        public virtual void refreshSlots(bool nextQueue = true)
        {
        }
        public virtual void refreshCDs()
        {
        }
        public virtual void refreshCastingSkill(bool force = false)
        {
        }
        public virtual void clearCastingSkill()
        {
        }
        public virtual void setSkillControl(UISkillController skillCtrl)
        {
        }

        /// <summary>
        /// The base version returns null, so callers must handle a null slot.
        /// </summary>
        public virtual MCsUICom getSlotCom(int index)
        {
            return null;
        }

        public virtual void initSpecialUI()
        {
        }

        public virtual void ClearWaitSkillEff()
        {

        }

        public virtual void InitQueueSlot()
        {

        }

        public virtual void QueueIdotObj(GameObject go, bool isMain = false)
        {

        }

        /// <summary>
        /// 只用于清怒气值
        /// </summary>
        public void ClearEnergy()
        {
            // With no player entity this returns early, even if the panel exists. Otherwise it
            // zeroes energy for slots 0 through SLOT_PAGE_COUNT-1.
            var player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            if (player == null) return;

            if (skillCtrl != null && skillCtrl.Panel != null)
            {
                for (int i = 0; i < UISkillController.SLOT_PAGE_COUNT; i++)
                {
                    skillCtrl.setSkillEnergy(i, 0);
                }
            }
        }

        public virtual void Clear()
        {
            // Order: energy, then the casting selection, then the effects. Once the dictionary has
            // been released and set to null, a second Clear skips the effect part.
            ClearEnergy();
            // 清除选中特效
            clearCastingSkill();
            if (qteEffDict != null)
            {
                foreach (var kvp in qteEffDict)
                {
                    kvp.Value.Recycle();
                }
                MDictionaryPool<int, QteEffectInfo>.Release(qteEffDict);
                qteEffDict = null;
            }
        }

        public void ClearQte()
        {
            // Unlike Clear, this keeps the dictionary so later RefreshQte calls can add entries
            // again.
            if (qteEffDict != null)
            {
                foreach(var kvp in qteEffDict)
                {
                    kvp.Value.Recycle();
                }
                qteEffDict.Clear();
            }
        }

        public void hideSkillTip(MCsUICom slotCom)
        {
            // The Lua hide message is sent on every call, even when HasShowTip is already false.
            var luaEngine = MSingleton<MoonCommonLib.MInterfaceMgr>.singleton.GetInterface<IMLua>(MCommonFunctions.GetHash("MLua"));
            luaEngine.SendMessageToLua("ENUM_UI_HIDE_SKILL_SLOT_TIP");
            // HasShowTip is static, so it is shared by all handlers.
            if (UISkillController.HasShowTip)
            {
                UISkillController.HasShowTip = false;
                if(slotCom != null)
                {
                    int idx = skillCtrl.GetSlotIdx(skillCtrl.CastSlot);
                    // The check is idx >= 0, so a missing slot (-1) leaves the scale
                    // unchanged.
                    if(idx >= 0)
                    {
                        // The scale comes from CastSlot's index, not slotCom's, and is applied to
                        // both parents; z is fixed at 1.
                        MLuaCommonHelper.SetLocalScale(skillCtrl.CastSlot.transform.parent, skillCtrl.SlotScale[idx], skillCtrl.SlotScale[idx]);
                        slotCom.transform.parent.localScale = new Vector3(skillCtrl.SlotScale[idx], skillCtrl.SlotScale[idx], 1);
                    }
                }
                clearCastingSkill();
            }
        }

        /// <summary>
        /// The buff path spins the effect once per second: angle = qteTime·2π. At qteTime 0 the
        /// effect sits at (0, r), the top; at 0.25 it is at (r, 0). The radius r is half the expiry
        /// image width, for example width 100 gives r = 50. The other path sets the fill and angle
        /// from the expiry scale.
        /// </summary>
        protected void RefreshQte(MPlayer player, MSkillInfo skillInfo, int i, SkillControllerPanel Panel)
        {
            if (qteEffDict == null) return;
            float outDateTime;
            int buffId = player.Skill.QteSkillMgr.GetQteBuffId(skillInfo.currentSkillId, skillInfo.currentSkillLv);
            bool hasBuff = player.Buff.HasBuff(buffId);
            MCsUICom[] qteEffs = MSingleton<MPlayerSetting>.singleton.IsClassic ? Panel.classicQteEff : Panel.qteEff;
            MCsUICom[] OutDateComs = MSingleton<MPlayerSetting>.singleton.IsClassic ? Panel.classicSkillOutDates : Panel.SkillOutDates;
            QteEffectInfo eff = null;
            if (player.Buff.HasBuff(buffId))
            {
                if (!qteEffDict.TryGetValue(i, out eff))
                {
                    // A new entry is never loaded yet, so the next line returns; positioning
                    // starts on a later call, after loadedCallBack has run.
                    qteEffDict[i] = CreateQteEffInfo(i, Panel, QteEffectInfo.loadedCallBack);
                }
                if (qteEffDict[i] == null || qteEffDict[i].isLoaded == false) return;
                if(qteEffDict[i] != null && qteEffDict[i].go != null)
                {
                    // The time accumulates across calls, so the angle grows by 2π·deltaTime on
                    // each call.
                    qteEffDict[i].qteTime += Time.deltaTime;
                    float angle = (float)(qteEffDict[i].qteTime * 2 * Math.PI);
                    float radius = OutDateComs[i].RectTransform.sizeDelta.x / 2;
                    qteEffs[i].transform.localPosition = new Vector3(Mathf.Sin(angle) * radius, Mathf.Cos(angle) * radius, 0);
                }

            }
            else
            {
                // showTime is the fill fraction of the expiry indicator; outDateTime is not used
                // further here.
                float showTime = player.Skill.QteSkillMgr.GetOutdateTimeShowScale(skillInfo.currentSkillId, skillInfo.currentSkillLv, out outDateTime);
                if (!MCommonFunctions.IsEqual(showTime, OutDateComs[i].Img.fillAmount))
                {
                    OutDateComs[i].Img.fillAmount = showTime;
                    if (!qteEffDict.TryGetValue(i, out eff))
                    {
                        qteEffDict[i] = CreateQteEffInfo(i, Panel, QteEffectInfo.loadedCallBack);
                    }
                    if (qteEffDict[i] == null || qteEffDict[i].isLoaded == false) return;
                    if (qteEffDict[i] != null && qteEffDict[i].go != null)
                    {
                        // The angle grows as the fill shrinks. showTime 1 places the effect at the
                        // top; showTime 0.75 gives angle π/2, the right side.
                        float angle = (float)((1 - showTime) * 2 * Math.PI);
                        float radius = OutDateComs[i].RectTransform.sizeDelta.x / 2;
                        qteEffs[i].transform.localPosition = new Vector3(Mathf.Sin(angle) * radius, Mathf.Cos(angle) * radius, 0);
                    }
                }
                else
                {
                    // When the fill already equals showTime (judged by MCommonFunctions.IsEqual),
                    // the slot's effect is recycled and removed. The effect therefore exists only
                    // while the fill value is changing.
                    if(qteEffDict.TryGetValue(i, out eff))
                    {
                        if(eff != null)
                        {
                            eff.Recycle();
                            eff = null;
                            qteEffDict.Remove(i);
                        }
                    }
                }

            }
        }

        protected QteEffectInfo CreateQteEffInfo(int i, SkillControllerPanel Panel, FxLoadedHandler loadedAction)
        {
            MCsUICom[] qteEffs = MSingleton<MPlayerSetting>.singleton.IsClassic ? Panel.classicQteEff : Panel.qteEff;
            // A pooled info comes back reset by Recycle, so isLoaded is false until the callback
            // runs.
            var info = MCommonObjectPool<QteEffectInfo>.Get();
            MFxMgr.OriginData fxData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
            // playTime -1 is passed with a render target set to the slot's RawImg; the slot index
            // travels as userData for the callback.
            fxData.playTime = -1f;
            fxData.rawImage = qteEffs[i].RawImg;
            fxData.loadedCallback = loadedAction;
            fxData.userData = i;

           info.fxId = MSingleton<MFxMgr>.singleton.CreateFxForRT("Effects/Prefabs/Creature/Ui/Fx_Ui_JiNengXuanZhong_03", fxData);
            // fxData is returned to its pool straight after the create call, so it must not be
            // read again here.
            MSingleton<MFxMgr>.singleton.ReturnDataToPool(fxData);
            return info;
        }
        /// <summary>
        /// Compares by reference against the slot array for the current classic or standard layout.
        /// Returns -1 when slot is not found.
        /// </summary>
        public int GetSlotIdxBySlotCom(MCsUICom slot)
        {
            int idx = -1;
            MCsUICom[] SlotComs = MSingleton<MPlayerSetting>.singleton.IsClassic ? skillCtrl.Panel.classicSkillSlots : skillCtrl.Panel.SkillSlots;
            for (int i = 0; i < SlotComs.Length; i++)
            {
                if (slot == SlotComs[i])
                {
                    idx = i;
                    break;
                }
            }
            return idx;
        }
        /// <summary>
        /// Checks weapon type, then the target requirement, then the script check; the first
        /// failure stops the chain. Only a missing target produces a tip. Any failure calls
        /// InitQueueSlot.
        /// </summary>
        protected bool CheckValidQueueSkill(MPlayer player, MSkillCore skillCore, MEntity target)
        {
            bool valid = true;
            string tip = "";
            if (!skillCtrl.CastingSkill.IsWeaponTypeLimit())
                valid = false;
            else if (target == null && skillCtrl.CastingSkill.NeedTarget)
            {
                tip = MSingleton<Localization>.singleton.Get("QUEUESKILL_NO_AIM");
                valid = false;
            }
            else if (!skillCtrl.CastingSkill.ConfirmScriptCheck(target, true))
                valid = false;

            if (!valid)
            {
                if (!string.IsNullOrEmpty(tip))
                {
                    MSingleton<ZalnoRel.MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", MSingleton<Localization>.singleton.Get("QUEUESKILL_NO_AIM"));
                }
                InitQueueSlot();
            }
            return valid;
        }
        /// <summary>
        /// The first failing condition decides the result. Chat room, public vehicle, arrow, script
        /// and cooldown failures are silent. ignoreTip suppresses only the display, not the result.
        /// </summary>
        protected bool CheckValidOnDown(MPlayer player, MSkillCore skillCore, MEntity target, bool ignoreTip = false)
        {
            bool valid = true;
            string tip = "";
            if (player.IsClimb)
            {
                tip = MSingleton<Localization>.singleton.Get("CLIMB_NO_USE");
                valid = false;
            }
            else if (MSingleton<MGame>.singleton.LuaEngine.GetTable("ModuleMgr.ChatRoomMgr")!= null && !MSingleton<MGame>.singleton.LuaEngine.InvokeTableFunc<bool>("ModuleMgr.ChatRoomMgr", "CanReleaseSkill"))
            {
                valid = false;
            }
            else if (player.IsRidePubVehicle)
            {
                valid = false;
            }
            else if (!skillCtrl.CastingSkill.IsWeaponTypeLimit())
            {
                tip = MSingleton<Localization>.singleton.Get("SKILL_NO_WEAPON_TYPE");
                // The weapon hint fills the localized format placeholder through the shared string
                // builder.
                tip = SharedStringBuilder.Get().AppendFormat(tip, skillCtrl.CastingSkill.GetSkillWeaponTip()).ToString();
                valid = false;
            }
            else if (skillCtrl.CastingSkill.CheckScene())
            {
                tip = MSingleton<Localization>.singleton.Get("SKILL_LIMIT_SCENE_TYPE");
                valid = false;
            }
            else if (player.IsRideBattleVehicle && skillCore.EffectRowData.BattleVehicle == 0)
            {
                tip = MSingleton<Localization>.singleton.Get("SKILL_IN_BATTLE_VEHICLE");
                valid = false;
            }
            else if (!player.IsRideBattleVehicle && skillCore.EffectRowData.BattleVehicle == 1)
            {
                tip = MSingleton<Localization>.singleton.Get("SKILL_NO_BATTLE_VEHICLE");
                valid = false;
            }
            else if (!skillCtrl.CastingSkill.CostHPConfirm())
            {
                tip = MSingleton<Localization>.singleton.Get("LOW_HP_TIP");
                valid = false;
            }
            else if (!skillCtrl.CastingSkill.CostSPConfirm())
            {
                tip = MSingleton<Localization>.singleton.Get("LOW_SP_TIP");
                valid = false;
            }
            else if (!skillCtrl.CastingSkill.CostEnergyConfirm())
            {
                tip = MSingleton<Localization>.singleton.Get("LOW_ENERGY_TIP");
                tip = SharedStringBuilder.Get().AppendFormat(tip, skillCtrl.CastingSkill.GetEnergyTip()).ToString();
                valid = false;
            }
            else if (!skillCtrl.CastingSkill.CostArrowConfirm())
            {
                // A failed arrow cost resets the arrow selection through Lua and shows no tip.
                MSingleton<MGame>.singleton.LuaEngine.CallTableFunc("ModuleMgr.ArrowMgr", "SetToDefaultArrow");
                valid = false;
            }
            else if (target == null && skillCtrl.CastingSkill.NeedTarget)
            {
                tip = MSingleton<Localization>.singleton.Get("SKILL_NO_TARGETS");
                valid = false;
            }
            else if (!skillCtrl.CastingSkill.ConfirmScriptCheck(target, true))
                valid = false;
            else if(player.InCarrying)
            {
                tip = MSingleton<Localization>.singleton.Get("CARRRY_CONDITION_NOSKILL");
                valid = false;
            }
            else if(!MSingleton<MPlayerSetting>.singleton.IsClassic)
            {
                if ((skillCtrl.CastingSkill.GetCDLeftValue() > 1 || MSingleton<MEntityMgr>.singleton.PlayerEntity.CurrentState == StateDefine.kStateSinging)  && !skillCtrl.CastingSkill.IsCommon())
                {
                    valid = false;
                }
            }

            if (!ignoreTip && !valid && !string.IsNullOrEmpty(tip))
            {
                MSingleton<ZalnoRel.MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowMiddleUpTips", tip);
            }
            return valid;
        }

        protected bool CheckValidOnUp(MPlayer player, MEntity target, MSkillCore skillCore, Vector3 castPoint, bool isQueueSkill)
        {
            // Fails when CheckWall rejects the path from the player to castPoint. The middle tip
            // always shows; queued skills also get the queue tip and a reset of the queue slot.
            if(!MSingleton<MAirWallMgr>.singleton.CheckWall(player.Position, castPoint, true))
            {
                string tip = MSingleton<Localization>.singleton.Get("SKILL_NO_TARGETS");
                MSingleton<ZalnoRel.MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowMiddleUpTips", tip);
                if (isQueueSkill)
                {
                    MSingleton<ZalnoRel.MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips",  MSingleton<Localization>.singleton.Get("QUEUESKILL_NO_AIM"));
                    InitQueueSlot();
                }
                return false;
            }

            else
                return true;
        }


    }
}
