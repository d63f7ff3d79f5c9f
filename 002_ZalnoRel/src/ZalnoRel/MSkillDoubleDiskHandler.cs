/*
 * Drives a two-slot skill button panel: it binds each visible slot to the player's skill in that
 * slot, turns touch input into aiming and casting, and refreshes cooldown, mask and queue-dot
 * visuals. initSkillSlot fills a slot and attaches press, drag, release and long-press handlers.
 * Those handlers run OnDown, OnDrag and OnUp in that order, and all three read and write the
 * casting fields on the shared UISkillController. clearCastingSkill resets every one of those
 * fields and hides the aiming UI, and it runs whenever a press is rejected, cancelled or finished.
 * refreshSlots rebinds every slot on the current page and then calls refreshCDs, which redraws
 * cooldowns and can call InitQueueSlot when a queued skill advances.
 */
using System;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using MIBELIX;

namespace ZalnoRel	
{
    /// <summary>
    /// Slot handler for the double-slot layout. It keeps no casting state of its own: casting state
    /// lives on skillCtrl, and the release state lives in the inherited SkillState.
    /// </summary>
    public class MSkillDoubleDiskHandler : ISkillAbstractHandler
    {

        /// <summary>
        /// Releases this handler's resources. Each pooled QTE effect is recycled before its
        /// dictionary goes back to MDictionaryPool. The field is then set to null, so a second
        /// Clear skips this block instead of returning the same dictionary to the pool twice.
        /// </summary>
        public override void Clear()
        {
            base.Clear();
            // Drops any half-finished aim and sets the global touch flag back to normal before the
            // handler is torn down.
            clearCastingSkill();
            if (qteEffDict != null)
            {
                foreach (var pair in qteEffDict) { pair.Value.Recycle(); }
                MoonCommonLib.MDictionaryPool<int, QteEffectInfo>.Release(qteEffDict);
                qteEffDict = null;
            }
        }

        public override void setSkillControl(UISkillController skillCtrl)
        {
            this.skillCtrl = skillCtrl;
        }

        public override MCsUICom getSlotCom(int index)
        {
            // Bounds check on both ends. An index outside the slot array returns null rather than
            // throwing.
            if (skillCtrl.Panel.SkillSlots.Length > index && index >= 0)
            {
                return skillCtrl.Panel.SkillSlots[index];
            }
            return null;
        }

        public override void initSkillSlot(int idx, MCsUICom slotCom, bool nextQueue = true)
        {
            // The Lua bridge is looked up once here and captured by the long-press and settings
            // closures created below.
            IMLua mLua = MSingleton<MInterfaceMgr>.singleton.GetInterface<IMLua>(MCommonFunctions.GetHash("MLua"));
            SkillControllerPanel panel = skillCtrl.Panel;
            // Clears the cooldown and out-of-date overlays before anything else. The early returns
            // below then leave a cleared overlay rather than a stale one from the previous
            // binding.
            panel.SkillCDs[idx].Img.fillAmount = 0f;
            panel.SkillOutDates[idx].Img.fillAmount = 0f;

            // Maps the on-screen slot to an entry in the player's full slot list using the current
            // page. For example, with SLOT_PAGE_COUNT of 2, page 1 slot 1 reads entry 3.
            int realIdx = skillCtrl.SlotPage * UISkillController.SLOT_PAGE_COUNT + idx;

            if (MSingleton<MPlayerInfo>.singleton.MainUISkillSlots == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("哎呀！游戏出了点小故障。。你好像什么都做不了了呢0.0，快去检查第一个报错，都是它引起的！");
                return;
            }

            var skillInfo = MSingleton<MPlayerInfo>.singleton.MainUISkillSlots[realIdx];
            if (skillInfo == null)
            {
                return;
            }
            // An id of 0 or less means the slot is empty, so skillRow stays null and the else
            // branch below shows the add button instead.
            SkillTable.RowData skillRow = skillInfo.currentSkillId > 0 ? SkillTable.singleton.GetById(skillInfo.currentSkillId) : null;


            if (skillRow != null)
            {
                // 技能队列按钮
                bool isQueueSkill = false;
                // The slot holds the queue placeholder skill and the queue has entries. The slot
                // then shows a queued skill: the next one on a normal refresh, or the current one
                // when nextQueue is false.
                if (skillInfo.currentSkillId == MSingleton<MPlayerInfo>.singleton.QueueSkillId && MSingleton<MPlayerInfo>.singleton.CheckQueneHasSkill())
                {
                    if (nextQueue)
                    {
                        skillInfo = MSingleton<MPlayerInfo>.singleton.GetNextQueneSkill();
                    }
                    else
                    {
                        skillInfo = MSingleton<MPlayerInfo>.singleton.GetNowQueneSkill();
                    }
                    if (skillInfo == null)
                        return;
                    skillRow = skillInfo.currentSkillId > 0 ? SkillTable.singleton.GetById(skillInfo.currentSkillId) : null;
                    if (null == skillRow)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLog(string.Format("无法获取技能队列当前技能信息，当前技能ID = {0}", skillInfo.currentSkillId));
                        return;
                    }
                    isQueueSkill = true;
                    // Places the queue-progress dots on this slot. Slot index 1 uses the alternate
                    // dot layout.
                    QueueIdotObj(slotCom.gameObject, idx == 1);
                }

                // Color handling
                panel.DoubleSkillBg[idx].Img.color = new Color(1f, 1f, 1f, 1f);

                // Shows the resolved skill's icon, which is the queued skill's icon when the queue
                // branch above replaced skillInfo.
                slotCom.SetSprite(skillRow.Atlas, skillRow.Icon);
                MonkComboRuntime20260918.Decorate(skillInfo, slotCom);
                slotCom.gameObject.SetActive(true);
                // The SetGray calls run in order and the last one that applies wins. Start
                // un-grayed, gray if the player is in an abnormal state, un-gray if a de-control
                // buff matches this skill type, then gray if the weapon type is not allowed, if
                // the scene check passes, or if the slot still shows the queue placeholder id.
                slotCom.SetGray(false);
                slotCom.SetGray(MSingleton<MPlayerInfo>.singleton.AbnormalState);

                MPlayer playerEntity = MSingleton<MEntityMgr>.singleton.PlayerEntity;
                if (null == playerEntity)
                    return;

                if (playerEntity.Buff.HasDeControlBuff(skillRow.SkillType))
                {
                    slotCom.SetGray(false);
                }
                var skillCore = playerEntity.Skill.GetSkill((uint)skillInfo.currentSkillEffectId);
                if (null != skillCore && false == skillCore.IsWeaponTypeLimit())
                {
                    slotCom.SetGray(true);
                }
                if (null != skillCore && skillCore.CheckScene())
                {
                    slotCom.SetGray(true);
                }

                if (skillInfo.currentSkillId == MSingleton<MPlayerInfo>.singleton.QueueSkillId)
                {
                    slotCom.SetGray(true);
                }

                // Every handler below captures skillInfo, idx and isQueueSkill as they are at bind
                // time. A slot whose skill or queue position changes must be rebound through
                // initSkillSlot for the handlers to see it.
                slotCom.Listener.onLongPress = (GameObject go, PointerEventData ed) =>
                {
                    if (!skillCtrl.IsActived)
                        return;
                    // Non-combine skills show their info tip only once, guarded by the shared
                    // HasShowTip flag, and cancel any aim first. Combine skills forward the long
                    // press every time.
                    if (MSingleton<MPlayerInfo>.singleton.GetCombineSkillInfo(skillInfo.id) == null)
                    {
                        if (!UISkillController.HasShowTip)
                        {
                            clearCastingSkill();
                            mLua.SendMessageToLua<int, GameObject, int, float>("ENUM_UI_LONGCLICK_SKILL_SLOT", skillInfo.currentSkillId, go, skillInfo.currentSkillLv, 1);
                            UISkillController.HasShowTip = true;
                        }
                    }
                    else
                    {
                        mLua.SendMessageToLua<int, GameObject, int, float>("ENUM_UI_LONGCLICK_SKILL_SLOT", skillInfo.currentSkillId, go, skillInfo.currentSkillLv, 1);
                    }
                };

                // A press starts aiming through OnDown. A drag updates the aim through OnDrag.
                // Both release and focus loss go through OnUp, so losing focus attempts the cast
                // just as lifting the finger does.
                slotCom.Listener.onDown = (GameObject go, PointerEventData ed) =>
                {
                    OnDown(go, ed, slotCom, skillInfo, idx, isQueueSkill);
                };
                slotCom.Listener.onDrag = (GameObject go, PointerEventData ed) =>
                {
                    OnDrag(slotCom, skillInfo, ed);
                };
                slotCom.Listener.onUp = (GameObject go, PointerEventData ed) =>
                {
                    OnUp(go, ed, skillInfo, slotCom, idx, isQueueSkill);
                };
                slotCom.Listener.onFocusOut = (GameObject go, PointerEventData ed) =>
                {
                    OnUp(go, ed, skillInfo, slotCom, idx, isQueueSkill);
                };
            }
            else
            {
                // Empty slot: the slot is hidden and its press handlers are detached, and the add
                // button below takes over.
                slotCom.gameObject.SetActive(false);
                slotCom.ResetSprite();
                slotCom.Listener.onDown = null;
                slotCom.Listener.onUp = null;

                Color color = panel.Add[idx].Img.color;
                // Keeps the add button's color but sets alpha to 0, so it is invisible yet still
                // receives input.
                panel.Add[idx].Img.color = new Color(color.r, color.g, color.b, 0f);
                MCsUIListener.Get(panel.Add[idx].UObj);
                // Holding the add button for 1 second opens skill settings through Lua. A quick
                // press only gives the scale feedback from the down and up handlers.
                panel.Add[idx].Listener.longClickTime = 1f;
                panel.Add[idx].Listener.onUp = (GameObject go, PointerEventData baseEd) =>
                {
                    MLuaCommonHelper.SetLocalScale(slotCom.transform.parent,
                        skillCtrl.SlotScale[idx],
                        skillCtrl.SlotScale[idx], 1f);
                };
                panel.Add[idx].Listener.onDown = (GameObject go, PointerEventData baseEd) =>
                {
                    // Press feedback: the slot's parent shrinks by 0.1 from its configured scale,
                    // and the up handler restores it.
                    MLuaCommonHelper.SetLocalScale(slotCom.transform.parent,
                        skillCtrl.SlotScale[idx] - 0.1f,
                        skillCtrl.SlotScale[idx] - 0.1f, 1f);
                };
                panel.Add[idx].Listener.onLongClick = (GameObject go, PointerEventData ed) =>
                {
                    mLua.SendMessageToLua("ENUM_UI_ON_OPEN_SKILL_SETTING");
                };
            }
            // The add button is visible exactly when no skill row was resolved, which covers both
            // an empty slot and an unknown id.
            panel.Add[idx].UObj.SetActive(skillRow == null);
        }

        /// <summary>
        /// First phase of a cast. It validates the press and stores the skill, info, slot and a
        /// zero offset on skillCtrl. For area skills it also opens the aiming pad and picks an
        /// initial target or a center lock. Any rejection before the casting fields are set runs
        /// clearCastingSkill, so no earlier aim stays visible.
        /// </summary>
        private void OnDown(GameObject go, PointerEventData ed, MCsUICom slotCom, MSkillInfo skillInfo, int idx, bool isQueueSkill)
        {
            // -- 拖动之前再获取人物状态
            MPlayer playerEntity = MSingleton<MEntityMgr>.singleton.PlayerEntity;

            // A slot still carrying the queue placeholder id cannot be cast, so the press only
            // clears state.
            if (playerEntity == null || skillCtrl == null || skillCtrl.Panel == null || skillInfo == null || skillInfo.currentSkillId == MSingleton<MPlayerInfo>.singleton.QueueSkillId)
            {
                clearCastingSkill();
                return;
            }
            // effect size when down
            slotCom.transform.parent.localScale = new Vector3(skillCtrl.SlotScale[idx] - 0.1f, skillCtrl.SlotScale[idx] - 0.1f, 1);
            var panel = skillCtrl.Panel;
            SkillTable.RowData skillRow = skillInfo.currentSkillId > 0 ? SkillTable.singleton.GetById(skillInfo.currentSkillId) : null;

            if (null == skillRow)
            {
                MSingleton<MDebug>.singleton.AddErrorLog(string.Format("skillsdata read fail = {0}", skillInfo.currentSkillId));
                return;
            }

            // Breaks auto-follow as soon as the player presses a skill.
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_StopFollow, null);
            MSkillCore skillCore = playerEntity.Skill.GetSkill((uint)skillInfo.currentSkillEffectId);
            if (null == skillCore)
            {
                MSingleton<MDebug>.singleton.AddErrorLog(string.Format("skillcore read fail = {0}", skillInfo.currentSkillEffectId));
                return;
            }
            // Active skills are blocked while the no-active-skill attribute is positive. Passive
            // skills, common attacks and skills whose type a de-control buff covers are exempt.
            if (playerEntity.GetAttr(TALNEVEX.AttrType.AttrSpecialNoActiveSkill) > 0 && false == skillRow.IsPassive && false == skillCore.IsCommon() && false == playerEntity.Buff.HasDeControlBuff(skillRow.SkillType))
            {
                clearCastingSkill();
                return;
            }

            skillCtrl.CastingSkill = skillCore;
            skillCtrl.CastSkillInfo = skillInfo;
            skillCtrl.CastSlot = slotCom;
            skillCtrl.CastingOffset = Vector3.zero;

            // Turns off camera rotation and strength from touch while aiming. clearCastingSkill
            // turns this back on.
            MSingleton<MTouch>.singleton.IgnoreRotAndStrength = true;
            var target = skillCtrl.GetTargetFilterSkillIncludeAISelcetCache(skillCore, MSingleton<MSkillTargetMgr>.singleton.GetLastTarget());

            // A queued skill that fails its queue check only clears CastingSkill and returns. OnUp
            // then sees a null CastingSkill and clears the rest.
            if (isQueueSkill && !CheckValidQueueSkill(playerEntity, skillCore, target))
            {
                skillCtrl.CastingSkill = null;
                return;
            }

            if (!CheckValidOnDown(playerEntity, skillCore, target, false))
            {
                clearCastingSkill();
                return;
            }

            // Handle Skill Range
            if (!skillRow.NeedEffectRange)
            {
                // no rang skill, no drag
                bool hasCombine = MSingleton<MPlayerInfo>.singleton.GetCombineSkillInfo(skillInfo.id) != null;
                if (hasCombine)
                {
                    // set virtual drag and lift
                    OnUp(go, ed, skillInfo, slotCom, idx, isQueueSkill, hasCombine);
                }
            }
            else
            {
                var effectData = SkillEffectTable.singleton.GetById(skillInfo.currentSkillEffectId);
                if (effectData == null)
                {
                    MSingleton<MDebug>.singleton.AddErrorLog(string.Format("find skill Effect fail effectId = {0}", skillInfo.currentSkillEffectId));
                    return;
                }

                // The aiming pad and cancel area appear only for effects with a positive shape.
                panel.SkillCtrlPanel.gameObject.SetActive(effectData.EffectShape > 0);
                panel.SkillCancel.gameObject.SetActive(effectData.EffectShape > 0);

                if (effectData.EffectShape > 0)
                {
                    // The cancel button starts in its blue, idle look. OnDrag switches it to red
                    // while the pointer is over it.
                    panel.CancelBlue.gameObject.SetActive(true);
                    panel.CancelRed.gameObject.SetActive(false);

                    // 按住技能按钮之后就可以蹦技能范围了
                    SkillState = SkillReleaseState.prepare;
                    MSkillShowRangeEventArgs showRangeEvent = MEventPool<MSkillShowRangeEventArgs>.GetEvent();
                    showRangeEvent.skillRange = skillCore.UpRange;
                    showRangeEvent.data = effectData;
                    showRangeEvent.showRange = true;
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_ShowSkillRange, playerEntity, showRangeEvent);

                    // Clamps the skill range into the control range and turns it into a 0-based
                    // fraction of the minimum range. The thumb travel is then interpolated from
                    // it. For example, with MIN 5, MAX 10 and UpRange 7.5, ratio is (7.5-5)/5 =
                    // 0.5, so thumbDis lies halfway between the min and max thumb distance.
                    float ratio = ((Math.Min((Math.Max(skillCtrl.CastingSkill.UpRange, UISkillController.MIN_CTRL_SKILL_RANGE)), (UISkillController.MAX_CTRL_SKILL_RANGE)) - UISkillController.MIN_CTRL_SKILL_RANGE) / UISkillController.MIN_CTRL_SKILL_RANGE);
                    float thumbDis = (UISkillController.MAX_CTRL_THUMB_DIS - UISkillController.MIN_CTRL_THUMB_DIS) * ratio + UISkillController.MIN_CTRL_THUMB_DIS;
                    // The pad background spans the full thumb travel in both directions plus a
                    // 10-unit margin on each side.
                    panel.SkillCtrlBG.RectTransform.sizeDelta = new Vector2(thumbDis * 2 + 20, thumbDis * 2 + 20);

                    panel.SkillCtrlPanel.transform.position = go.transform.position;
                    var tmp = panel.SkillCtrlPanel.gameObject.GetComponent<RectTransform>();
                    var pos = tmp.anchoredPosition;
                    // Pads are centered on the pressed slot, but their anchored position is held
                    // at least thumbDis + 10 away from the anchor on both axes: x no greater than
                    // -(thumbDis + 10) and y no less than thumbDis + 10.
                    pos.x = Mathf.Min(-thumbDis - 10, pos.x);
                    pos.y = Mathf.Max(thumbDis + 10, pos.y);
                    tmp.anchoredPosition = pos;

                    panel.SkillCtrlThumb.transform.position = go.transform.position;
                    Vector3 curPos = new Vector3(panel.SkillCtrlThumb.transform.localPosition.x, panel.SkillCtrlThumb.transform.localPosition.y, 0);
                    // Records where the thumb started, in the pad's local space. OnDrag measures
                    // the 10-unit lock-release distance from this point.
                    skillCtrl.ThumbDownPos = curPos;
                    panel.SkillCtrlThumb.transform.localPosition = skillCtrl.ThumbDownPos;


                    // lockon ai target
                    var lastTarget = MSingleton<MSkillTargetMgr>.singleton.GetLastTarget();
                    target = playerEntity.Target;
                    // The last selected target is kept only if both it and the player's target are
                    // valid, the player's target is neither an NPC nor a collection point, and its
                    // enemy status matches the skill's aim. TargetType 4 requires an enemy, any
                    // other value a non-enemy.
                    bool aimShow = MEntity.ValideEntity(lastTarget) && MEntity.ValideEntity(target)
                        && !target.IsNpc && !target.IsCollection
                        && (MEntityMgr.IsEnemy(playerEntity.AttrComp.FightGroup, lastTarget.AttrComp.FightGroup) == (skillCtrl.CastingSkill._skill_table.TargetType == 4));

                    Vector3 pointPos = Vector3.zero;
                    if (!aimShow)
                    {
                        // With no usable locked target, the nearest living entity of the right
                        // side within UpRange is searched. It is dropped if its cast point lies
                        // beyond UpRange from the player.
                        target = MSkillTargetDefine.FindOneTarget(skillCtrl.CastingSkill._skill_table.TargetType == 4, skillCtrl.CastingSkill.UpRange, false, (e) => !e.IsDead);
                        if (target != null)
                        {
                            var tmpPointPos = target.GetCastPoint(playerEntity);
                            if (Vector3.Distance(tmpPointPos, playerEntity.Position) <= skillCtrl.CastingSkill.UpRange)
                                pointPos = tmpPointPos;
                            else
                                target = null;
                        }
                    }
                    else
                    {
                        pointPos = target.GetCastPoint(playerEntity);
                        if (Vector3.Distance(pointPos, playerEntity.Position) > skillCtrl.CastingSkill.UpRange)
                        {
                            target = null;
                        }
                    }

                    // A found target other than the player locks the aim onto it, with the offset
                    // pointing at its cast point. Otherwise the aim locks to the player's own
                    // position.
                    if (target != null && target != playerEntity)
                    {
                        skillCtrl.CastingOffset = pointPos - playerEntity.Position;
                        skillCtrl.EffectLockTarget = true;
                    }
                    else
                    {
                        skillCtrl.EffectLockCenter = true;
                    }

                    // A center lock still needs a direction for shaped indicators, so it uses a
                    // short 0.1 vector along the player's facing.
                    skillCtrl.EffectOffset = skillCtrl.EffectLockCenter ? playerEntity.VehicleOrModel.Forward * 0.1f : skillCtrl.CastingOffset;

                    // update the skill pos
                    UpdateSkillRange(skillCore, target);
                }
            }
        }

        /// <summary>
        /// Moves the aiming thumb under the pointer, converts its position into a world offset for
        /// the cast, and sends the indicator position together with the cancel state. It does
        /// nothing without an active casting skill, or while de-control or no-skill attributes
        /// apply.
        /// </summary>
        private void OnDrag(MCsUICom slotCom, MSkillInfo skillInfo, PointerEventData ed)
        {
            MPlayer playerEntity = MSingleton<MEntityMgr>.singleton.PlayerEntity;

            if (playerEntity == null || skillCtrl == null || skillCtrl.Panel == null || skillInfo == null || skillCtrl.CastingSkill == null)
                return;

            var panel = skillCtrl.Panel;
            MSkillCore skillCore = playerEntity.Skill.GetSkill((uint)skillInfo.currentSkillEffectId);
            if (skillCore == null)
                return;
            SkillTable.RowData skillRow = skillInfo.currentSkillId > 0 ? SkillTable.singleton.GetById(skillInfo.currentSkillId) : null;
            if (skillRow == null)
                return;
            if (playerEntity.Buff.HasDeControlBuff(skillRow.SkillType) || playerEntity.GetAttr(TALNEVEX.AttrType.AttrSpecialNoSkill) > 0 || playerEntity.GetAttr(TALNEVEX.AttrType.AttrSpecialNoActiveSkill) > 0)
            {
                return;
            }

            SkillEffectTable.RowData effectData = SkillEffectTable.singleton.GetById(skillInfo.currentSkillEffectId);
            if (effectData.EffectShape > 0)
            {
                float ratio = ((Math.Min((Math.Max(skillCtrl.CastingSkill.UpRange, UISkillController.MIN_CTRL_SKILL_RANGE)), (UISkillController.MAX_CTRL_SKILL_RANGE)) - UISkillController.MIN_CTRL_SKILL_RANGE) / UISkillController.MIN_CTRL_SKILL_RANGE);
                float thumbDis = (UISkillController.MAX_CTRL_THUMB_DIS - UISkillController.MIN_CTRL_THUMB_DIS) * ratio + UISkillController.MIN_CTRL_THUMB_DIS;
                // The pointer's screen position becomes a world position on the UI camera, and the
                // thumb's resulting local position gives the drag vector relative to the pad
                // center.
                Vector3 curPos = MSingleton<MUIManager>.singleton.UICamera.ScreenToWorldPoint(ed.position);
                panel.SkillCtrlThumb.transform.position = curPos;
                Vector3 relPos = panel.SkillCtrlThumb.transform.localPosition;
                relPos.z = 0;

                Vector3 dir = relPos.normalized;
                // Thumb travel is capped at thumbDis, so dragging past the pad edge keeps the
                // thumb on its rim.
                float deltaThumbDis = Mathf.Min(thumbDis, relPos.magnitude);

                // Either lock is kept only until the thumb moves more than 10 UI units from where
                // it was pressed. A target lock releases both locks, and a center lock releases
                // only itself. The release point becomes the new ThumbDownPos.
                if (skillCtrl.EffectLockTarget)
                {
                    if (Vector3.Distance(relPos, skillCtrl.ThumbDownPos) > 10)
                    {
                        skillCtrl.EffectLockTarget = false;
                        skillCtrl.EffectLockCenter = false;
                        skillCtrl.ThumbDownPos = relPos;
                    }
                }
                if (skillCtrl.EffectLockCenter)
                {
                    if (Vector3.Distance(relPos, skillCtrl.ThumbDownPos) > 10)
                    {
                        skillCtrl.EffectLockCenter = false;
                        skillCtrl.ThumbDownPos = relPos;
                    }
                }
                panel.SkillCtrlThumb.transform.localPosition = dir * deltaThumbDis;

                // The 2D pad direction becomes a ground direction (pad y maps to world z), rotated
                // about the up axis by the camera's yaw minus 180 degrees so that pushing up aims
                // away from the camera.
                Vector3 offsetDir = Quaternion.AngleAxis(MSingleton<MScene>.singleton.GameCamera.RotX - 180f, Vector3.up) * new Vector3(dir.x, 0, dir.y);
                // Thumb travel scales linearly to skill range. For example, a thumb at half of
                // thumbDis with UpRange 8 gives an offset of length 4. A remaining center lock
                // keeps the offset at zero.
                skillCtrl.CastingOffset = skillCtrl.EffectLockCenter ? Vector3.zero : deltaThumbDis * skillCtrl.CastingSkill.UpRange / thumbDis * offsetDir;

                MSkillRangePosEventArgs evt = MEventPool<MSkillRangePosEventArgs>.GetEvent();

                Vector3 centerPos = Vector3.zero;

                switch ((MSkillRangeComponent.EShapeEnum)effectData.EffectShape)
                {
                    // Sector and ring indicators sit at the aimed point. Lector-ring and rect
                    // indicators stay anchored to the player and only rotate: their EffectOffset
                    // is a short direction vector, and the validity check uses a point half the
                    // range out along it.
                    case MSkillRangeComponent.EShapeEnum.SECTOR:
                    case MSkillRangeComponent.EShapeEnum.RING:
                        skillCtrl.EffectOffset = skillCtrl.CastingOffset;
                        centerPos = skillCtrl.CastingOffset + playerEntity.Position;
                        break;
                    case MSkillRangeComponent.EShapeEnum.LECTOR_RING:
                    case MSkillRangeComponent.EShapeEnum.RECT:
                        skillCtrl.EffectOffset = offsetDir * 0.1f;
                        centerPos = offsetDir.normalized * skillCore.UpRange * 0.5f + playerEntity.Position;
                        break;
                    default:
                        break;
                }

                // The cancel button turns red while the pointer is over the blue version. It turns
                // back to blue once the pointer leaves the red one.
                if (ed.pointerCurrentRaycast.gameObject == panel.CancelBlue.gameObject)
                {
                    panel.CancelBlue.gameObject.SetActive(false);
                    panel.CancelRed.gameObject.SetActive(true);
                }
                else if (ed.pointerCurrentRaycast.gameObject != panel.CancelRed.gameObject && panel.CancelRed.gameObject.activeInHierarchy)
                {
                    panel.CancelBlue.gameObject.SetActive(true);
                    panel.CancelRed.gameObject.SetActive(false);
                }

                // update range ------------------------------
                evt.canceling = NeedCanceling(centerPos, skillCtrl.EffectOffset, skillCore);
                if (!evt.canceling)
                {
                    // pointer over the cancel button also cancels the skill
                    evt.canceling = ed.pointerCurrentRaycast.gameObject == panel.CancelRed.gameObject;
                }
                evt.upRange = skillCore.UpRange;

                evt.effectOffset = skillCtrl.EffectOffset;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_SkillRangePos, playerEntity, evt);
            }
            else
            {
                // Shapeless skills have no pad: dragging off the slot aborts the cast.
                if (ed.pointerCurrentRaycast.gameObject != slotCom.gameObject)
                {
                    clearCastingSkill();
                }
            }
        }

        /// <summary>
        /// Final phase of a cast. It revalidates the player and skill, lets Lua swap in a combine
        /// skill, runs the down and up checks, applies cancellation, queues the cast with the
        /// waiting-data manager, and plays the release effect. Every path ends in
        /// clearCastingSkill. fake is true when OnDown simulates the release for combine skills
        /// without range, which skips the scale restore and the Lua up messages.
        /// </summary>
        private void OnUp(GameObject go, PointerEventData ed, MSkillInfo skillInfo, MCsUICom slotCom, int idx, bool isQueueSkill, bool fake = false)
        {
            // 抬起之前再获取人物状态
            MPlayer playerEntity = MSingleton<MEntityMgr>.singleton.PlayerEntity;

            if (playerEntity == null || skillCtrl == null || skillCtrl.Panel == null || skillInfo == null || skillInfo.currentSkillId == MSingleton<MPlayerInfo>.singleton.QueueSkillId)
            {
                clearCastingSkill();
                return;
            }

            if (!fake)
            {
                // Undoes the 0.1 shrink applied on press.
                slotCom.transform.parent.localScale = new Vector3(skillCtrl.SlotScale[idx], skillCtrl.SlotScale[idx], 1); // recover skill effect size when up
            }

            IMLua mLua = MSingleton<MGame>.singleton.LuaEngine;
            var panel = skillCtrl.Panel;
            SkillTable.RowData skillRow = SkillTable.singleton.GetById(skillInfo.currentSkillId);
            if (skillRow == null)
            {
                MSingleton<MDebug>.singleton.AddWarningLog(string.Format("读取SkillTable表数据失败, currentSkillId = {0}， id = {1}@程序，如果没有影响游戏请无视这个错误", skillInfo.currentSkillId, skillInfo.id));
                return;
            }


            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_StopFollow, null);
            MSkillCore skillCore = playerEntity.Skill.GetSkill((uint)skillInfo.currentSkillEffectId);
            if (null == skillCore)
            {
                MSingleton<MDebug>.singleton.AddWarningLog(string.Format("读取SkillEffectTable表数据失败, currentSkillEffectId = {0}@程序，如果没有影响游戏请无视这个错误", (uint)skillInfo.currentSkillEffectId));
                return;
            }

            hideSkillTip(slotCom);

            if (!fake)
            {
                int id = skillInfo.id;
                // Lua gets a chance to adjust the casting offset first. If a combine entry exists
                // for this slot id, CastSkillInfo and CastingSkill are replaced with the combine
                // skill, which then becomes the skill that is cast.
                mLua.SendMessageToLua<int>("ENUM_TRY_FIX_CASTINGOFFSET", id);
                var newSkillInfo = MSingleton<MPlayerInfo>.singleton.GetCombineSkillInfo(id);
                if (MSingleton<MEntityMgr>.singleton.PlayerEntity != null && newSkillInfo != null)
                {
                    skillCtrl.CastSkillInfo = newSkillInfo;
                    skillCtrl.CastingSkill = MSingleton<MEntityMgr>.singleton.PlayerEntity.Skill.GetSkill((uint)newSkillInfo.currentSkillEffectId);
                }
                mLua.SendMessageToLua<int>("ENUM_UI_UP_SKILL_SLOT", id);
            }
            // CastingSkill can be null here when OnDown rejected the press or a queue check
            // cleared it. A release then just resets state.
            if (skillCtrl.CastingSkill == null)
            {
                clearCastingSkill();
                return;
            }

            if (playerEntity.GetAttr(TALNEVEX.AttrType.AttrSpecialNoActiveSkill) > 0 && false == skillRow.IsPassive && false == skillCore.IsCommon() && false == playerEntity.Buff.HasDeControlBuff(skillRow.SkillType))
            {
                clearCastingSkill();
                return;
            }
            // Under the no-skill attribute, non-common skills without a matching de-control buff
            // show a tip and abort. Common attacks still go through.
            if (playerEntity.GetAttr(TALNEVEX.AttrType.AttrSpecialNoSkill) > 0 && false == skillCore.IsCommon() && false == playerEntity.Buff.HasDeControlBuff(skillRow.SkillType))
            {
                MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", MSingleton<Localization>.singleton.Get("ATTR_SPECIAL_NO_SKILL_CAN_ATTACK"));
                clearCastingSkill();
                return;
            }



            var effectData = SkillEffectTable.singleton.GetById(skillInfo.currentSkillEffectId);
            var target = skillCtrl.GetTargetFilterSkillIncludeAISelcetCache(skillCtrl.CastingSkill, MSingleton<MSkillTargetMgr>.singleton.GetLastTarget());
            // The cast point comes from the target and the offset built during the drag, and it
            // feeds the down and up checks, the cancel check and the cast request.
            Vector3 castPos = skillCtrl.CastingSkill.GetCastPoint(target, skillCtrl.CastingOffset);

            if (!CheckValidOnDown(playerEntity, skillCore, target, true))
            {
                clearCastingSkill();
                return;
            }

            if (!CheckValidOnUp(playerEntity, target, skillCore, castPos, isQueueSkill))
            {
                clearCastingSkill();
                return;
            }

            if (effectData.EffectShape > 0)
            {
                // For shaped skills, releasing over the red cancel button, or at a point
                // NeedCanceling rejects, aborts the cast after the button colors are updated.
                bool canceling = ed.pointerCurrentRaycast.gameObject == panel.CancelRed.gameObject;
                if (!canceling)
                {
                    canceling = NeedCanceling(castPos, skillCtrl.EffectOffset, skillCore);
                }
                if (ed.pointerCurrentRaycast.gameObject == panel.CancelBlue.gameObject)
                {
                    panel.CancelBlue.gameObject.SetActive(false);
                    panel.CancelRed.gameObject.SetActive(true);
                }
                else if (ed.pointerCurrentRaycast.gameObject != panel.CancelRed.gameObject && panel.CancelRed.gameObject.activeInHierarchy)
                {
                    panel.CancelBlue.gameObject.SetActive(true);
                    panel.CancelRed.gameObject.SetActive(false);
                }

                if (canceling)
                {
                    clearCastingSkill();
                    return;
                }
            }

            // A skill still on cooldown asks the waiting-data manager to approach the target.
            // SetWaitSkill below queues the cast either way.
            if (!skillCtrl.CastingSkill.CooledDown)
            {
                MSingleton<MWaitingDataMgr>.singleton.GoToTarget(skillCtrl.CastingSkill, target, castPos);
            }

            MSkillCore castingSkill = skillCtrl.CastingSkill;
            MonkComboRuntime20260918.Request(skillInfo);
            MSingleton<MWaitingDataMgr>.singleton.SetWaitSkill(castingSkill, castPos, target);
            // The pooled effect data is only needed for the CreateFxForRT call and goes back to
            // the pool right after it.
            MFxMgr.OriginData effData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
            effData.rawImage = panel.skillEff[idx].RawImg;
            effData.loadedCallback = UISkillController.SetEffObj;
            MSingleton<MFxMgr>.singleton.CreateFxForRT(UISkillController.FX_DOUBLE_RELEASE_ID, effData);
            MSingleton<MFxMgr>.singleton.ReturnDataToPool(effData);

            // Skills flagged LinkAutoAtack drop any pending common attack so it does not run after
            // the skill.
            if (skillCtrl.CastingSkill._skill_table.LinkAutoAtack)
            {
                MSingleton<MWaitingDataMgr>.singleton.ClearWaitingCommonAttack();
            }

            clearCastingSkill();
        }

        /// <summary>
        /// Rebinds only the slots on the current page that hold the queue placeholder, advancing to
        /// the next queued skill, and resets their cooldown visuals. refreshCDs calls this when a
        /// queued skill's cooldown starts.
        /// </summary>
        public override void InitQueueSlot()
        {
            SkillControllerPanel panel = skillCtrl.Panel;

            for (int i = 0; i < panel.SkillSlots.Length; i++)
            {
                int realIdx = skillCtrl.SlotPage * UISkillController.SLOT_PAGE_COUNT + i;
                MSkillInfo skillInfo = MSingleton<MPlayerInfo>.singleton.MainUISkillSlots[realIdx];
                if (skillInfo != null && skillInfo.currentSkillId == MSingleton<MPlayerInfo>.singleton.QueueSkillId)
                {
                    panel.DoubleSkillBg[i].Img.color = new Color(1f, 1f, 1f, 0.5f);
                    initSkillSlot(i, panel.SkillSlots[i], true);
                    panel.SkillCDs[i].Img.fillAmount = 0f;
                    panel.SkillMasks[i].Img.gameObject.SetActive(false);
                    panel.SkillCDTxts[i].Lab.text = string.Empty;

                }
            }
        }

        /// <summary>
        /// Sends a range-position event for the current offset with no drag input. It is used for
        /// the first placement on press and for updates while the player moves.
        /// </summary>
        private void UpdateSkillRange(MSkillCore skillCore, MEntity target)
        {
            MPlayer playerEntity = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            if (playerEntity == null)
                return;

            SkillEffectTable.RowData effectData = skillCore.EffectRowData;
            Vector3 castPos = skillCore.GetCastPoint(target, skillCtrl.CastingOffset);

            MSkillRangePosEventArgs evt = MEventPool<MSkillRangePosEventArgs>.GetEvent();
            evt.effectOffset = skillCtrl.EffectOffset;
            evt.canceling = NeedCanceling(castPos, skillCtrl.EffectOffset, skillCore);
            evt.upRange = skillCore.UpRange;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_SkillRangePos, playerEntity, evt);
        }

        /// <summary>
        /// Decides whether an aimed point should cancel the cast. Missing skill, effect data or
        /// player, or a blocked line from the player to the point through the air-wall check,
        /// always cancel. Sectors never cancel by shape. Rings and rects cancel when no nearby
        /// reachable point exists. Other shapes cancel when the navigation manager cannot resolve a
        /// cast point.
        /// </summary>
        public static bool NeedCanceling(Vector3 targetPos, Vector3 effectOffset, MSkillCore skillCore)
        {
            if (skillCore == null)
            {
                return true;
            }
            SkillEffectTable.RowData effData = skillCore.EffectRowData;
            if (effData == null)
            {
                return true;
            }

            MPlayer playerEntity = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            if (playerEntity == null)
            {
                return true;
            }

            if (!MSingleton<MAirWallMgr>.singleton.CheckWall(playerEntity.Position, targetPos, true))
            {
                return true;
            }

            bool needCancel = false;

            switch ((MSkillRangeComponent.EShapeEnum)effData.EffectShape)
            {
                case MSkillRangeComponent.EShapeEnum.SECTOR:
                    break;
                case MSkillRangeComponent.EShapeEnum.RING:
                    float width = 1;
                    if (effData.EffectRange.Length == 0)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLog(string.Format("[effectId={0}] [skillId={1}][SkillEffectTable] [EffectRange] 圆形范围技能 参数没有填 @策划", effData.Id, effData.SkillID));
                    }
                    else
                    {
                        // EffectRange[0] is taken as the ring radius, so the square probed around
                        // the point is twice that wide. A missing entry logs an error and falls
                        // back to width 1.
                        width = effData.EffectRange[0] * 2;
                    }
                    needCancel = !IsSkillRangeValid(targetPos, effectOffset, width, width);
                    break;
                case MSkillRangeComponent.EShapeEnum.RECT:
                    width = 1; float height = 1;
                    if (effData.EffectRange.Length == 0)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLog(string.Format("[effectId={0}] [skillId={1}][SkillEffectTable] [EffectRange] 矩形范围技能 参数没有填 @策划", effData.Id, effData.SkillID));
                    }
                    else if (effData.EffectRange.Length == 1)
                    {
                        // One value means a square. Two values give width and height in that
                        // order. None logs an error and uses 1 by 1.
                        width = height = effData.EffectRange[0];
                    }
                    else
                    {
                        width = effData.EffectRange[0];
                        height = effData.EffectRange[1];
                    }
                    needCancel = !IsSkillRangeValid(targetPos, effectOffset, width, height);
                    break;
                default:
                    {
                        needCancel = !MSingleton<MNavigationMgr>.singleton.TryGetCastPoint(ref targetPos);
                    }
                    break;
            }

            return needCancel;
        }

        /// <summary>
        /// Probe directions for IsSkillRangeValid. Index 0 is scaled by the half-width and the
        /// other three by the half-height.
        /// </summary>
        static Vector3[] fourDirs = new Vector3[] { Vector3.left, Vector3.forward, Vector3.right, Vector3.back };
        /// <summary>
        /// Step 1: judge if castPos can cast
        /// Step 2: judge can cast in left, forward, right, backward directions
        /// if one can cast, then can cast
        /// </summary>
        public static bool IsSkillRangeValid(Vector3 castPos, Vector3 dir, float a, float b)
        {
            // The exact point passing the navigation check is enough. The four probes run only
            // when it fails.
            if (MSingleton<MNavigationMgr>.singleton.TryGetCastPoint(ref castPos))
            {
                return true;
            }

            a = a / 2;
            b = b / 2;
            float len = dir.magnitude;
            if (len == 0)
            {
                // 先不处理这种情况，计算出来的替代位置可能存在问题
                dir = Vector3.forward;
            }
            else
            {
                dir = dir / len;
            }
            Quaternion rotation = Quaternion.LookRotation(dir);

            for (int i = 0; i < fourDirs.Length; ++i)
            {
                // Probes are rotated so forward follows the aim direction. For example, a = 4 and
                // b = 6 probe 2 units to the left and 3 units forward, right and back of castPos.
                // A zero direction falls back to world forward.
                Vector3 offset = rotation * (fourDirs[i] * (i == 0 ? a : b));
                Vector3 validPos = offset + castPos;

                if (MSingleton<MNavigationMgr>.singleton.IsPtValid(validPos))
                {
                    return true;
                }

            }
            return false;
        }

        /// <summary>
        /// Full redraw of the current page. It hides the Lua tip and every queue dot, highlights
        /// the active page tag, rebinds each slot with semi-transparent backing, clears its
        /// cooldown visuals, then recomputes cooldowns. Queue dots are shown again by initSkillSlot
        /// and refreshCDs.
        /// </summary>
        public override void refreshSlots(bool nextQueue = true)
        {
            IMLua mLua = MSingleton<MInterfaceMgr>.singleton.GetInterface<IMLua>(MCommonFunctions.GetHash("MLua"));
            mLua.SendMessageToLua("ENUM_UI_HIDE_SKILL_SLOT_TIP");
            if (skillCtrl != null && skillCtrl.Panel != null)
            {
                SkillControllerPanel panel = skillCtrl.Panel;

                for (int i = 0; i < panel.QueueIdot.Length; i++)
                {
                    panel.QueueIdot[i].Img.gameObject.SetActive(false);
                }
                for (int i = 0; i < panel.SwapSkillTag.Length; i++)
                {
                    panel.SwapSkillTag[i].Img.color = (i == skillCtrl.SlotPage) ? Color.white : Color.gray;
                }

                for (int i = 0; i < panel.SkillSlots.Length; i++)
                {
                    panel.DoubleSkillBg[i].Img.color = new Color(1f, 1f, 1f, 0.5f);
                    initSkillSlot(i, panel.SkillSlots[i], nextQueue);
                    panel.SkillCDs[i].Img.fillAmount = 0f;
                    panel.SkillMasks[i].Img.gameObject.SetActive(false);
                    panel.SkillCDTxts[i].Lab.text = string.Empty;
                }

                refreshCDs();
            }
        }

        /// <summary>
        /// Per-slot status refresh. It computes a mask, a cooldown fill and countdown text for each
        /// slot and writes only the values that changed. It plays a cooldown-finished effect when
        /// the text empties, then updates the aim-lost marker and the queue dots. A dead but valid
        /// player still refreshes.
        /// </summary>
        public override void refreshCDs()
        {
            MPlayer playerEntity = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            if (!MEntity.ValideEntityIncludeDead(playerEntity))
                return;

            var panel = skillCtrl?.Panel;
            if (null != panel && skillCtrl.IsActived)
            {
                bool noAttack = playerEntity.GetAttr(TALNEVEX.AttrType.AttrSpecialNoAttack) > 0;
                bool noActiveSkill = playerEntity.GetAttr(TALNEVEX.AttrType.AttrSpecialNoActiveSkill) > 0;

                for(int i = 0; i < panel.SkillSlots.Length; ++i)
                {
                    bool isQTEStage = false;
                    int realIdx = skillCtrl.SlotPage * UISkillController.SLOT_PAGE_COUNT + i;

                    if (MSingleton<MPlayerInfo>.singleton.MainUISkillSlots == null)
                        continue;

                    MSkillInfo skillInfo = MSingleton<MPlayerInfo>.singleton.MainUISkillSlots[realIdx];
                    // 如果是队列按钮
                    if (skillInfo != null && skillInfo.currentSkillId == MSingleton<MPlayerInfo>.singleton.QueueSkillId && MSingleton<MPlayerInfo>.singleton.CheckQueneHasSkill())
                    {
                        isQTEStage = true;
                        skillInfo = MSingleton<MPlayerInfo>.singleton.GetNowQueneSkill();
                    }
                    if (skillInfo == null || skillInfo.currentSkillEffectId == 0)
                        continue;

                    var playerSkill = playerEntity.Skill.GetSkill((uint)skillInfo.currentSkillEffectId);
                    var skillRow = skillInfo.currentSkillId > 0 ? SkillTable.singleton.GetById(skillInfo.currentSkillId) : null;
                    if (skillRow == null)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLog(string.Format("skillRow is null ! skillcore read fail in skill table not find! skill_id = {0}", skillInfo.currentSkillId));
                        continue;
                    }

                    string retText = string.Empty;
                    float retAmount = 0;
                    bool isMask = false;
                    bool noMask = false;
                    // noMask marks a skill that is currently unusable. The first rule that matches
                    // wins: blocked active skill, blocked common attack, vehicle-only versus
                    // on-foot mismatch in either direction, or a ready skill while the player is
                    // singing. Any of these forces a full overlay.
                    if (skillInfo.currentSkillId > 0 && skillInfo.currentSkillEffectId > 0 && playerSkill != null)
                    {
                        if (noActiveSkill && false == playerSkill.IsCommon() && false == playerEntity.Buff.HasDeControlBuff(skillRow.SkillType))
                        {
                            noMask = true;
                        }
                        else if (noAttack && playerSkill.IsCommon() && false == playerEntity.Buff.HasDeControlBuff(skillRow.SkillType))
                        {
                            noMask = true;
                        }
                        else if (playerEntity.IsRideBattleVehicle && playerSkill.EffectRowData.BattleVehicle == 0) //处于载具开火状态
                        {
                            noMask = true;
                        }
                        else if (playerEntity.IsRideBattleVehicle == false && playerSkill.EffectRowData.BattleVehicle == 1) //非载具开火状态
                        {
                            noMask = true;
                        }
                        else if (playerEntity.Machine.Current.SelfState == ROGameLibs.StateDefine.kStateSinging && playerSkill.CooledDown)
                        {
                            noMask = true;
                        }

                        if (playerSkill.MaxAttrPower > 0)
                        {
                            // Energy is shown as a fraction of the maximum. Skills with no maximum
                            // show 0, so the division never runs with a zero divisor.
                            skillCtrl.setSkillEnergy(i, playerSkill.CurrentAttrPower / playerSkill.MaxAttrPower);
                        }
                        else
                        {
                            skillCtrl.setSkillEnergy(i, 0);
                        }

                        // cause the judge in countdown can cause the retAmount lower than current, dont worry,this view change will back soon
                        if (noMask)
                            retAmount = 1f;
                        else if (false == playerSkill._skill_table.IsDisableCD)
                        {
                            // The fill is 1 minus GetCd(), so GetCd() of 0.25 gives a fill of
                            // 0.75.
                            retAmount = 1f - playerSkill.GetCd();
                            // time count down of wait for queue dot
                            if (retAmount > 0.0001f && !playerSkill.InGroupCd() && !playerSkill.IsPerformance)
                            {
                                // When a queue stage's skill starts cooling and needs a refresh,
                                // the queue slots are rebound and the method returns. The
                                // remaining slots, the aim marker and the queue dots wait until
                                // the next refresh.
                                if (retText == string.Empty && isQTEStage && !MSingleton<MPlayerInfo>.singleton.IsQueueSkillNotNeedRefresh(skillInfo.currentSkillId))
                                {
                                    InitQueueSlot();
                                    return;
                                }
                                // countdown time int
                                retText = ((int)Mathf.Ceil((playerEntity.Skill.GetSkillCD(playerSkill.SkillID) * 10.0f))) / 10.0d + "";
                            }
                            if (!playerSkill.CostConfirm())
                            {
                                isMask = true;
                            }
                        }
                        // Skills with a Lua check are masked when that check fails against the
                        // current target, unless an unaffordable cost has already masked them.
                        if (!isMask && playerSkill.EffectRowData.AshByLua)
                        {
                            isMask = !playerSkill.ConfirmScriptCheck(playerEntity.Target);
                        }
                    }
                    if (panel.SkillMasks[i].Img.gameObject.activeSelf != isMask)
                    {
                        panel.SkillMasks[i].Img.gameObject.SetActive(isMask);
                    }
                    // UI properties are written only on change, to avoid touching the components
                    // every refresh.
                    if (!MCommonFunctions.IsEqual(retAmount, panel.SkillCDs[i].Img.fillAmount))
                    {
                        panel.SkillCDs[i].Img.fillAmount = retAmount;
                    }
                    if (retText != panel.SkillCDTxts[i].Lab.text)
                    {
                        // Countdown text that goes from visible to empty means the cooldown just
                        // ended, which triggers the cooldown-finished effect on that slot.
                        if (!string.IsNullOrEmpty(panel.SkillCDTxts[i].Lab.text) && string.IsNullOrEmpty(retText))
                        {
                            MFxMgr.OriginData effData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
                            effData.rawImage = panel.skillEff[i].RawImg;
                            effData.loadedCallback = UISkillController.SetEffObj;
                            MSingleton<MFxMgr>.singleton.CreateFxForRT(UISkillController.FX_COMMON_COOLDOWN_ID, effData);
                            MSingleton<MFxMgr>.singleton.ReturnDataToPool(effData);
                        }
                        panel.SkillCDTxts[i].Lab.text = retText;
                    }

                    RefreshQte(playerEntity, skillInfo, i, panel);
                }
            }

            var panel2 = skillCtrl?.Panel;
            if (panel2 == null)
                return;
            if (playerEntity != null)
            {
                var target = playerEntity.Target;
                // The aim-lost marker shows whenever the player has a target that is not an NPC.
                panel2.AimTargetLose.gameObject.SetActive(target != null && !target.IsNpc);
            }

            
            // Queue dots are rebuilt every refresh, so their colors follow cooldown and
            // current-index changes. Slot 1 uses the alternate dot layout.
            for (int i = 0; i < panel2.SkillSlots.Length; ++i)
            {
                int realIdx = skillCtrl.SlotPage * UISkillController.SLOT_PAGE_COUNT + i;
                if (MSingleton<MPlayerInfo>.singleton.MainUISkillSlots == null)
                    return;

                var skillInfo = MSingleton<MPlayerInfo>.singleton.MainUISkillSlots[realIdx];
                if (skillInfo != null && skillInfo.currentSkillId == MSingleton<MPlayerInfo>.singleton.QueueSkillId)
                {
                    QueueIdotObj(panel2.SkillSlots[i].gameObject, i == 1);
                }
            }

        }

        /// <summary>
        /// Resets every casting field OnDown sets, hides the range indicator, aiming pad and cancel
        /// area, returns the release state to normal and gives touch rotation back to the camera.
        /// It runs at the end of every press sequence, whether cast or aborted.
        /// </summary>
        public override void clearCastingSkill()
        {
            MPlayer playerEntity = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_HideSkillRange, playerEntity);
            SkillState = SkillReleaseState.normal;
            if (skillCtrl.Panel != null)
            {
                skillCtrl.Panel.SkillCtrlPanel.gameObject.SetActive(false);
                skillCtrl.Panel.SkillCancel.gameObject.SetActive(false);
            }
            skillCtrl.CastingSkill = null;
            skillCtrl.CastSkillInfo = null;
            skillCtrl.CastSlot = null;
            skillCtrl.EffectLockTarget = false;
            skillCtrl.EffectLockCenter = false;
            skillCtrl.ThumbDownPos = Vector3.zero;
            skillCtrl.CastingOffset = Vector3.zero;
            skillCtrl.EffectOffset = Vector3.zero;

            MSingleton<MTouch>.singleton.IgnoreRotAndStrength = false;
        }
        /// <summary>
        /// Moves the range indicator while a skill is being aimed. Unless forced, it runs only
        /// while the virtual stick is moving. It does nothing when the skill needs a target and
        /// none is found.
        /// </summary>
        public override void refreshCastingSkill(bool force = false) {
            if (!force)
            {
                if (!MSingleton<MVirtualTab>.singleton.IsMoving)
                    return;
            }
            if (skillCtrl != null && skillCtrl.CastingSkill != null)
            {
                var target = skillCtrl.GetTargetFilterSkill(skillCtrl.CastingSkill, MSingleton<MSkillTargetMgr>.singleton.GetLastTarget());
                if (target == null && skillCtrl.CastingSkill.NeedTarget) return;
                Vector3 castPos = skillCtrl.CastingSkill.GetCastPoint(target, skillCtrl.CastingOffset);
                UpdateSkillRange(skillCtrl.CastingSkill, target);
            }
        }

        public override void QueueIdotObj(GameObject go, bool isMain = false)
        {
            // j counts the queue entries that are filled, so dots are packed in order even when
            // empty entries lie between them.
            int j = 0;
            var panel = skillCtrl.Panel;
            for (int i = 0;i<MSingleton<MPlayerInfo>.singleton.QueueSkillSlot.Length;i++)
            {
                // Each filled queue entry gets the next dot, reparented onto the slot. Its
                // position comes from the normal or main layout. It is colored at half scale, with
                // a faded color while that entry is on its own cooldown. The entry at
                // QueueSkillIndex gets the highlight color and 0.6 scale.
                if(MSingleton<MPlayerInfo>.singleton.QueueSkillSlot[i].id != 0)
                {
                    // set on
                    panel.QueueIdot[j].Img.gameObject.SetActive(true);
                    // set parent
                    panel.QueueIdot[j].transform.SetParent(go.transform);
                    // set loc
                    panel.QueueIdot[j].transform.localPosition = QueueDotsLoc[j];
                    if (isMain)
                    {
                        panel.QueueIdot[j].transform.localPosition = QueueDotsMainLoc[j];
                    }
                    // default color
                    panel.QueueIdot[j].Img.color = new Color(102f/255,175f/255,1f,1f);
                    // sacle little
                    panel.QueueIdot[j].transform.localScale = new Vector3(0.5f, 0.5f, 1);
                    //OBJ CD
                    if (MSingleton<MPlayerInfo>.singleton.JudNowQSkillInSelfCD(i)) panel.QueueIdot[j].Img.color = new Color(212f/255, 218f/255, 241f/255, 150f/255);
                    // QTE currentStage idx color
                    if (MSingleton<MPlayerInfo>.singleton.QueueSkillIndex == i)
                    {
                        panel.QueueIdot[j].Img.color = new Color(1f, 196f/255f, 109f/255f, 1f);
                        // big size
                        panel.QueueIdot[j].transform.localScale = new Vector3(0.6f, 0.6f, 1);
                    }
                    j++;
                }
            }
        }

        /// <summary>
        /// Local dot positions in slot space for up to six queue entries, laid out as a symmetric
        /// arc above the slot.
        /// </summary>
        static Vector3[] QueueDotsLoc = new Vector3[]
        {
            new Vector3(-39f,29f,0),
            new Vector3(-26f,41,0),
            new Vector3(-9f,48,0),
            new Vector3(9,48,0),
            new Vector3(26f,41,0),
            new Vector3(39,29,0)
        };
        /// <summary>
        /// Dot positions used when isMain is true, on a slightly tighter arc than QueueDotsLoc.
        /// </summary>
        static Vector3[] QueueDotsMainLoc = new Vector3[]
        {
            new Vector3(-36f,31,0),
            new Vector3(-24f,41,0),
            new Vector3(-8f,46,0),
            new Vector3(8f,46,0),
            new Vector3(24f,41,0),
            new Vector3(36,31,0)
        };
    }
}
