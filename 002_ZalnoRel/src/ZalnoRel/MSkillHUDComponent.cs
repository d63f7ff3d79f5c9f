/*
 * Shows a skill name banner and a cast progress bar above an entity's head. Skill events set up
 * two pooled PlayData timers, one for the name and one for the bar. Update advances both by the
 * frame time and stops each once it runs past its total. OnUpdateContext then lays out the
 * background sprite, name text, bar and optional time text for whichever timers are still running.
 * All pooled data is taken in OnAttachToHost and released in OnDetachFromHost, and the handlers
 * and Update read it in between.
 */
using ZalnoRel.HUDMesh;
using MoonCommonLib;
using MoonSerializable.HUDMesh;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// 执行技能的HUD状态 技能名称，进度条
    /// </summary>
    internal sealed class MSkillHUDComponent : MBaseHUDComponent
    {
        private MTextConfigData _textConfigData;
        private const string Text_Config_Name = "UI/HUDMeshDatas/HUDTextConfigData/SkillName";
        /// <summary>
        /// 技能名称的偏移量
        /// </summary>
        private Vector3 _offset;

        private MTextConfigData _timeTextConfigData;
        private const string Time_Text_Config_Name = "UI/HUDMeshDatas/HUDTextConfigData/TimeTextName";

        private HUDSpriteData _nameBgData;
        private HUDBarData _skillBarData;

        private PlayData _barPlayData;
        private PlayData _namePlayData;

        private MEventHandler _onPlayNameStopBar;
        private MEventHandler _onPlayNameAndPlayBar;
        private MEventHandler _onPlayBar;
        private MEventHandler _onPlayName;
        private MEventHandler _onInterruptNameAndStopBar;

        public MSkillHUDComponent()
        {
            _onPlayNameStopBar = new MEventHandler(onPlayNameStopBar);
            _onPlayNameAndPlayBar = new MEventHandler(onPlayNameAndPlayBar);
            _onPlayBar = new MEventHandler(onPlayBar);
            _onPlayName = new MEventHandler(onPlayName);
            _onInterruptNameAndStopBar = new MEventHandler(onInterruptNameAndStopBar);
        }

        public override uint ID
        {
            get { return MUUID<MSkillHUDComponent>.UUID; }
        }

        protected override MHUDSpriteMesh SpriteMesh
        {
            get { return MSingleton<MDisplayPriorityLevelMgr>.singleton.SkillSpriteHUDMesh; }
        }

        protected override MHUDTextMesh TextMesh
        {
            get { return MSingleton<MDisplayPriorityLevelMgr>.singleton.SkillTextHUDMesh; }
        }

        protected override Vector3 Offset
        {
            get { return _offset; }
        }

        private MTextData NameTextData { get; set; }

        /// <summary>
        /// Text slot for the time label; it is created only for the player entity, so every use
        /// checks it for null.
        /// </summary>
        private MTextData TimeTextData { get; set; }

        protected override bool IsVisible
        {
            get
            {
                // Hidden when the model has no display type, or when neither the name timer nor
                // the bar timer is playing, even if the base check passes.
                return base.IsVisible && _sceneObj.Model.DisplayType != EModelDisplayType.ENone &&
                       (_barPlayData.isPlaying || _namePlayData.isPlaying);
            }
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);

            // Default height until Attached replaces it with one taken from the entity's bounds.
            _offset = new Vector3(0, 2.3f, 0);


            NameTextData = GetTextData();
            NameTextData.Visible = false;
            _textConfigData = GetTextConfig(Text_Config_Name);
            NameTextData.SetDataByConfig(_textConfigData);
            NameTextData.Context = null;

            // The background width starts at 0 and is set by SetSkillName from the text length;
            // its height is fixed at 26.
            _nameBgData = MCommonObjectPool<HUDSpriteData>.Get();
            _nameBgData.spriteName = ESpriteName.SkillNameBg;
            _nameBgData.position = Vector3.zero;
            _nameBgData.offsetX = 0;
            _nameBgData.size = new Vector2(0, 26);

            _skillBarData = MCommonObjectPool<HUDBarData>.Get();
            _skillBarData.bgSpriteName = ESpriteName.SkillBarBg;
            _skillBarData.barSpriteName = ESpriteName.SkillBar;
            _skillBarData.Value = 0;
            _skillBarData.bgPosition = Vector3.zero;
            _skillBarData.barPosition = Vector3.zero;
            _skillBarData.size = new Vector2(80, 7);

            _namePlayData = MCommonObjectPool<PlayData>.Get();
            _barPlayData = MCommonObjectPool<PlayData>.Get();

            // Only the player gets the numeric time label under the bar.
            if (Entity.IsPlayer)
            {
                TimeTextData = GetTextData();
                TimeTextData.Visible = false;
                _timeTextConfigData = GetTextConfig(Time_Text_Config_Name);
                TimeTextData.SetDataByConfig(_timeTextConfigData);
                TimeTextData.Context = null;
            }

            // Clears both timers, so nothing is drawn until a skill event starts one.
            ResetData();
        }

        public override void Attached()
        {
            // Places the banner 0.3 above the entity's bounding top; for example, a BoundageMaxY
            // of 1.8 gives an offset of (0, 2.1, 0).
            _offset = new Vector3(0, Entity.BoundageMaxY + 0.3f, 0);
        }

        public override void OnDetachFromHost()
        {
            NameTextData = null;
            TimeTextData = null;
            MCommonObjectPool<HUDBarData>.Release(_skillBarData);
            _skillBarData = null;
            MCommonObjectPool<HUDSpriteData>.Release(_nameBgData);
            _nameBgData = null;
            ReleaseTextConfig(_textConfigData);
            _textConfigData = null;
            MCommonObjectPool<PlayData>.Release(_namePlayData);
            _namePlayData = null;
            MCommonObjectPool<PlayData>.Release(_barPlayData);
            _barPlayData = null;

            // The base detach runs last, after this component's pooled objects have been returned.
            base.OnDetachFromHost();
        }

        private void ResetData()
        {
            _namePlayData.isPlaying = false;
            _barPlayData.isPlaying = false;
        }

        protected override void EventSubscribe()
        {
            base.EventSubscribe();

            RegisterEvent(MEventType.MEvent_Skill_PlayName_StopBar, _onPlayNameStopBar);
            RegisterEvent(MEventType.MEvent_Skill_PlayName_PlayBar, _onPlayNameAndPlayBar);
            RegisterEvent(MEventType.MEvent_Skill_PlayBar, _onPlayBar);
            RegisterEvent(MEventType.MEvent_Skill_PlayName, _onPlayName);
            RegisterEvent(MEventType.MEvent_Skill_InterruptName_StopBar, _onInterruptNameAndStopBar);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_Skill_PlayName_StopBar, _onPlayNameStopBar);
            RemoveEventListener(MEventType.MEvent_Skill_PlayName_PlayBar, _onPlayNameAndPlayBar);
            RemoveEventListener(MEventType.MEvent_Skill_PlayBar, _onPlayBar);
            RemoveEventListener(MEventType.MEvent_Skill_PlayName, _onPlayName);
            RemoveEventListener(MEventType.MEvent_Skill_InterruptName_StopBar, _onInterruptNameAndStopBar);

            // The base unsubscribe runs after this class removes its own listeners, the reverse of
            // the subscribe order.
            base.EventUnsubscribe();
        }

        private void SetSkillName(string skillName)
        {
            skillName = ResolveLifeFormSkillName(skillName);
            NameTextData.Context = string.Format("{0}!!", skillName);
            // The width is ContextLength times (glyph size plus spacing) minus 6. A ContextLength
            // of 4 at size 20 and spacing 2 gives 4 * 22 - 6 = 82.
            _nameBgData.size.x = NameTextData.ContextLength * (NameTextData.Size + NameTextData.CharDistance) - 6;
        }

        /// <summary>
        /// 人形怪(201~210)当前施放的技能无法在主端获取(服务端不回DC_EntitySkill)，
        /// 用「施法者 EntityID + 技能ID」查表解析，没收录的保留原名。
        /// </summary>
        private string ResolveLifeFormSkillName(string skillName)
        {
            // Without a monster attribute block the name passes through unchanged, and only
            // EntityIDs 201 to 210 inclusive are looked up.
            if (Entity == null || Entity.AttrMonster == null) return skillName;
            int entityID = Entity.AttrMonster.EntityID;
            if (entityID < 201 || entityID > 210) return skillName;

            // The incoming name is matched as a string key; any key not listed falls through to
            // default and is returned as it is.
            switch (skillName)
            {
                case "983389406":   return "攻擊";
                case "1028043737":  return "治癒之手";
                case "947741966":   return "援護之手";
                case "1298852331":  return "援護之手 EX";
                case "1094184922":  return "狼牙撕咬";
                case "1102337247":  return "生命連結";
                case "2149388796":  return "生命連結 EX";
                case "971246462":   return "月光";
                case "845238":      return "憤怒衝擊";
                case "920466579":   return "憤怒衝擊 EX";
                case "743900":      return "善變";
                case "727944":      return "分裂";
                case "792733413":   return "分裂 EX";
                case "1438815333":  return "音速利爪";
                case "792016008":   return "午夜狂歡";
                case "3511975909":  return "午夜狂歡 EX";
                default:            return skillName;
            }
        }

        private void StartPlayName(float totalTime, float startTime = 0, string skillName = null)
        {
            // A zero or negative duration cancels the name instead of starting it, and the
            // displayed text is left as it was.
            if (totalTime <= 0)
            {
                StopPlayName();
            }
            else
            {
                _namePlayData.isPlaying = true;
                _namePlayData.totalTime = totalTime;
                _namePlayData.playingTime = startTime;
                // A null or empty name keeps the previous text, which lets an interrupt shorten
                // the time without changing the label.
                if (!string.IsNullOrEmpty(skillName))
                {
                    SetSkillName(skillName);
                }
            }
        }

        private void StopPlayName()
        {
            _namePlayData.isPlaying = false;
        }

        private void StartPlayBar(MSKillPlayNamePlayBarEventArgs args)
        {
            // Same rule as the name: a zero or negative bar duration stops the bar.
            if (args.barTotalTime <= 0)
            {
                StopPlayBar();
            }
            else
            {
                _barPlayData.isPlaying = true;
                _barPlayData.totalTime = args.barTotalTime;
                _barPlayData.playingTime = args.playingTime;
                _barPlayData.operate = args.eOperate;
                _barPlayData.needShowTimeText = args.needShowTimeText;

                // ESpriteName.None keeps whichever bar sprite was set last, so a custom sprite
                // stays for later bars until another one is given.
                if (args.eSpriteName != ESpriteName.None)
                {
                    _skillBarData.barSpriteName = args.eSpriteName;
                }
            }
        }

        private void StopPlayBar()
        {
            _barPlayData.isPlaying = false;
        }

        public void onPlayNameStopBar(IEventArg args)
        {
            MSKillPlayNamePlayBarEventArgs eArgs = args as MSKillPlayNamePlayBarEventArgs;
            // The name starts from zero whatever args.playingTime holds, and any running bar is
            // cut off.
            StartPlayName(eArgs.nameTotalTime, 0, eArgs.skillName);
            StopPlayBar();
        }

        public void onPlayNameAndPlayBar(IEventArg args)
        {
            MSKillPlayNamePlayBarEventArgs eArgs = args as MSKillPlayNamePlayBarEventArgs;
            // The name and the bar both start at args.playingTime, so an event for a cast already
            // under way resumes both at the same point.
            StartPlayName(eArgs.nameTotalTime, eArgs.playingTime, eArgs.skillName);
            StartPlayBar(eArgs);
        }

        public void onPlayBar(IEventArg args)
        {
            MSKillPlayNamePlayBarEventArgs eArgs = args as MSKillPlayNamePlayBarEventArgs;
            StartPlayBar(eArgs);
        }

        public void onPlayName(IEventArg args)
        {
            MSKillPlayNamePlayBarEventArgs eArgs = args as MSKillPlayNamePlayBarEventArgs;
            StartPlayName(eArgs.nameTotalTime, eArgs.playingTime, eArgs.skillName);
        }

        public void onInterruptNameAndStopBar(IEventArg args)
        {
            MSKillPlayNamePlayBarEventArgs eArgs = args as MSKillPlayNamePlayBarEventArgs;
            StopPlayBar();

            // An interrupt can only shorten a playing name. With a 3 s total and a new
            // nameTotalTime of 1, the name restarts at 0 and runs 1 s with its old text. A value
            // of 0 or less stops it, and a longer value is ignored.
            if (_namePlayData.isPlaying)
            {
                if (eArgs.nameTotalTime < _namePlayData.totalTime)
                {
                    StartPlayName(eArgs.nameTotalTime, 0, null);
                }
            }
        }

        public override void Update(float fDeltaT)
        {
            if (_namePlayData.isPlaying)
            {
                _namePlayData.playingTime += fDeltaT;
                // The check is strictly greater, so a timer that reaches exactly its total is
                // still drawn for that frame.
                if (_namePlayData.playingTime > _namePlayData.totalTime)
                {
                    StopPlayName();
                }
            }

            if (_barPlayData.isPlaying)
            {
                _barPlayData.playingTime += fDeltaT;

                if (_barPlayData.playingTime > _barPlayData.totalTime)
                {
                    StopPlayBar();
                }
            }
        }

        protected override void OnUpdateContext(bool isVisible)
        {
            if (isVisible)
            {
                // offsetY stacks the elements vertically: the name row sits at 0 or 40, and the
                // bar is placed below it.
                float offsetY = 0;
                if (_namePlayData.isPlaying)
                {
                    if (IsPlatformHudVisible())
                    {
                        // Raises the banner 40 units while IsPlatformHudVisible reports true.
                        offsetY += 40;
                    }

                    _nameBgData.position.Set(_localPos.x + _nameBgData.offsetX * _scale,
                        _localPos.y + offsetY, _localPos.z);
                    AddSprite(SpriteMesh, _nameBgData);

                    NameTextData.Visible = true;
                    // The text sits 1 unit above the background sprite's row.
                    NameTextData.Position = new Vector3(_localPos.x, _localPos.y + offsetY + 1, _localPos.z);
                    NameTextData.Scale = _scale;
                }
                else
                {
                    NameTextData.Visible = false;
                }

                if (_barPlayData.isPlaying)
                {
                    // Drops below the name background by 6 plus half its scaled height. At scale 1
                    // with height 26 that is 19, giving -19, or 21 when the 40 raise applied.
                    offsetY -= 6 + _nameBgData.size.y * 0.5f * _scale;
                    float currentValue = 0;
                    // Increase fills the bar with elapsed time and Decrease drains it from full.
                    // With a total of 2 and 0.5 elapsed, Decrease gives 1.5 and a bar value of
                    // 0.75.
                    switch (_barPlayData.operate)
                    {
                        case BarOperationType.Increase:
                            currentValue = _barPlayData.playingTime;
                            break;
                        case BarOperationType.Decrease:
                            currentValue = _barPlayData.totalTime - _barPlayData.playingTime;
                            break;
                    }

                    // Clamp01 keeps the fill within 0..1, for example when a Decrease value goes
                    // negative after overshooting the total.
                    _skillBarData.Value = Mathf.Clamp01(currentValue / _barPlayData.totalTime);
                    AddSpriteBar(_skillBarData, ref offsetY);

                    if (TimeTextData != null)
                    {
                        if (_barPlayData.needShowTimeText)
                        {
                            // F1 formatting gives one decimal place, for example "1.5/2.0s" for
                            // the case above.
                            TimeTextData.Context = string.Format("{0:F1}/{1:F1}s", currentValue, _barPlayData.totalTime);
                            TimeTextData.Visible = true;
                            // A bar height of 7 at scale 1 rounds to 7, so the label is lifted 3.5
                            // above the bar background position, which is read after AddSpriteBar
                            // has handled the bar.
                            int height = Mathf.RoundToInt(_skillBarData.size.y * _scale);
                            TimeTextData.Position = _skillBarData.bgPosition + new Vector3(0, height * 0.5f, 0);
                            TimeTextData.Scale = _scale;
                        }
                        else
                        {
                            TimeTextData.Visible = false;
                        }
                    }
                }
                else if (TimeTextData != null && _barPlayData.needShowTimeText)
                {
                    TimeTextData.Visible = false;
                }
            }
            else
            {
                NameTextData.Visible = false;
                if (TimeTextData != null && _barPlayData.needShowTimeText)
                {
                    TimeTextData.Visible = false;
                }
            }
        }

        private bool IsPlatformHudVisible()
        {
            // Photo mode always hides it. Otherwise it shows only when the base visibility holds,
            // a current stage exists, that stage is RingPre and the dungeon platform has started.
            bool isVisible = base.IsVisible;
            if (MSingleton<MPlayerInfo>.singleton.IsPhotoMode)
            {
                return false;
            }

            if (isVisible)
            {
                MStage currStage = MSingleton<MStageMgr>.singleton.CurrentStage;
                if (null == currStage || currStage.Stage != EMStage.RingPre
                                      || !MSingleton<MPlayerInfo>.singleton.PlayerDungeonsInfo.IsPlatformStart)
                {
                    isVisible = false;
                }
            }

            return isVisible;
        }

        /// <summary>
        /// Timer state for one HUD element, taken from and returned to MCommonObjectPool by this
        /// component.
        /// </summary>
        private class PlayData
        {
            public bool isPlaying;
            //已经播放时间
            public float playingTime;
            //播放总时长
            public float totalTime;
            //进度条操作
            public BarOperationType operate;
            //是否显示时间文本
            public bool needShowTimeText;
        }
    }
}
