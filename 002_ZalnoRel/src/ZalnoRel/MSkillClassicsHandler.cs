/*
 * Drives the classic skill bar: it binds each slot button to the skill it currently holds, turns
 * press, aim and release into a cast, and repaints cooldown, mask, energy and queue-dot visuals. A
 * press goes to onDown, which records the casting skill, slot and aim offset on the shared
 * UISkillController. Skills without an aiming shape cast when onUp handles the release; shaped
 * skills enter the prepare state and are aimed and released through the background listeners that
 * initSpecialUI installs. Casts from either path go through CastSkill, and most failure paths end
 * in clearCastingSkill, which resets the shared state. setSkillControl must run first, because the
 * other methods dereference skillCtrl.
 */
using DG.Tweening;
using TALNEVEX;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace ZalnoRel
{
    /// <summary>
    /// Skill-bar handler for the classic layout; all per-cast state lives on skillCtrl plus the two
    /// effect handles and SkillState inherited or declared here.
    /// </summary>
    public class MSkillClassicsHandler : ISkillAbstractHandler
    {
        /// <summary>
        /// Local positions of up to six queue dots, laid out along an arc above a slot's centre and
        /// mirrored about x = 0; QueueIdotObj picks entries by the running count of non-empty queue
        /// entries.
        /// </summary>
        private static Vector3[] QueueDotsLoc = new Vector3[]
        {
            new Vector3(-39f,29f,0f),
            new Vector3(-26f,41f,0f),
            new Vector3(-9f,48f,0f),
            new Vector3(9f,48f,0f),
            new Vector3(26f,41f,0f),
            new Vector3(39f,29f,0f),
        };
        /// <summary>
        /// Same arc for the main slot (chosen when QueueIdotObj gets isMain), pulled slightly
        /// inward and lower, for example (-36, 31) instead of (-39, 29).
        /// </summary>
        private static Vector3[] QueueDotsMainLoc = new Vector3[]
        {
            new Vector3(-36f,31f,0f),
            new Vector3(-24f,41f,0f),
            new Vector3(-8f,46f,0f),
            new Vector3(8f,46f,0f),
            new Vector3(24f,41f,0f),
            new Vector3(36f,31f,0f),
        };


        /// <summary>
        /// Final step of a cast: it checks line of sight, optionally flags a still-blocked skill on
        /// its slot, then hands the skill to the waiting-data manager, which performs the actual
        /// release.
        /// </summary>
        private void CastSkill(GameObject go, MSkillCore castingSkill, Vector3 castPoint, MEntity target, int idx, bool isQueueSkill)
        {
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            if (player == null)
                return;

            string tips = null;
            // A wall between the player and the cast point aborts the cast with a tip; a queue
            // skill also gets its own tip and has its slot rebuilt so it shows the same queued
            // skill again.
            if (!MSingleton<MAirWallMgr>.singleton.CheckWall(player.Position, castPoint, true))
            {
                tips = MSingleton<Localization>.singleton.Get("SKILL_NO_TARGETS");
                MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowMiddleUpTips", tips);
                if (isQueueSkill)
                {
                    MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", MSingleton<Localization>.singleton.Get("QUEUESKILL_NO_AIM"));
                    InitQueueSlot();
                }
                clearCastingSkill();
                return;
            }

            // When the skill cannot fire yet, only a real slot (idx >= 0) gets the cached-skill
            // effect rendered into that slot's raw image; an older cache effect is destroyed
            // first, so at most one is tracked in _cacheFx.
            if (!player.Skill.CanSkill(castingSkill, target, false) && idx >= 0)
            {
                if (_cacheFx > 0)
                {
                    MSingleton<MFxMgr>.singleton.DestroyFx(_cacheFx);
                }
                MFxMgr.OriginData data = MSingleton<MFxMgr>.singleton.GetDataFromPool();
                data.rawImage = skillCtrl.Panel.cacheEffRaw[idx].RawImg;
                _cacheFx = MSingleton<MFxMgr>.singleton.CreateFxForRT(UISkillController.FX_CLASSICS_CACHE_ID, data);
                MSingleton<MFxMgr>.singleton.ReturnDataToPool(data);
            }

            // Reached whether or not CanSkill passed, so a skill that is still blocked is still
            // queued as the waiting skill.
            MSingleton<MWaitingDataMgr>.singleton.SetWaitSkill(castingSkill, castPoint, target);
        }

        /// <summary>
        /// Tears down everything this handler created: the cache and choose effects, the casting
        /// state, and the pooled QTE effect dictionary.
        /// </summary>
        public override void Clear()
        {
            base.Clear();

            ClearWaitSkillEff();
            clearCastingSkill();
            if (_chooseFx > 0)
            {
                MSingleton<MFxMgr>.singleton.DestroyFx(_chooseFx);
                _chooseFx = 0;
            }
            // Each QTE entry is recycled before the dictionary goes back to the pool, and the
            // field is nulled so later calls cannot touch the released instance.
            if(qteEffDict != null)
            {
                foreach (var kvp in qteEffDict)
                {
                    kvp.Value.Recycle();
                }
                MDictionaryPool<int, QteEffectInfo>.Release(qteEffDict);
                qteEffDict = null;
            }

        }
        /// <summary>
        /// Removes the "skill waiting" effect that CastSkill plays on a slot; 0 in _cacheFx means
        /// no effect is alive.
        /// </summary>
        public override void ClearWaitSkillEff()
        {
            if (_cacheFx > 0)
            {
                MSingleton<MFxMgr>.singleton.DestroyFx(_cacheFx);
                _cacheFx = 0;
            }
        }
        public override void setSkillControl(UISkillController skillCtrl)
        {
            this.skillCtrl = skillCtrl;
        }
        /// <summary>
        /// Bounds-checked lookup of a slot component; any index outside the slot array returns null
        /// instead of throwing.
        /// </summary>
        public override MCsUICom getSlotCom(int index)
        {
            if (skillCtrl.Panel.classicSkillSlots.Length > index && index >= 0)
            {
                return skillCtrl.Panel.classicSkillSlots[index];
            }
            return null;
        }

        /// <summary>
        /// Press on a slot: it validates input, shrinks the slot, stores the casting skill on
        /// skillCtrl and either waits for onUp or enters the aiming (prepare) state for shaped
        /// skills.
        /// </summary>
        void onDown(GameObject go, PointerEventData ed, MSkillInfo skillInfo, MSkillCore skillCore, MCsUICom slotCom, int idx, bool isQueueSkill)
        {
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            // A slot whose skill is the queue placeholder never starts a cast itself, and a
            // missing player, controller, panel or skill cancels any cast in progress.
            if (player == null
                || skillCtrl == null
                || skillCtrl.Panel == null
                || skillInfo == null
                || skillCore == null
                || skillInfo.currentSkillId == MPlayerInfo.singleton.QueueSkillId)
            {
                clearCastingSkill();
                return;
            }
            
            // Press feedback: the slot's parent shrinks by 0.1 from its configured scale, e.g. 1.0
            // becomes 0.9; onUp restores it.
            slotCom.transform.parent.localScale = new Vector3(skillCtrl.SlotScale[idx] - 0.1f, skillCtrl.SlotScale[idx] - 0.1f, 1.0f);

            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_StopFollow, null);

            SkillControllerPanel panel = skillCtrl.Panel;
            var slotSkillRow = skillInfo.currentSkillId > 0 ? SkillTable.singleton.GetById(skillInfo.currentSkillId) : null;
            if(slotSkillRow == null)
            {
                MDebug.singleton.AddErrorLog(string.Format("skillcore read fail = {0}", skillInfo.currentSkillId));
                return;
            }

            // A second press while already aiming acts as a cancel: the state goes back to normal
            // and nothing is cast.
            if (SkillState == SkillReleaseState.prepare)
            {
                SkillState = SkillReleaseState.normal;
                clearCastingSkill();
                return;
            }
            skillCtrl.CastingSkill = skillCore;
            skillCtrl.CastSkillInfo = skillInfo;
            skillCtrl.CastSlot = slotCom;
            // Touch rotation and strength are ignored while a skill is held; clearCastingSkill
            // turns this back off.
            MSingleton<MTouch>.singleton.IgnoreRotAndStrength = true;
            skillCtrl.CastingOffset = Vector3.zero;

            MEntity target = skillCtrl.GetTargetFilterSkill(skillCore, MSkillTargetMgr.singleton.GetLastTarget());

            // A failed queue check returns without clearing, so the casting fields just set stay
            // on skillCtrl.
            if (isQueueSkill && !CheckValidQueueSkill(player, skillCore, target))
            {
                return;
            }
            //施法条件检查
            if (!CheckValidOnDown(player, skillCore, target, false))
            {
                clearCastingSkill();
                return;
            }

            // Skills without an effect range keep the casting state and leave the actual cast to
            // onUp.
            if (!slotSkillRow.NeedEffectRange)
            {
                return;
            }

            MSkillShowRangeEventArgs skillRangeEventArgs = MEventPool<MSkillShowRangeEventArgs>.GetEvent();
            skillRangeEventArgs.skillRange = skillCore.UpRange;
            skillRangeEventArgs.data = skillCore.EffectRowData;
            skillRangeEventArgs.showRange = true;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_ShowSkillRange, player, skillRangeEventArgs);

            // EffectShape above 0 means the skill is aimed by dragging: the background overlay is
            // shown and takes the following touches, and the start offset points along the
            // player's facing at half the range, e.g. UpRange 8 gives an offset of 4 ahead.
            if (skillCore.EffectRowData.EffectShape > 0)
            {
                // UI Interactive
                SkillState = SkillReleaseState.prepare;
                panel.BG.UObj.SetActive(true);
                skillCtrl.MObj.Trans.SetAsFirstSibling();
                skillCtrl.CastingOffset = player.Model.Forward * skillCore.UpRange / 2;

                if (_chooseFx > 0)
                {
                    MSingleton<MFxMgr>.singleton.DestroyFx(_chooseFx);
                    _chooseFx = 0;
                }

                // The choose effect is parented to the pressed slot on the UI layer and stored in
                // _chooseFx so clearCastingSkill can destroy it.
                MFxMgr.OriginData data = MSingleton<MFxMgr>.singleton.GetDataFromPool();
                data.parent = go.transform;
                data.layer = MLayer.ID_UI;
                _chooseFx = MSingleton<MFxMgr>.singleton.CreateFx(UISkillController.FX_CLASSICS_CHOOSE_ID, data);
                MSingleton<MFxMgr>.singleton.ReturnDataToPool(data);


                // Sends the initial aim position so the range indicator shows at once, before any
                // drag.
                MSkillRangePosEventArgs skillRangePosEventArgs = MEventPool<MSkillRangePosEventArgs>.GetEvent();
                skillRangePosEventArgs.effectOffset = skillCtrl.CastingOffset;
                Vector3 castPoint = skillCtrl.CastingOffset + player.Position;
                skillRangePosEventArgs.canceling = MSkillDoubleDiskHandler.NeedCanceling(castPoint, skillCtrl.EffectOffset, skillCore);
                skillRangePosEventArgs.upRange = skillCore.UpRange;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_SkillRangePos, player, skillRangePosEventArgs);
            }

            // Combine skills do not wait for the finger to lift: onUp runs at once with fake =
            // true, which skips restoring the slot scale and the combine-skill lookup.
            bool needFire = MSingleton<MPlayerInfo>.singleton.GetCombineSkillInfo(skillInfo.id) != null;
            if (needFire)
                onUp(go, ed, skillInfo, skillCore, slotCom, idx, isQueueSkill, needFire);
        }

        /// <summary>
        /// Release on a slot: it re-checks the cast, swaps in the server's combine skill when there
        /// is one, and casts right away only for skills that are not aimed; aimed skills are
        /// finished by the background onUp in initSpecialUI.
        /// </summary>
        void onUp(GameObject go, PointerEventData ed, MSkillInfo skillInfo, MSkillCore skillCore, MCsUICom slotCom, int idx, bool isQueueSkill, bool fake = false)
        {
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            if (player == null
                || skillCtrl == null
                || skillCtrl.Panel == null
                || skillInfo == null
                || skillCore == null
                || skillInfo.currentSkillId == MPlayerInfo.singleton.QueueSkillId)
            {
                clearCastingSkill();
                return;
            }

            IMLua luaEngine = MSingleton<MGame>.singleton.LuaEngine;

            SkillControllerPanel panel = skillCtrl.Panel;
            int SkillIdByNetServer = skillInfo.id;

            // Skipping the scale reset for fake calls leaves the slot shrunk while the finger is
            // still down.
            if (!fake) //判断fake为了合并下回船拖拽
            {
                //设置技能图标大小
                slotCom.transform.parent.localScale = new Vector3(skillCtrl.SlotScale[idx], skillCtrl.SlotScale[idx], 1.0f);
            }

            // With AttrSpecialNoSkill set, only common skills pass; anything else shows a tip and
            // cancels.
            if (player.GetAttr(AttrType.AttrSpecialNoSkill) > 0 && !skillCore.IsCommon())
            {
                MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", MSingleton<Localization>.singleton.Get("ATTR_SPECIAL_NO_SKILL_CAN_ATTACK"));
                clearCastingSkill();
                return;
            }

            // If a long press opened the skill tip, this release only closes it and cancels the
            // cast.
            if (UISkillController.HasShowTip)
            {
                clearCastingSkill();
                hideSkillTip(slotCom);
                return;
            }

            MEntity target;
            Vector3 castPoint;
            SkillTable.RowData slotSkillRow;
            if (!fake)
            {
                luaEngine.SendMessageToLua<int>("ENUM_TRY_FIX_CASTINGOFFSET", SkillIdByNetServer);

                //文件读表信息 与 服务器下发解耦，信息是以服务器下发为准的。
                MSkillInfo combineInfo = MSingleton<MPlayerInfo>.singleton.GetCombineSkillInfo(SkillIdByNetServer);
                if (MSingleton<MEntityMgr>.singleton.PlayerEntity != null
                    && combineInfo != null)
                {
                    skillCtrl.CastSkillInfo = combineInfo;
                    skillCtrl.CastingSkill = MSingleton<MEntityMgr>.singleton.PlayerEntity.Skill.GetSkill((uint)combineInfo.currentSkillEffectId);
                }

                luaEngine.SendMessageToLua<int>("ENUM_UI_UP_SKILL_SLOT", SkillIdByNetServer);
            }

            if (skillCtrl.CastingSkill == null)
            {
                clearCastingSkill();
                return;
            }

            // Target and cast point come from CastingSkill (possibly the combine skill) and the
            // aim offset, but the two checks below still use the slot's own skillCore.
            target = skillCtrl.GetTargetFilterSkill(skillCtrl.CastingSkill, MSkillTargetMgr.singleton.GetLastTarget());
            castPoint = skillCtrl.CastingSkill.GetCastPoint(target, skillCtrl.CastingOffset, false);

            //施法条件检查
            if (!CheckValidOnDown(player, skillCore, target, true))
            {
                clearCastingSkill();
                return;
            }

            //选择释放点
            if (!CheckValidOnUp(player, target, skillCore, castPoint, isQueueSkill))
            {
                clearCastingSkill();
                return;
            }

            // Skills linked to auto-attack drop any pending common attack so the two do not both
            // fire.
            if (skillCtrl.CastingSkill._skill_table.LinkAutoAtack)
            {
                MSingleton<MWaitingDataMgr>.singleton.ClearWaitingCommonAttack();
            }

            //变身后，无法进行主动施法时
            slotSkillRow = skillInfo.currentSkillId > 0 ? SkillTable.singleton.GetById(skillInfo.currentSkillId) : null;
            if (slotSkillRow == null)
            {
                MDebug.singleton.AddErrorLog(string.Format("skillcore read fail = {0}", skillInfo.currentSkillId));
                return;
            }
            else if (player.GetAttr(AttrType.AttrSpecialNoActiveSkill) > 0
                && !slotSkillRow.IsPassive
                && !skillCore.IsCommon()
                && !player.Buff.HasDeControlBuff(slotSkillRow.SkillType))
            {
                clearCastingSkill();
                return;
            }

            // Direct-cast branch: the skill has no aiming shape or needs no range, so it fires
            // now; shaped skills stay in prepare for the background listeners.
            if (skillCore.EffectRowData.EffectShape == 0 || !slotSkillRow.NeedEffectRange)
            {
                GameObject capturedGo = go;
                MSkillCore capturedCore = skillCtrl.CastingSkill;
                Vector3 capturedPoint = castPoint;
                MEntity capturedTarget = target;
                int capturedIdx = idx;
                bool capturedQueue = isQueueSkill;
                MIBELIX.MonkComboRuntime20260918.Request(skillInfo);
                // CastSkill can clear the casting state itself, so the locals copied above keep
                // the values it needs.
                CastSkill(capturedGo, capturedCore, capturedPoint, capturedTarget, capturedIdx, capturedQueue);
                clearCastingSkill();
            }
        }

        /// <summary>
        /// Rebuilds every slot on the current page that holds the queue placeholder, dimming its
        /// background and resetting its cooldown display, so the next queued skill shows up.
        /// </summary>
        public override void InitQueueSlot()
        {
            SkillControllerPanel panel = skillCtrl.Panel;
            for (int i = 0; i < panel.classicSkillSlots.Length; i++)
            {
                // Slot skills are stored page by page; for example, with a page size of 6, slot 2
                // on page 1 reads entry 8.
                int mainIdx = skillCtrl.SlotPage * UISkillController.SLOT_PAGE_COUNT + i;
                MSkillInfo slotSkill = MPlayerInfo.singleton.MainUISkillSlots[mainIdx];
                if (slotSkill != null && slotSkill.currentSkillId == MPlayerInfo.singleton.QueueSkillId)
                {
                    panel.ClassSkillBg[i].Img.color = new Color(1, 1, 1, 0.5f);
                    initSkillSlot(i, panel.classicSkillSlots[i], true);
                    panel.classicSkillCDs[i].Img.fillAmount = 0;
                    panel.classicSkillMasks[i].Img.gameObject.SetActive(false);
                    panel.classicSkillCDTxts[i].Lab.text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Installs the pointer handlers on the background overlay that is active only while a
        /// shaped skill is being aimed: press and drag move the aim point, and release casts or
        /// cancels.
        /// </summary>
        public override void initSpecialUI()
        {
            var listener = MCsUIListener.Get(skillCtrl.Panel.BG.UObj);
            skillCtrl.Panel.BG.Listener.onDown = (GameObject go, PointerEventData ed) =>
            {
                MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
                if (player == null || skillCtrl.CastingSkill == null) return;
                MSkillInfo skillInfo = skillCtrl.CastSkillInfo;
                SkillEffectTable.RowData skillEffRow = SkillEffectTable.singleton.GetById(skillInfo.currentSkillEffectId);
                MSkillCore skillCore = player.Skill.GetSkill((uint)skillInfo.currentSkillEffectId);
                if (skillCore == null) return;

                Ray ray = MSingleton<MScene>.singleton.GameCamera.UCam
                    .ScreenPointToRay((Vector3)ed.position);
                // Shapes 1 and 2 are aimed at a ground point: a camera ray through the touch
                // (checked up to 1000 units) hits the terrain, and the offset is taken from the
                // player's cast point to the hit.
                if (skillEffRow.EffectShape == 1 || skillEffRow.EffectShape == 2)
                {
                    Vector3 resultPos;
                    if (MSingleton<MNavigationMgr>.singleton.TryRaycastTerrain(
                        ray.origin, ray.origin + ray.direction * 1000f, out resultPos))
                    {
                        Vector3 effectOffset = resultPos - player.GetCastPoint(player);
                        MSkillRangePosEventArgs sfp = MEventPool<MSkillRangePosEventArgs>.GetEvent();
                        sfp.effectOffset = effectOffset;
                        // The cancel flag is computed from the offset stored before this event;
                        // CastingOffset is updated only after the event fires.
                        Vector3 castPoint = skillCtrl.CastingOffset + player.Position;
                        sfp.canceling = MSkillDoubleDiskHandler.NeedCanceling(castPoint, skillCtrl.EffectOffset, skillCore);
                        sfp.upRange = skillCtrl.CastingSkill.UpRange;
                        MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_SkillRangePos, player, sfp);
                        skillCtrl.CastingOffset = effectOffset;
                    }
                }
                else
                {
                    // Other shapes are aimed by direction: the touch's distance from the screen
                    // centre becomes an XZ vector, e.g. a touch 100 px right of centre gives (100,
                    // 0, 0) before rotation.
                    Vector3 effectOffset = new Vector3(ed.position.x - Screen.width / 2, 0, ed.position.y - Screen.height / 2f);
                    // The vector is turned by the camera's yaw less 180 degrees so that screen
                    // directions match world directions.
                    effectOffset = Quaternion.AngleAxis(MSingleton<MScene>.singleton.GameCamera.RotX - 180, Vector3.up) * effectOffset;
                    MSkillRangePosEventArgs sfp = MEventPool<MSkillRangePosEventArgs>.GetEvent();
                    sfp.effectOffset = effectOffset;
                    // Only the direction matters for these shapes; the cast point sits at half the
                    // range along it, e.g. range 6 puts it 3 units from the player.
                    Vector3 castPoint = effectOffset.normalized * skillCore.UpRange * 0.5f + player.Position;
                    sfp.canceling = MSkillDoubleDiskHandler.NeedCanceling(castPoint, skillCtrl.EffectOffset, skillCore);
                    sfp.upRange = skillCtrl.CastingSkill.UpRange;
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_SkillRangePos, player, sfp);
                    skillCtrl.CastingOffset = effectOffset;
                }
            };
            // Background release: it finishes a shaped skill that was aimed in prepare state,
            // either casting it at the aimed point or cancelling it.
            skillCtrl.Panel.BG.Listener.onUp = (GameObject go, PointerEventData ed) =>
            {
                MCsUICom slotCom = skillCtrl.CastSlot;
                MSkillInfo skillInfo = skillCtrl.CastSkillInfo;
                // With no recorded slot there is no cast to finish; otherwise any open skill tip
                // on that slot is closed first.
                if (slotCom != null)
                    hideSkillTip(slotCom);
                else
                    return;

                MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
                if (skillCtrl.CastingSkill == null
                    || skillInfo == null
                    || player == null
                    || SkillState != SkillReleaseState.prepare)
                    return;

                var srcSkillCore = player.Skill.GetSkill((uint)skillInfo.currentSkillEffectId);
                if (srcSkillCore == null)
                {
                    return;
                }
                MEntity target = skillCtrl.GetTargetFilterSkill(skillCtrl.CastingSkill, MSkillTargetMgr.singleton.GetLastTarget());
                SkillEffectTable.RowData skillEffRow = SkillEffectTable.singleton.GetById(skillInfo.currentSkillEffectId);
                Vector3 castPoint = skillCtrl.CastingSkill.GetCastPoint(target, skillCtrl.CastingOffset, false);

                if (skillEffRow.EffectShape > 0)
                {
                    bool canceling = false;

                    // Releasing over the original slot button, or in the cancel zone that
                    // NeedCanceling reports, cancels the cast.
                    canceling = ed.pointerCurrentRaycast.gameObject == slotCom.UObj
                                || MSkillDoubleDiskHandler.NeedCanceling(castPoint, skillCtrl.EffectOffset, srcSkillCore);

                    if(canceling)
                    {
                        clearCastingSkill();
                        return;
                    }
                    // Forces a final range update at the confirmed offset even when the joystick
                    // is not moving.
                    refreshCastingSkill(true);
                }

                // The slot index lets CastSkill show the waiting effect on the correct slot.
                int skillIdx = GetSlotIdxBySlotCom(slotCom);
                CastSkill(slotCom.gameObject, skillCtrl.CastingSkill, castPoint, target, skillIdx, false);
                if (skillCtrl.CastingSkill != null && skillCtrl.CastingSkill._skill_table.LinkAutoAtack)
                {
                    MSingleton<MWaitingDataMgr>.singleton.ClearWaitingCommonAttack();
                }
                clearCastingSkill();
            };
            // Drag uses the same aiming computation as the background press so the indicator
            // follows the finger.
            skillCtrl.Panel.BG.Listener.onDrag = (GameObject go, PointerEventData ed) =>
            {
                MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
                if (player == null || skillCtrl.CastingSkill == null) return;
                MSkillInfo skillInfo = skillCtrl.CastSkillInfo;
                SkillEffectTable.RowData skillEffRow = SkillEffectTable.singleton.GetById(skillInfo.currentSkillEffectId);
                MSkillCore skillCore = player.Skill.GetSkill((uint)skillInfo.currentSkillEffectId);
                if (skillCore == null) return;

                Ray ray = MSingleton<MScene>.singleton.GameCamera.UCam
                    .ScreenPointToRay((Vector3)ed.position);
                if(skillEffRow.EffectShape == 1 || skillEffRow.EffectShape == 2)
                {
                    Vector3 resultPos;
                    if (MSingleton<MNavigationMgr>.singleton.TryRaycastTerrain(
                        ray.origin, ray.origin + ray.direction * 1000f, out resultPos))
                    {
                        Vector3 effectOffset = resultPos - player.GetCastPoint(player);
                        MSkillRangePosEventArgs sfp = MEventPool<MSkillRangePosEventArgs>.GetEvent();
                        sfp.effectOffset = effectOffset;
                        Vector3 castPoint = skillCtrl.CastingOffset + player.Position;
                        sfp.canceling = MSkillDoubleDiskHandler.NeedCanceling(castPoint, skillCtrl.EffectOffset, skillCore);
                        sfp.upRange = skillCtrl.CastingSkill.UpRange;
                        MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_SkillRangePos, player, sfp);
                        skillCtrl.CastingOffset = effectOffset;
                    }
                }
                else
                {
                    Vector3 effectOffset = new Vector3(ed.position.x - Screen.width / 2, 0, ed.position.y - Screen.height / 2f);
                    effectOffset = Quaternion.AngleAxis(MSingleton<MScene>.singleton.GameCamera.RotX - 180, Vector3.up) * effectOffset;
                    MSkillRangePosEventArgs sfp = MEventPool<MSkillRangePosEventArgs>.GetEvent();
                    sfp.effectOffset = effectOffset;
                    Vector3 castPoint = effectOffset.normalized * skillCore.UpRange * 0.5f + player.Position;
                    sfp.canceling = MSkillDoubleDiskHandler.NeedCanceling(castPoint, skillCtrl.EffectOffset, skillCore);
                    sfp.upRange = skillCtrl.CastingSkill.UpRange;
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_SkillRangePos, player, sfp);
                    skillCtrl.CastingOffset = effectOffset;
                }
            };
        }
        /// <summary>
        /// Binds one slot to its skill: it resolves queue placeholders, sets the icon and gray
        /// state, and installs press, release and long-press handlers; an empty slot instead shows
        /// the add button.
        /// </summary>
        public override void initSkillSlot(int idx, MCsUICom slotCom, bool nextQueue = true)
        {
            int idxRef = idx;
            int mainIdx;
            MCsUICom slotComRef = slotCom;
            IMLua luaEngine = MSingleton<MInterfaceMgr>.singleton.GetInterface<IMLua>(MCommonFunctions.GetHash("MLua"));
            MSkillInfo skillInfo;
            bool isQueueSkill = false;
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            SkillControllerPanel panel = skillCtrl.Panel;

            // Cooldown and out-of-date fills are cleared before any early return, so a slot that
            // is skipped shows no stale fill.
            panel.classicSkillCDs[idxRef].Img.fillAmount = 0;
            panel.classicSkillOutDates[idxRef].Img.fillAmount = 0;

            mainIdx = skillCtrl.SlotPage * UISkillController.SLOT_PAGE_COUNT + idxRef;
            if (MPlayerInfo.singleton.MainUISkillSlots == null)
            {
                MDebug.singleton.AddErrorLog("哎呀！游戏出了点小故障。。你好像什么都做不了了呢0.0，快去检查第一个报错，都是它引起的!");
                return;
            }
            skillInfo = MPlayerInfo.singleton.MainUISkillSlots[mainIdx];

            // A null entry returns early and leaves the slot's previous icon and listeners in
            // place.
            if (skillInfo == null)
            {
                return;
            }

            SkillTable.RowData slotSkillRow = skillInfo.currentSkillId > 0 ? SkillTable.singleton.GetById(skillInfo.currentSkillId) : null;
            if (slotSkillRow != null)
            {
                // A placeholder slot with a non-empty queue is redrawn as the queued skill: the
                // next one when nextQueue is set, otherwise the current one, and its queue dots
                // are placed.
                if (skillInfo.currentSkillId == MPlayerInfo.singleton.QueueSkillId
                    && MPlayerInfo.singleton.CheckQueneHasSkill())
                {
                    if (nextQueue)
                    {
                        skillInfo = MPlayerInfo.singleton.GetNextQueneSkill();
                    }
                    else
                    {
                        skillInfo = MPlayerInfo.singleton.GetNowQueneSkill();
                    }
                    if (skillInfo == null) return;
                    slotSkillRow = skillInfo.currentSkillId > 0 ? SkillTable.singleton.GetById(skillInfo.currentSkillId) : null;
                    if (slotSkillRow == null)
                    {
                        MDebug.singleton.AddErrorLog(string.Format("无法获取技能队列当前技能信息，当前技能ID = {0}", skillInfo.currentSkillId));
                        return;
                    }
                    isQueueSkill = true;

                    QueueIdotObj(slotCom.gameObject);
                }

                panel.ClassSkillBg[idxRef].Img.color = new Color(1, 1, 1, 1);
                slotComRef.SetSprite(slotSkillRow.Atlas, slotSkillRow.Icon, false);
                MIBELIX.MonkComboRuntime20260918.Decorate(skillInfo, slotCom);
                slotComRef.gameObject.SetActive(true);
                // Gray state is decided step by step and the last call wins: the abnormal state
                // first, then a de-control buff clears it, and a weapon-type limit, a scene check
                // or the placeholder itself grays it again.
                slotComRef.SetGray(false);
                slotComRef.SetGray(MPlayerInfo.singleton.AbnormalState);
                if (player == null) return;
                if (player.Buff.HasDeControlBuff(slotSkillRow.SkillType))
                {
                    slotComRef.SetGray(false);
                }
                MSkillCore skillCore = player.Skill.GetSkill((uint)skillInfo.currentSkillEffectId);
                if (skillCore != null && !skillCore.IsWeaponTypeLimit())
                {
                    slotComRef.SetGray(true);
                }
                if (skillCore != null && skillCore.CheckScene())
                {
                    slotComRef.SetGray(true);
                }

                if (skillInfo.currentSkillId == MPlayerInfo.singleton.QueueSkillId)
                {
                    slotComRef.SetGray(true);
                }


                // Long press shows the skill tip; for non-combine skills only once, and HasShowTip
                // makes the next release close the tip instead of casting.
                slotComRef.Listener.onLongPress = (GameObject go, PointerEventData ed) =>
                {
                    if (!skillCtrl.IsActived) return;

                    if (MPlayerInfo.singleton.GetCombineSkillInfo(skillInfo.id) == null)
                    {
                        if (!UISkillController.HasShowTip)
                        {
                            clearCastingSkill();
                            luaEngine.SendMessageToLua<int, GameObject, int, float>("ENUM_UI_LONGCLICK_SKILL_SLOT", skillInfo.currentSkillId, go, skillInfo.currentSkillLv, 1f);
                            UISkillController.HasShowTip = true;
                        }
                    }
                    else
                        luaEngine.SendMessageToLua<int, GameObject, int, float>("ENUM_UI_LONGCLICK_SKILL_SLOT", skillInfo.currentSkillId, go, skillInfo.currentSkillLv, 1f);
                };
                // Captured by both handlers below: onDown fetches the skill afresh on every press
                // and onUp then uses that same value.
                MSkillCore skillCoreRef = skillCore;
                // skillInfo, idxRef and isQueueSkill are fixed when the slot is bound, so the slot
                // must be rebound (refreshSlots or InitQueueSlot) when its skill changes.
                slotComRef.Listener.onDown = (GameObject go, PointerEventData ed) =>
                {
                    skillCoreRef = player.Skill.GetSkill((uint)skillInfo.currentSkillEffectId);

                    MLuaCommonHelper.SetLocalScale(slotCom.transform.parent, skillCtrl.SlotScale[idxRef] - 0.1f, skillCtrl.SlotScale[idxRef] - 0.1f, 1);

                    onDown(go, ed, skillInfo, skillCoreRef, slotComRef, idxRef, isQueueSkill);
                };
                slotComRef.Listener.onUp = (GameObject go, PointerEventData ed) =>
                {
                    //设置技能图标大小
                    MLuaCommonHelper.SetLocalScale(slotCom.transform.parent, skillCtrl.SlotScale[idxRef], skillCtrl.SlotScale[idxRef], 1);
                    onUp(go, ed, skillInfo, skillCoreRef, slotComRef, idxRef, isQueueSkill);
                };
            }
            else
            {
                // Empty slot: its press and release handlers are cleared so an old skill cannot
                // fire from it.
                slotCom.gameObject.SetActive(false);
                slotCom.ResetSprite();
                slotCom.Listener.onDown = null;
                slotCom.Listener.onUp = null;

                // The add button is made fully transparent but still takes input; only its press
                // scaling and a one-second long click remain.
                Color color = panel.ClassicAdd[idxRef].Img.color;
                panel.ClassicAdd[idxRef].Img.color = new Color(color.r, color.g, color.b, 0);
                MCsUIListener.Get(panel.ClassicAdd[idxRef].UObj);
                panel.ClassicAdd[idxRef].Listener.longClickTime = 1;
                panel.ClassicAdd[idxRef].Listener.onUp = (GameObject go, PointerEventData baseEd) =>
                {
                    MLuaCommonHelper.SetLocalScale(slotCom.transform.parent, skillCtrl.SlotScale[idxRef], skillCtrl.SlotScale[idxRef], 1);
                };
                panel.ClassicAdd[idxRef].Listener.onDown = (GameObject go, PointerEventData baseEd) =>
                {
                    MLuaCommonHelper.SetLocalScale(slotCom.transform.parent, skillCtrl.SlotScale[idxRef] - 0.1f, skillCtrl.SlotScale[idxRef] - 0.1f, 1);
                };
                // Long-clicking an empty slot asks Lua to open skill settings.
                panel.ClassicAdd[idxRef].Listener.onLongClick = (GameObject go, PointerEventData ed) =>
                {
                    luaEngine.SendMessageToLua("ENUM_UI_ON_OPEN_SKILL_SETTING");
                };
            }
            // The add button shows only when the slot has no skill row.
            panel.ClassicAdd[idxRef].UObj.SetActive(slotSkillRow == null);
        }

        /// <summary>
        /// Full repaint of the bar: it closes any open tip, marks the current page tag, hides all
        /// queue dots, rebinds every slot and then refreshes cooldowns.
        /// </summary>
        public override void refreshSlots(bool nextQueue = true)
        {
            IMLua luaEngine = MSingleton<MInterfaceMgr>.singleton.GetInterface<IMLua>(MCommonFunctions.GetHash("MLua"));
            luaEngine.SendMessageToLua("ENUM_UI_HIDE_SKILL_SLOT_TIP");

            if (this.skillCtrl != null && this.skillCtrl.Panel != null)
            {
                SkillControllerPanel panel = this.skillCtrl.Panel;

                for (int i = 0; i < panel.classicSwapSkillTag.Length; i++)
                {
                    panel.classicSwapSkillTag[i].Img.color = i == skillCtrl.SlotPage ? Color.white : Color.gray;
                }

                // All dots are hidden first; initSkillSlot shows them again only for placeholder
                // slots with a queued skill.
                for (int i = 0; i < panel.QueueIdot.Length; i++)
                {
                    panel.QueueIdot[i].Img.gameObject.SetActive(false);
                }

                for (int i = 0; i < panel.classicSkillSlots.Length; i++)
                {
                    // Backgrounds start dimmed; initSkillSlot sets full opacity for slots that
                    // hold a skill.
                    panel.ClassSkillBg[i].Img.color = new Color(1, 1, 1, 0.5f);
                    initSkillSlot(i, panel.classicSkillSlots[i], nextQueue);
                    panel.classicSkillCDs[i].Img.fillAmount = 0;
                    panel.classicSkillMasks[i].Img.gameObject.SetActive(false);
                    panel.classicSkillCDTxts[i].Lab.text = string.Empty;
                }
                refreshCDs();
            }
        }

        /// <summary>
        /// Loaded callback for the cooldown-finished effect: it turns on the object that displays
        /// it.
        /// </summary>
        private void setEffObj(GameObject obj, int fxId, object userData)
        {
            MLuaCommonHelper.SetActiveEx(obj, true);
        }

        /// <summary>
        /// Per-slot status pass: it works out whether each skill is shielded, its cooldown fill and
        /// text, energy and mask, writes only the values that changed, then updates the aim-target
        /// marker and queue dots.
        /// </summary>
        public override void refreshCDs()
        {
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            if (!MEntity.ValideEntityIncludeDead(player))
                return;

            SkillControllerPanel panel = skillCtrl?.Panel;
            if (panel != null
                && skillCtrl.IsActived)
            {
                bool playerCannotAttack = player.GetAttr(AttrType.AttrSpecialNoAttack) > 0;
                bool playerCannotUseActiveSkill = player.GetAttr(AttrType.AttrSpecialNoActiveSkill) > 0;
                for (int i = 0; i < panel.classicSkillSlots.Length; i++)
                {
                    bool isQuene = false;
                    int mainIdx = skillCtrl.SlotPage * UISkillController.SLOT_PAGE_COUNT + i;
                    MSkillInfo skillInfo;
                    if (MPlayerInfo.singleton.MainUISkillSlots == null)
                        continue;
                    
                    skillInfo = MPlayerInfo.singleton.MainUISkillSlots[mainIdx];
                    
                    // A placeholder slot reports the current queue skill's cooldown, not the
                    // placeholder's.
                    if (skillInfo != null && skillInfo.currentSkillId == MPlayerInfo.singleton.QueueSkillId
                        && MPlayerInfo.singleton.CheckQueneHasSkill())
                    {
                        isQuene = true;
                        skillInfo = MPlayerInfo.singleton.GetNowQueneSkill();
                    }

                    if (skillInfo == null || skillInfo.currentSkillEffectId == 0)
                    {
                        continue;
                    }

                    MSkillCore skillCore = player.Skill.GetSkill((uint)skillInfo.currentSkillEffectId);
                    SkillTable.RowData skillRow = skillInfo.currentSkillId > 0 ? SkillTable.singleton.GetById(skillInfo.currentSkillId) : null;
                    if (skillRow == null)
                    {
                        MDebug.singleton.AddErrorLog(string.Format("skillRow is null ! skillcore read fail in skill table not find! skill_id = {0}", skillInfo.currentSkillId));
                        continue;
                    }

                    string cdText = string.Empty;
                    float cdFillAmount = 0;
                    bool needMask = false;
                    //屏蔽各技能使用
                    bool shield = false;

                    if (skillInfo.currentSkillId > 0 && skillInfo.currentSkillEffectId > 0 && skillCore != null)
                    {
                        // Shielding shows a full cooldown overlay: no active skills (unless a
                        // de-control buff covers the type), no attacks for common skills, wrong
                        // vehicle state, or a cooled-down skill while singing.
                        if (playerCannotUseActiveSkill
                            && !skillCore.IsCommon()
                            && !player.Buff.HasDeControlBuff(skillRow.SkillType)) 
                        {
                            //如果禁止使用技能，那么不会显示可以使用。
                            shield = true;
                        }
                        else if (playerCannotAttack
                            && skillCore.IsCommon()
                            && !player.Buff.HasDeControlBuff(skillRow.SkillType))
                        {
                            //如果禁止攻击，那么不会显示可以使用。
                            shield = true;
                        }
                        else if (player.IsRideBattleVehicle && skillCore.EffectRowData.BattleVehicle == 0)
                        {
                            //座驾禁用技能
                            shield = true;
                        }
                        else if (!player.IsRideBattleVehicle && skillCore.EffectRowData.BattleVehicle == 1)
                        {
                            shield = true;
                        }
                        else if (player.Machine.Current.SelfState == ROGameLibs.StateDefine.kStateSinging
                        && skillCore.CooledDown)
                        {
                            shield = true;
                        }

                        //Mana
                        if (skillCore.MaxAttrPower > 0)
                        {
                            skillCtrl.setSkillEnergy(i, skillCore.CurrentAttrPower / skillCore.MaxAttrPower);
                        }
                        else
                        {
                            skillCtrl.setSkillEnergy(i, 0);
                        }

                        //Waiting
                        if (shield)
                        {
                            cdFillAmount = 1;
                        }
                        else if (!skillCore._skill_table.IsDisableCD)
                        {
                            // Fill is the part of the cooldown still running; values at or under
                            // 0.0001 are treated as ready so rounding leaves no text.
                            cdFillAmount = 1 - skillCore.GetCd();

                            //进位时，避免除2浮点数仍不为0。
                            if (cdFillAmount > 0.0001
                                && !skillCore.InGroupCd()
                                && !skillCore.IsPerformance)
                            {
                                // When a queue skill starts its cooldown, the queue slot is
                                // rebuilt to show the next skill and this refresh stops early,
                                // which also skips the aim-target and dot updates below.
                                if (cdText == string.Empty && isQuene && !MPlayerInfo.singleton.IsQueueSkillNotNeedRefresh(skillInfo.currentSkillId))
                                {
                                    InitQueueSlot();
                                    return;
                                }
                                // Remaining seconds rounded up to one decimal, e.g. 2.31 becomes
                                // 23.1, then 24, then 2.4.
                                cdText = (Mathf.Ceil(player.Skill.GetSkillCD(skillCore.SkillID) * 10f) / 10d).ToString();
                            }

                            if (!skillCore.CostConfirm())
                            {
                                needMask = true;
                            }
                        }
                        // Skills with a Lua-side condition are also masked when that script check
                        // fails for the current target.
                        if (!needMask && skillCore.EffectRowData.AshByLua)
                        {
                            if (!skillCore.ConfirmScriptCheck(player.Target, false,true))
                            {
                                needMask = true;
                            }    
                        }
                    }
                    // Each UI property is written only when it differs, so an unchanged slot costs
                    // no UI updates.
                    if (panel.classicSkillMasks[i].Img.gameObject.activeSelf != needMask)
                    {
                        panel.classicSkillMasks[i].Img.gameObject.SetActive(needMask);
                    }
                    if (!MCommonFunctions.IsEqual(cdFillAmount, panel.classicSkillCDs[i].Img.fillAmount))
                    {
                        panel.classicSkillCDs[i].Img.fillAmount = cdFillAmount;
                    }
                    if (cdText != panel.classicSkillCDTxts[i].Lab.text)
                    {
                        // Text going from a number to empty means the cooldown just ended, so the
                        // cooldown-finished effect is played once on that slot.
                        if (!string.IsNullOrEmpty(panel.classicSkillCDTxts[i].Lab.text)
                            && string.IsNullOrEmpty(cdText))
                        {
                            MFxMgr.OriginData data = MSingleton<MFxMgr>.singleton.GetDataFromPool();
                            int idx = i;
                            data.rawImage = panel.classicSkillEff[idx].RawImg;
                            data.loadedCallback = setEffObj;
                            MSingleton<MFxMgr>.singleton.CreateFxForRT(UISkillController.FX_COMMON_COOLDOWN_ID, data);
                            MSingleton<MFxMgr>.singleton.ReturnDataToPool(data);
                        }
                        panel.classicSkillCDTxts[i].Lab.text = cdText;
                    }

                    RefreshQte(player, skillInfo, i, panel);
                }
            }

            SkillControllerPanel panelRef = skillCtrl.Panel;

            if (player != null)
            {
                MEntity target = player.Target;
                // The aim-lost marker is shown for any non-NPC target.
                panelRef.ClassicAimTargetLose.gameObject.SetActive(target != null && !target.IsNpc);
            }

            //连击点的刷新
            for (int i = 0; i < panelRef.SkillSlots.Length; i++)
            {
                int mainIdx = skillCtrl.SlotPage * UISkillController.SLOT_PAGE_COUNT + i;
                if (MPlayerInfo.singleton.MainUISkillSlots == null)
                    continue;
                MSkillInfo skillInfo = MPlayerInfo.singleton.MainUISkillSlots[mainIdx];
                if (skillInfo != null && 
                    skillInfo.currentSkillId == MPlayerInfo.singleton.QueueSkillId) 
                {
                    QueueIdotObj(panelRef.classicSkillSlots[i].gameObject, i == 1 ? true : false);
                }
            }
        }
        /// <summary>
        /// Resets all casting state after a cast or a cancel: it hides the overlay, the range and
        /// the choose effect, restores the move controller and touch handling, and puts SkillState
        /// back to normal.
        /// </summary>
        public override void clearCastingSkill()
        {
            if (skillCtrl.Panel != null)
            {
                skillCtrl.Panel.BG.UObj.SetActive(false);
            }
            MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("EVENT_UI_MOVE_SHOW_MOVE_CONTROLLER");
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_HideSkillRange, player, null);
            if (_chooseFx > 0)
            {
                MSingleton<MFxMgr>.singleton.DestroyFx(_chooseFx);
                _chooseFx = 0;
            }

            // Every field onDown set on skillCtrl is cleared, along with the lock flags and thumb
            // position.
            skillCtrl.CastingSkill = null;
            skillCtrl.CastSkillInfo = null;
            skillCtrl.CastSlot = null;
            skillCtrl.EffectLockTarget = false;
            skillCtrl.EffectLockCenter = false;
            skillCtrl.ThumbDownPos = Vector3.zero;
            skillCtrl.CastingOffset = Vector3.zero;
            SkillState = SkillReleaseState.normal;

            MSingleton<MTouch>.singleton.IgnoreRotAndStrength = false;
        }

        /// <summary>
        /// Resends the aim indicator position for the current offset; unless forced, only while the
        /// virtual joystick is moving.
        /// </summary>
        public override void refreshCastingSkill(bool force = false)
        {
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            if (!force && !MSingleton<MVirtualTab>.singleton.IsMoving)
                return;

            if (skillCtrl != null
                && skillCtrl.CastingSkill != null
                && player != null)
            {
                MSkillInfo skillInfo = skillCtrl.CastSkillInfo;
                SkillEffectTable.RowData skillEffRow = SkillEffectTable.singleton.GetById(skillInfo.currentSkillEffectId);
                MSkillCore skillCore = player.Skill.GetSkill((uint)skillInfo.currentSkillEffectId);
                if (skillCore == null) return;
                MSkillRangePosEventArgs sfp = MEventPool<MSkillRangePosEventArgs>.GetEvent();
                sfp.effectOffset = skillCtrl.CastingOffset;
                Vector3 castPoint = Vector3.zero;
                // Same cast-point rule as the aiming handlers: ground shapes add the offset
                // directly, other shapes use half the range along its direction.
                if (skillEffRow.EffectShape == 1 || skillEffRow.EffectShape == 2)
                {
                    castPoint = skillCtrl.CastingOffset + player.Position;
                }
                else
                {
                    castPoint = skillCtrl.CastingOffset.normalized * skillCore.UpRange * 0.5f + player.Position;
                }

                sfp.canceling = MSkillDoubleDiskHandler.NeedCanceling(castPoint, skillCtrl.EffectOffset, skillCore);
                sfp.upRange = skillCtrl.CastingSkill.UpRange;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_SkillRangePos, player, sfp);
            }
        }

        /// <summary>
        /// Handle of the aiming effect under the pressed slot; 0 means none.
        /// </summary>
        private int _chooseFx = 0;
        /// <summary>
        /// Handle of the waiting-skill effect that CastSkill shows on a slot; 0 means none.
        /// </summary>
        private int _cacheFx = 0;
        /// <summary>
        /// Places one dot per non-empty queue entry on the given slot, packed in order along the
        /// arc and coloured by state.
        /// </summary>
        public override void QueueIdotObj(GameObject go, bool isMain = false)
        {
            int fxIndex = 0;
            SkillControllerPanel panel = skillCtrl.Panel;
            for (int i = 0; i < MPlayerInfo.singleton.QueueSkillSlot.Length; i++)
            {
                // Empty entries (id 0) are skipped without using a dot, so the dots stay
                // contiguous.
                if (MPlayerInfo.singleton.QueueSkillSlot[i].id != 0)
                {
                    panel.QueueIdot[fxIndex].Img.gameObject.SetActive(true);
                    // Dots are shared panel objects and are moved under whichever slot is asked
                    // for.
                    panel.QueueIdot[fxIndex].transform.SetParent(go.transform);
                    panel.QueueIdot[fxIndex].transform.localPosition = QueueDotsLoc[fxIndex];
                    if (isMain)
                    {
                        panel.QueueIdot[fxIndex].transform.localPosition = QueueDotsMainLoc[fxIndex];
                    }
                    // Dot colour rules, last one wins: blue by default, pale and translucent while
                    // that entry's own cooldown runs, and orange and larger for the entry at the
                    // current queue index.
                    panel.QueueIdot[fxIndex].Img.color = new Color(102f / 255f, 175f / 255f, 1);
                    panel.QueueIdot[fxIndex].transform.localScale = new Vector3(0.5f, 0.5f, 1);

                    if (MPlayerInfo.singleton.JudNowQSkillInSelfCD(i)) panel.QueueIdot[fxIndex].Img.color = new Color(212f / 255f, 218f / 255f, 241f / 255f , 150f / 255f);

                    if (MPlayerInfo.singleton.QueueSkillIndex == i)
                    {
                        panel.QueueIdot[fxIndex].Img.color = new Color(1, 196 / 255f, 109 / 255f);
                        panel.QueueIdot[fxIndex].transform.localScale = new Vector3(0.6f, 0.6f, 1);
                    }
                    fxIndex++;
                }
            }
        }
    }
}
