/*
 * Tracks the local player's team and the team-related target sets used by auto battle, plus the
 * follow and AFK timers. UpdateTeamInfo rebuilds the member list from a server TeamInfo, recolours
 * names, refreshes hiding, registers the global-touch AFK handler and updates map markers.
 * UpdateLeaveTeam and ClearTeamInfo take these apart again. IsInSameTeam maps a mercenary to its
 * owner, then compares fight groups in solo mode or team ids otherwise; CameraModeNeedHide relies
 * on it. Member positions and status from server messages collect in _teamMemberBasicInfoDic,
 * which UpdateTeamMapInfo turns into teammate map markers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Rendering;
using MoonCommonLib;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    partial class MPlayerInfo : MSingleton<MPlayerInfo>
    {
        /// <summary>
        /// Its member list starts as null and is created by the first UpdateTeamInfo call.
        /// </summary>
        private TeamInfo _teamInfo = new TeamInfo();

        private bool _isFollowing = false;

        public TeamInfo TeamInfo
        {
            get
            {
                return _teamInfo;
            }
        }

        public bool IsFollowing { get => _isFollowing; set => _isFollowing = value; }  

        /// <summary>
        /// False while the list is null or empty, so a team with only stale team or captain ids
        /// does not count.
        /// </summary>
        public bool IsInTeam { get => _teamInfo.teamMemberInfo != null && _teamInfo.teamMemberInfo.Count != 0; }

        /// <summary>
        /// True only when in a team and the stored captain id equals the local UID.
        /// </summary>
        public bool IsCaptain { get => IsInTeam && _teamInfo.captainId == UID; }

        public int TeamMemberNumber { get => _teamInfo.teamMemberInfo.Count; }

        /// <summary>
        /// 自动战斗用
        /// </summary>
        private Dictionary<ulong, float> _captain_targets = new Dictionary<ulong, float>();
        private HashSet<ulong> _attacked_me_targets = new HashSet<ulong>();
        private HashSet<ulong> _attacked_team_mate_targets = new HashSet<ulong>();

        /// <summary>
        /// Values are the realtimeSinceStartup times recorded by AddCaptainTarget. The live
        /// dictionary is returned, not a copy.
        /// </summary>
        public Dictionary<ulong, float> GetCaptainTargets()
        {
            return _captain_targets;
        }

        /// <summary>
        /// ToList returns a copy each time, so changing it does not touch the stored set.
        /// </summary>
        public List<ulong> GetAttackMeTargets()
        {
            return _attacked_me_targets.ToList();
        }

        public List<ulong> GetAttackTeamMateTargets()
        {
            return _attacked_team_mate_targets.ToList();
        }
        /// <summary>
        /// Filled by the position and status updates below. Entries are removed when a member
        /// leaves, and the whole map is cleared when the local player leaves.
        /// </summary>
        private Dictionary<ulong, TeamMemberBasicInfo> _teamMemberBasicInfoDic = new Dictionary<ulong, TeamMemberBasicInfo>();
        public Dictionary<ulong, TeamMemberBasicInfo> TeamMemberBasicInfoDic
        {
            get
            {
                return _teamMemberBasicInfoDic;
            }
        }

        public ulong FollowerUid { get => followerUid; set => followerUid = value; }

        private ulong followerUid;
        /// <summary>
        /// Lets a mercenary stand in for its owner: an entity with a non-zero OwnerUID, even a dead
        /// one, maps to that owner; any other id maps to itself.
        /// </summary>
        public static ulong GetOwnerUID(ulong roleId)
        {
            //优先绑定雇佣兵与队员的关系
            MEntity entity = MEntityMgr.singleton.GetEntity(roleId, true);
            if (MEntity.ValideEntityIncludeDead(entity) && entity.AttrMonster != null && entity.AttrMonster.OwnerUID != 0)
                return entity.AttrMonster.OwnerUID;
            return roleId;
        }

        // 两个人是否在同个队伍，容错角色死亡状态下在同队伍
        public bool IsInSameTeam(ulong roleIdA)
        {
            // Compares the given role against the local player's UID.
            return IsInSameTeam(roleIdA, UID);
        }

        /// <summary>
        /// Only the first id is mapped to its owner, so a mercenary owned by roleIdB counts as the
        /// same team at once. Otherwise, solo mode compares fight groups, and a missing entity
        /// gives false. Outside solo mode, both ids must appear in the local team's member list.
        /// </summary>
        public bool IsInSameTeam(ulong roleIdA, ulong roleIdB)
        {
            roleIdA = GetOwnerUID(roleIdA);
            if (roleIdA == roleIdB)
            {
                return true;
            }
            else
            {
                if (MGameContext.singleton.IsSoloMode)
                {
                    //训练模式按阵营判断
                    MEntity entityA = MEntityMgr.singleton.GetEntity(roleIdA, true);
                    MEntity entityB = MEntityMgr.singleton.GetEntity(roleIdB, true);
                    if (entityA == null || entityB == null)
                    {
                        return false;
                    }
                    return entityA.AttrComp.FightGroup == entityB.AttrComp.FightGroup;
                }
                else
                {
                    // 非训练模式按队伍判断
                    ulong teamA = GetTeamIdByRoleId(roleIdA);
                    ulong teamB = GetTeamIdByRoleId(roleIdB);
                    // GetTeamIdByRoleId returns 0 for anyone outside the local team list, so any
                    // role not in that list fails here.
                    if (teamA == 0 || teamB == 0)
                    {
                        return false;
                    }
                    if (teamA != 0 && teamA == teamB)
                    {
                        return true;
                    }
                    return false;
                }
            }
        }

        public void ClearTeamTarget()
        {
            this._captain_targets.Clear();
            this._attacked_me_targets.Clear();
            this._attacked_team_mate_targets.Clear();
        }

        /// <summary>
        /// True if the uid is in any of the three target sets.
        /// </summary>
        public bool AutoBattleTraceBack(ulong uid)
        {
            return (this._captain_targets.ContainsKey(uid) || this._attacked_me_targets.Contains(uid) || this._attacked_team_mate_targets.Contains(uid));
        }

        #region Commands

        public void SetCaptainId(ulong captainId)
        {
            _teamInfo.captainId = captainId;
        }

        public void AddCaptainTarget(ulong uuid)
        {
            this._captain_targets[uuid] = Time.realtimeSinceStartup;
        }

        public void AddAttackMeTarget(ulong uuid)
        {
            _attacked_me_targets.Add(uuid);
        }

        public void AddAttackTeamMateTarget(ulong uuid)
        {
            _attacked_team_mate_targets.Add(uuid);
        }

        public void RemoveCaptainTarget(ulong uuid)
        {
            this._captain_targets.Remove(uuid);
        }

        public void RemoveAttackMeTarget(ulong uuid)
        {
            _attacked_me_targets.Remove(uuid);
        }

        public void RemoveAttackTeamMateTarget(ulong uuid)
        {
            _attacked_team_mate_targets.Remove(uuid);
        }

        /// <summary>
        /// Knows only the local team. It returns this team's id when the uid is a listed member,
        /// and 0 otherwise.
        /// </summary>
        public ulong GetTeamIdByRoleId(ulong uid)
        {
            ulong teamId = 0;
            List<TeamMemberInfo> mList = _teamInfo.teamMemberInfo;
            if (mList == null) return 0;
            for (int i = 0, max = _teamInfo.teamMemberInfo.Count; i < max; i++)
            {
                if (mList[i].roleId == uid)
                {
                    teamId = _teamInfo.teamId;
                }
            }
            return teamId;
        }

        public bool GetIsInTeamByUid(ulong uid)
        {
            if (_teamInfo.teamMemberInfo == null) return false;

            for (int i = 0; i < _teamInfo.teamMemberInfo.Count; i++)
            {
                if (_teamInfo.teamMemberInfo[i].roleId == uid)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True only for a listed member other than the local player who is on the same scene line
        /// and in the same scene instance.
        /// </summary>
        public bool GetIsShowHudByUid(ulong uid)
        {
            if (_teamInfo.teamMemberInfo == null) return false;
            for (int i = 0; i < _teamInfo.teamMemberInfo.Count; i++)
            {
                if (MPlayerInfo.singleton.UID != uid && _teamInfo.teamMemberInfo[i].roleId == uid
                    && _teamInfo.teamMemberInfo[i].lineId == MScene.singleton.SceneLine
                    && _teamInfo.teamMemberInfo[i].sceneuId == MScene.singleton.SceneUID)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The list is created once and cleared on every call. A null input leaves it empty but
        /// keeps the old team and captain ids, and skips the follow-up steps. Hiding states are
        /// refreshed only after every member has been added, so the membership checks see the full
        /// team. Registering the touch handler is guarded, so repeated calls register it only once.
        /// </summary>
        public void UpdateTeamInfo(TALNEVEX.TeamInfo teamInfo, bool isCreate = false)
        {
            if (_teamInfo.teamMemberInfo == null)
            {
                _teamInfo.teamMemberInfo = new List<TeamMemberInfo>();
            }
            _teamInfo.teamMemberInfo.Clear();
            if (teamInfo != null)
            {
                _teamInfo.teamId = teamInfo.TeamId;
                _teamInfo.captainId = teamInfo.CaptainId;

                for (int i = 0; i < teamInfo.MemberList.Count; i++)
                {
                    // A value type filled field by field. Removing it from the list later compares
                    // by value.
                    TeamMemberInfo member;
                    member.roleId = teamInfo.MemberList[i].RoleUid;
                    member.name = teamInfo.MemberList[i].Name;
                    member.level = teamInfo.MemberList[i].BaseLevel;
                    member.jobLevel = teamInfo.MemberList[i].JobLevel;
                    member.lineId = teamInfo.MemberList[i].LineId;
                    member.sceneuId = teamInfo.MemberList[i].SceneUid;
                    _teamInfo.teamMemberInfo.Add(member);

                    UpdateTeamNameColor(member.roleId, ENameColorEnum.blue);
                }
                for (int i = 0; i < _teamInfo.teamMemberInfo.Count; i++)
                {
                    UpdateHidingState(_teamInfo.teamMemberInfo[i].roleId);
                }
                RegistGlobalTouchEvent();
                UpdateTeamMapInfo();
            }
        }

        /// <summary>
        /// Ignores data for any team other than the current one. Positions are upserted by role id
        /// and are not cleared here.
        /// </summary>
        public void UpdateTeamMembersPos(ulong teamid,RepeatedField<TALNEVEX.MemberStatusInfo> memberInfos)
        {
            if(_teamInfo.teamId== teamid)
            {
                for (int i = 0; i < memberInfos.Count; i++)
                {
                    if(_teamMemberBasicInfoDic.ContainsKey(memberInfos[i].RoleId))
                    {
                        _teamMemberBasicInfoDic[memberInfos[i].RoleId].RoleId = memberInfos[i].RoleId;
                        _teamMemberBasicInfoDic[memberInfos[i].RoleId].RolePos = new Vector3(memberInfos[i].Pos.X, memberInfos[i].Pos.Y, memberInfos[i].Pos.Z);
                    }
                    else
                    {
                        TeamMemberBasicInfo info = new TeamMemberBasicInfo();
                        info.RoleId = memberInfos[i].RoleId;
                        info.RolePos= new Vector3(memberInfos[i].Pos.X, memberInfos[i].Pos.Y, memberInfos[i].Pos.Z);
                        _teamMemberBasicInfoDic.Add(memberInfos[i].RoleId, info);
                    }
                }
            }
        }

        /// <summary>
        /// Same upsert as UpdateTeamMembersPos, storing the whole status record.
        /// </summary>
        public void UpdateTeamMembersStatusInfo(TALNEVEX.AllMemberStatusInfo allMemberStatusInfo)
        {
            if (_teamInfo.teamId == allMemberStatusInfo.TeamId)
            {
                RepeatedField<TALNEVEX.MemberStatusInfo> memberInfos = allMemberStatusInfo.Members;
                for (int i = 0; i < memberInfos.Count; i++)
                {
                    if (_teamMemberBasicInfoDic.ContainsKey(memberInfos[i].RoleId))
                    {
                        _teamMemberBasicInfoDic[memberInfos[i].RoleId].RoleStatusInfo = memberInfos[i];
                    }
                    else
                    {
                        TeamMemberBasicInfo info = new TeamMemberBasicInfo();
                        info.RoleStatusInfo = memberInfos[i];
                        _teamMemberBasicInfoDic.Add(memberInfos[i].RoleId, info);
                    }
                }
            }
        }

        /// <summary>
        /// In a team, each known member gets a marker when the HUD rules allow it. Adding is tried
        /// first, and the marker is modified when add reports false. Members that may not be shown
        /// lose their marker. Outside a team, every marker is removed, but the dictionary itself
        /// stays.
        /// </summary>
        public void UpdateTeamMapInfo()
        {
            if (IsInTeam)
            {
                if (_teamMemberBasicInfoDic != null)
                {
                    foreach (KeyValuePair<ulong, TeamMemberBasicInfo> kv in _teamMemberBasicInfoDic)
                    {
                        Vector2 Pos = new Vector2(kv.Value.RolePos.x,kv.Value.RolePos.z);
                        if (MPlayerInfo.singleton.GetIsShowHudByUid(kv.Key))
                        {
                            if (!MapObjMgr.singleton.AddObj(MapObjType.Teammate, kv.Key, Pos))
                                MapObjMgr.singleton.MdObj(MapObjType.Teammate, kv.Key, Pos);
                        }
                        else
                        {
                            MapObjMgr.singleton.RmObj(MapObjType.Teammate, kv.Key);
                        }
                    }
                }
            }
            else {
                if (_teamMemberBasicInfoDic != null)
                {
                    foreach (KeyValuePair<ulong, TeamMemberBasicInfo> kv in _teamMemberBasicInfoDic)
                    {
                        MapObjMgr.singleton.RmObj(MapObjType.Teammate, kv.Key);
                    }
                }
            }
        }

        /// <summary>
        /// Member ids are copied before the list is cleared, so UpdateHidingState runs against the
        /// new, empty membership. Unlike UpdateLeaveTeam, this neither recolours names, removes map
        /// markers nor unregisters the touch handler.
        /// </summary>
        public void ClearTeamInfo()
        {
            List<ulong> memberIDList = MListPool<ulong>.Get();
            for (int i = 0; i < _teamInfo.teamMemberInfo.Count; i++)
            {
                memberIDList.Add(_teamInfo.teamMemberInfo[i].roleId);
            }
            _teamInfo.teamMemberInfo.Clear();
            for (int i = 0; i < memberIDList.Count; i++)
            {
                UpdateHidingState(memberIDList[i]);
            }
            MListPool<ulong>.Release(memberIDList);
            _captain_targets.Clear();
            _attacked_me_targets.Clear();
            _attacked_team_mate_targets.Clear();
        }

        /// <summary>
        /// If the local player leaves, every member's marker, hiding and name colour is reset, all
        /// team caches are cleared, and the AFK touch handler is removed. If another member leaves,
        /// only that member is removed.
        /// </summary>
        public void UpdateLeaveTeam(ulong uid)
        {
            if (uid == MPlayerInfo.singleton.UID)
            {
                List<ulong> memberIDList = MListPool<ulong>.Get();
                for (int i = 0; i < _teamInfo.teamMemberInfo.Count; i++)
                {
                    memberIDList.Add(_teamInfo.teamMemberInfo[i].roleId);
                    MapObjMgr.singleton.RmObj(MapObjType.Teammate, _teamInfo.teamMemberInfo[i].roleId);
                }

                _teamInfo.teamMemberInfo.Clear();
                for (int i = 0; i < memberIDList.Count; i++)
                {
                    UpdateHidingState(memberIDList[i]);
                    UpdateTeamNameColor(memberIDList[i], ENameColorEnum.white);
                }
                MListPool<ulong>.Release(memberIDList);
                _teamMemberBasicInfoDic.Clear();
                _teamMemberBasicInfoDic.Clear();
                _captain_targets.Clear();
                _attacked_me_targets.Clear();
                _attacked_team_mate_targets.Clear();
                RemoveGlobalTouchEvent();
            }
            else
            {
                // Walks backwards and stops at the first match, so only one entry for the uid is
                // removed.
                for (int i = _teamInfo.teamMemberInfo.Count - 1; i >= 0; i--)
                {
                    if (_teamInfo.teamMemberInfo[i].roleId == uid)
                    {
                        MapObjMgr.singleton.RmObj(MapObjType.Teammate, _teamInfo.teamMemberInfo[i].roleId);
                        _teamInfo.teamMemberInfo.Remove(_teamInfo.teamMemberInfo[i]);
                        _teamMemberBasicInfoDic.Remove(uid);
                        UpdateHidingState(uid);
                        UpdateTeamNameColor(uid, ENameColorEnum.white);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Sends the request only; the reply is handled elsewhere.
        /// </summary>
        public void GetTeamInfo()
        {
            RpcC2M_GetTeamInfo rpc = RpcC2M_GetTeamInfo.GetInstance();
            MNetClient.singleton.Send(rpc);
        }

        public void LeaveTeam()
        {
            RpcC2M_LeaveTeam rpc = RpcC2M_LeaveTeam.GetInstance();
            MNetClient.singleton.Send(rpc);
        }

        public void UpdateTeamTxtInfo(ulong cId, ENameColorEnum cColor)
        {
            UpdateTeamNameColor(cId, cColor);
        }

        /// <summary>
        /// Token of the pending re-enable timer, where 0 means none. It is static, so all instances
        /// share it.
        /// </summary>
        public static uint followStartTimer = 0;
        /// <summary>
        /// The handler is created once, so RemoveFollowEvent passes the same delegate.
        /// </summary>
        public void RegistFollowEvent()
        {
            if (_onFollowStateChange == null)
            {
                _onFollowStateChange = new MEventHandler(onFollowStateChange);
            }
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MEvent_StopFollow, _onFollowStateChange);
        }

        public void RemoveFollowEvent()
        {
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MEvent_StopFollow, _onFollowStateChange);
        }

        private MEventHandler _onFollowStateChange = null;
        /// <summary>
        /// When following stops, auto follow and auto battle are switched off if both were on. A
        /// previous re-enable timer is cancelled, and a new one is started through MTimerMgr with 2
        /// as its delay argument.
        /// </summary>
        private void onFollowStateChange(IEventArg args)
        {
            if (MPlayerInfo.singleton.IsAutoFollow == true && MPlayerInfo.singleton.IsAutoBattle == true)
            {
                MPlayerInfo.singleton.IsAutoFollow = false;
                MPlayerInfo.singleton.IsAutoBattle = false;
            }
            if (followStartTimer != 0)
            {
                MTimerMgr.singleton.KillTimer(followStartTimer);
            }
            if (_onProcessTimer == null)
            {
                _onProcessTimer = new MTimerMgr.TimerEventHandler(onProcessTimer);
            }
            followStartTimer = MTimerMgr.singleton.SetTimer(2, _onProcessTimer);
        }

        private MTimerMgr.TimerEventHandler _onProcessTimer = null;
        /// <summary>
        /// Switches auto follow and auto battle back on only if the player is still following. The
        /// IsAutoBattle setter still refuses while the player is transfigured.
        /// </summary>
        private void onProcessTimer(uint token, object[] args)
        {
            if (MPlayerInfo.singleton.IsFollowing)
            {
                MPlayerInfo.singleton.IsAutoFollow = true;
                MPlayerInfo.singleton.IsAutoBattle = true;
            }
        }

        public void StopFollowTimer()
        {
            if (followStartTimer != 0)
            {
                MTimerMgr.singleton.KillTimer(followStartTimer);
                followStartTimer = 0;
            }
        }

        #region 队伍掉线处理
        /// <summary>
        /// Token of the AFK timer, where 0 means none running.
        /// </summary>
        public uint OnOfflineStateTimer = 0;     //计时器唯一键值
        public bool IsAreadyRegistGlobalTouch = false;
        public int AfkCdTime = 0;
        private MEventHandler _onOfflineStateHandler = null;

        /// <summary>
        /// The flag keeps the handler from being registered twice. AFK time comes from "TeamAFKCD",
        /// with 300 as the fallback. A touch event is fired right away so the handler starts the
        /// first timer.
        /// </summary>
        public void RegistGlobalTouchEvent()
        {
            if (_onOfflineStateHandler == null)
            {
                _onOfflineStateHandler = new MEventHandler(onOfflineStateHandler);
            }

            if (!IsAreadyRegistGlobalTouch)
            {
                MEventMgr.singleton.RegisterGlobalEvent(MEventType.MEvent_GlobalTouch, _onOfflineStateHandler);
                AfkCdTime = MGlobalConfig.singleton.GetInt("TeamAFKCD", 300);
                MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_GlobalTouch, null);  // 队伍加入时，检查是否要复位
                IsAreadyRegistGlobalTouch = true;
            }
        }

        public void RemoveGlobalTouchEvent()
        {
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MEvent_GlobalTouch, _onOfflineStateHandler);
            StopOfflineTimer();
            AfkCdTime = 0;
            IsAreadyRegistGlobalTouch = false;
        }

        /// <summary>
        /// Each touch restarts the AFK timer and clears the team AFK state if it was set. Outside a
        /// team, the old timer is cancelled and no new one starts.
        /// </summary>
        private void onOfflineStateHandler(IEventArg args)
        {
            if (this.OnOfflineStateTimer != 0)
            {
                MTimerMgr.singleton.KillTimer(this.OnOfflineStateTimer);
            }

            if (!MPlayerInfo.singleton.IsInTeam)
            {
                return;
            }
               

            bool isAfk = MGame.singleton.LuaEngine.InvokeTableFunc<bool>("ModuleMgr.TeamMgr", "GetTeamAfkState");
            if (isAfk)
            {
                MGame.singleton.LuaEngine.CallTableFunc<bool>("ModuleMgr.TeamMgr", "SetTeamAfkByState", false);
            }

            OnOfflineStateTimer = MTimerMgr.singleton.SetTimer(AfkCdTime, ProcessOfflineTimer);
        }

        /// <summary>
        /// Marks the team AFK in Lua only if the player is still in a team when the timer fires.
        /// </summary>
        private void ProcessOfflineTimer(uint token, object[] args)
        {
            if (MPlayerInfo.singleton.IsInTeam)
            {
                MGame.singleton.LuaEngine.CallTableFunc<bool>("ModuleMgr.TeamMgr", "SetTeamAfkByState", true);
            }
        }

        public void StopOfflineTimer()
        {
            // Cancels and forgets the AFK timer; nothing happens when none is running.
            if (this.OnOfflineStateTimer != 0)
            {
                MTimerMgr.singleton.KillTimer(this.OnOfflineStateTimer);
                this.OnOfflineStateTimer = 0;
            }
        } 
        #endregion
    
        #endregion
    }
}
