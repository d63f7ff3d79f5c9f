/*
 * Keeps the local player's skill data: learned and buff skill dictionaries of pooled MSkillInfo
 * objects, four slot arrays (manual, main UI, auto and queue), profession-chain ids derived from
 * ProID, and task bookkeeping for NPC positions, collections, trigger actions and NPC actions.
 * Server data arrives through SetSkills, SetBuffSkills and the Set*SkillSlots methods. Slot
 * entries may be swapped for a replacement skill by CheckReplaceSkillInfo or TryReplaceSkillInfo,
 * which also attach the result to the player's skill component. InitPlayerSkillInfo reads the slot
 * counts from config, so it has to run before a slot setter first allocates an array. MSkillInfo
 * objects come from MCommonObjectPool and are reset before they are released back to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MoonCommonLib;
using Vector3 = UnityEngine.Vector3;
using UnityEngine;
using DG.Tweening;

namespace ZalnoRel
{
    partial class MPlayerInfo
    {
        /// <summary>
        /// Id looked up in OpenSystemTable by CheckFishTaskFinished.
        /// </summary>
        private const int FISH_SYSTEM_ID = 6030;

        public bool OpenSecondSlot { get; private set; } = false;
        private SkillReleaseState _releaseState = SkillReleaseState.normal;
        public SkillReleaseState ReleaseState {
            get => _releaseState;
            set => _releaseState = value;
        }

        #region 技能部分

        /// <summary>
        /// Learned skills and buff skills are keyed by skill id. _combineSkillDict is keyed by the
        /// first value of the QTDLShootSkill config entry.
        /// </summary>
        private Dictionary<int, MSkillInfo> _skillDict = new Dictionary<int, MSkillInfo>();
        private Dictionary<int, MSkillInfo> _buffSkillDict = new Dictionary<int, MSkillInfo>();
        private Dictionary<int, MSkillInfo> _combineSkillDict = new Dictionary<int, MSkillInfo>();

        /// <summary>
        /// Pooled lists that serve as reused return buffers. FixedSkillIdList,
        /// FixedUnlockSkillIdList and ProfessionIdList clear and refill them on every read.
        /// </summary>
        private List<int> _skillIdList = MListPool<int>.Get();
        private List<int> _unlockSkillIdList = MListPool<int>.Get();
        private List<int> _proIdList = MListPool<int>.Get();
        private List<MSkillInfo> skillInfoList = new List<MSkillInfo>();
        
        /// <summary>
        /// Returns the same list instance on every call, cleared and refilled from SkillDict. A
        /// result kept from an earlier call changes when this is read again.
        /// </summary>
        public List<MSkillInfo> SkillList
        {
            get
            {
                skillInfoList.Clear();
                if (SkillDict != null)
                {
                    foreach (MSkillInfo info in SkillDict.Values)
                    {
                        skillInfoList.Add(info);
                    }
                }
                return skillInfoList;
            }
        }

        /// <summary>
        /// Shared fallback returned when a skill is not found. GetCurrentSkillInfo rewrites its lv
        /// on each miss, so every holder of this object sees the level from the latest miss.
        /// </summary>
        private static MSkillInfo _defaultSkillInfo = new MSkillInfo();
        /// <summary>
        /// Manual slots, sized by the MaxManualSlot config. SetSkillSlots allocates them lazily,
        /// UnInitPlayerSkillInfo releases them, and they are reallocated on the next set.
        /// </summary>
        private MSkillInfo[] _skillSlots;
        public MSkillInfo[] SkillSlots
        {
            get
            {
                return _skillSlots;
            }
        }

        private MSkillInfo[] _queueSkillSlots;
        /// <summary>
        /// SetSkillSlots sets this to true after every update.
        /// </summary>
        public bool IsAutoSkillSlotsChange { get; set; } = false;
        //队列技能
        public MSkillInfo[] QueueSkillSlot
        {
            get
            {
                return _queueSkillSlots;
            }
        }

        //自动技能
        public MSkillInfo[] AutoSkillSlots { get; private set; }

        private MSkillInfo[] _mainUISkillSlots;
        public MSkillInfo[] MainUISkillSlots
        {
            get
            {
                return _mainUISkillSlots;
            }
        }

        public Dictionary<int, MSkillInfo> SkillDict
        {
            get
            {
                return _skillDict;
            }
        }

        public Dictionary<int, MSkillInfo> BuffSkillDict
        {
            get
            {
                return _buffSkillDict;
            }
        }

        /// <summary>
        /// Slot array sizes loaded from config by InitPlayerSkillInfo; an array allocated before
        /// that would have length 0.
        /// </summary>
        private int _maxManaualSlotCount;
        private int _maxAutoSlotCount;
        private int _maxQueueSlotCount;

        /// <summary>
        /// 技能系统允许的最大技能点数(等级)
        /// </summary>
        public int MaxSkillPoint
        {
            // The skill point cap is simply the current job level.
            get
            {
                return _jobLv;
            }
        }
        public int MaxQueueSlotCount
        {
            get
            {
                return _maxQueueSlotCount;
            }
        }
        public int QueueSkillIndex//队列技能堆栈Index
        {
            get
            {
                return _queueSkillIndex;
            }
        }
        /// <summary>
        /// Profession id that every ProfessionIdList starts with.
        /// </summary>
        public int BaseProId => 1000;

        /// <summary>
        /// Rounds ProID down to the thousand. Example: 3102 gives 3000. The base profession 1000
        /// gives 0.
        /// </summary>
        public int ProOneId //一专
        {
            get
            {
                if (ProID == BaseProId) return 0;
                return (int)(Mathf.Floor(ProID / 1000f) * 1000f);
            }
        }

        /// <summary>
        /// The hundred-block of ProID plus 1, or 0 if ProID is below that value or a round
        /// thousand. Example: 3102 gives 3101; 3100 gives 0 because 3101 is above it; 3000 gives 0.
        /// Ids 7211 and 7212 both map to 7211.
        /// </summary>
        public int ProTwoId
        {
            get
            {
                if (ProID == 7211 || ProID == 7212) return 7211;
                if (ProID % 1000 == 0) return 0;
                int id = (int)(Mathf.Floor(ProID / 100f) * 100f + 1f);
                if (ProID < id) return 0;
                return id;
            }
        }
        /// <summary>
        /// The hundred-block plus 2, under the same rules. Example: 3102 gives 3102, while 3101
        /// gives 0. 7211 gives 0 and 7212 gives 7212.
        /// </summary>
        public int ProThreeId
        {
            get
            {
                if (ProID == 7211) return 0;
                if (ProID == 7212) return 7212;
                if (ProID % 1000 == 0) return 0;
                int id = (int)(Mathf.Floor(ProID / 100f) * 100f + 2f);
                if (ProID < id) return 0;
                return id;
            }
        }
        /// <summary>
        /// The hundred-block plus 3. Example: 3103 gives 3103, and 3102 gives 0. Both 7211 and 7212
        /// give 0.
        /// </summary>
        public int ProFourId
        {
            get
            {
                if (ProID == 7211 || ProID == 7212) return 0;
                if (ProID % 1000 == 0) return 0;
                int id = (int)(Mathf.Floor(ProID / 100f) * 100f + 3f);
                if (ProID < id) return 0;
                return id;
            }
        }

        private int _queueSkillId;//多队列技能Id
        public int QueueSkillId
        {
            get
            {
                return _queueSkillId;
            }
        }

        //玩家当前既有技能的profession总数量
        public List<int> ProfessionIdList
        {
            // Builds the chain of professions whose skills the player holds, in the shared
            // _proIdList buffer. Example: ProID 3102 gives [1000, 3000, 3101, 3102]. ProID 1000
            // gives [1000]. ProID 7212 takes the special branch and gives [1000, 7000, 7211,
            // 7212].
            get
            {
                List<int> proIdList = _proIdList;
                proIdList.Clear();
                proIdList.Add(BaseProId);
                if (ProID == 7211 || ProID == 7212)
                {
                    proIdList.Add(7000);
                    proIdList.Add(7211);
                    if (ProID == 7212)
                        proIdList.Add(7212);
                    return proIdList;
                }
                if (ProOneId != 0 && ProID >= ProOneId)
                    proIdList.Add(ProOneId);
                if (ProTwoId != 0 && ProID >= ProTwoId)
                    proIdList.Add(ProTwoId);
                if (ProThreeId != 0 && ProID >= ProThreeId)
                    proIdList.Add(ProThreeId);
                if (ProFourId != 0 && ProID >= ProFourId)
                    proIdList.Add(ProFourId);
                return proIdList;
            }
        }

        /// <summary>
        /// Collects the first column of FixedSkillIds for every profession in the chain; that
        /// column holds the root skill id. Rows with no list are skipped. Duplicates across
        /// professions are kept.
        /// </summary>
        public List<int> FixedSkillIdList//按照配置内所有职业的总和获取
        {
            get
            {
                List<int> proIdList = ProfessionIdList;
                List<int> skillIdList = _skillIdList;
                skillIdList.Clear();
                for (int i = 0; i < proIdList.Count; ++i)
                {
                    int proid = proIdList[i];
                    MSeqList<int> preList = ProfessionTable.singleton.GetById(proid).FixedSkillIds;
                    if (preList == null) continue;
                    for (int j = 0; j < preList.Count; ++j)
                    {
                        skillIdList.Add(preList[j, 0]);//第一个是根节点Skillid
                    }
                }
                return skillIdList;
            }
        }

        /// <summary>
        /// Same walk as FixedSkillIdList, over FixedUnlockSkillIds, into its own buffer.
        /// </summary>
        public List<int> FixedUnlockSkillIdList//固定解锁技能
        {
            get
            {
                List<int> proIdList = ProfessionIdList;
                List<int> skillIdList = _unlockSkillIdList;
                skillIdList.Clear();
                for (int i = 0; i < proIdList.Count; ++i)
                {
                    int proid = proIdList[i];
                    int[] preList = ProfessionTable.singleton.GetById(proid).FixedUnlockSkillIds;
                    if (preList == null) continue;
                    for (int j = 0; j < preList.Length; ++j)
                    {
                        skillIdList.Add(preList[j]);
                    }
                }
                return skillIdList;
            }
        }

        /// <summary>
        /// 获取根节点的配置skillid
        /// </summary>
        /// <param name="skillId"></param>
        /// <returns></returns>
        public int GetRootSkillId(int skillId)
        {
            // Maps a transformed skill id (column 1 of RootTransfromSkills) back to its root
            // (column 0), searching each profession in chain order. An id found nowhere is
            // returned unchanged, so a root id maps to itself. ProfessionIdList rebuilds its
            // buffer on every access, including each loop test here.
            for (int idIdx = 0; idIdx < ProfessionIdList.Count; idIdx++)//多职业
            {
                int proId = ProfessionIdList[idIdx];
                MSeqList<int> list = ProfessionTable.singleton.GetById(proId).RootTransfromSkills;

                for (int i = 0; i < list.Count; ++i)
                {//根节点
                    if (list[i, 1] == skillId)
                    {
                        return list[i, 0];
                    }
                }
            }
            return skillId;
        }

        /// <summary>
        /// Compares by root id, so a transformed form of a fixed skill also counts as fixed.
        /// </summary>
        public bool IsFixedSkill(int skillId)
        {
            return FixedSkillIdList.Contains(GetRootSkillId(skillId));
        }

        public bool IsFixedUnlockSkill(int skillId)
        {
            return FixedUnlockSkillIdList.Contains(GetRootSkillId(skillId));
        }

        /// <summary>
        /// Scans every OpenSkillTable row for the id; a hit means the skill is unlocked through a
        /// task rather than learned with points.
        /// </summary>
        public bool NeedTaskFinish(int skillId)
        {
            OpenSkillTable table = OpenSkillTable.singleton;
            uint size = table.Size;
            for (uint i = 0; i < size; ++i)
            {
                int[] skillIds = table[i].SkillIds;
                for (int j = 0; j < skillIds.Length; ++j)
                {
                    if (skillIds[j] == skillId)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Only skills that are neither fixed, fixed-unlock nor task-unlocked cost skill points.
        /// ResetSkills uses this to decide what to clear.
        /// </summary>
        public bool NeedSkillPointToLearn(int skillId)
        {
            return !IsFixedSkill(skillId) && !IsFixedUnlockSkill(skillId) && !NeedTaskFinish(skillId);
        }

        /// <summary>
        /// Asks the QTE skill manager whether a replacement exists for this id and level; the
        /// replacement values are discarded.
        /// </summary>
        public bool IsSkillReplaced(int skillid, int skilllv)
        {
            MEntity player = MEntityMgr.singleton.PlayerEntity;
            bool isReplaced = false;

            if(player.Skill.QteSkillMgr.CheckReplaceSkill(skillid, skilllv, out int replaceSkillId, out int replaceSkillLv))
            {
                isReplaced = true;
            }

            return isReplaced;
        }

        /// <summary>
        /// 根据技能状态替换技能信息的skillid
        /// </summary>
        public void TryReplaceSkillInfo(MEntity player, ref MSkillInfo skillInfo)
        {
            // Replacement here comes from the player's buff skill info for the row's SkillUuid,
            // where 0 means none. On a hit, the slot switches to the replacement id and that skill
            // is attached to the player's skill component.
            if (player == null || skillInfo == null)
                return;

            SkillTable.RowData rowData = SkillTable.singleton.GetById(skillInfo.id);
            if (rowData == null)
            {
                return;
            }
            int replaceSkillId = player.GetSkillInfo(ROGameLibs.BuffSkillInfoType.kBuffSkillInfoType_ReplaceSkill, rowData.SkillUuid);
            if(replaceSkillId != 0)
            {
                skillInfo.ReplaceId(replaceSkillId);
                player.Skill.AttachSkillInfo(skillInfo.currentSkillId, skillInfo.currentSkillLv);
            }
        }

        /// <summary>
        /// QTE-based replacement. The ref parameter is a slot array element, so Replace changes the
        /// stored slot object itself. Returns true only when a replacement was applied and
        /// attached.
        /// </summary>
        public bool CheckReplaceSkillInfo(MEntity player, ref MSkillInfo skillInfo)
        {
            bool needReplace = false;
            if (player == null || skillInfo == null)
                return needReplace;

            if (player.Skill.QteSkillMgr.CheckReplaceSkill(skillInfo.id, skillInfo.lv, out int replaceSkillId, out int replaceSkillLv))
            {
                skillInfo.Replace(replaceSkillId, replaceSkillLv);
                player.Skill.AttachSkillInfo(skillInfo.currentSkillId, skillInfo.currentSkillLv);
                needReplace = true;
            }

            return needReplace;
        }

        //获取或刷新技能槽
        public void SetSkillSlots(int[] slotIdxs, int[] skillIDs, int[] skillLvs, bool forceInit = false)
        {
            // Both arrays are allocated lazily with the same manual count and filled from the
            // pool, so their indexes line up. forceInit resets every slot before the update;
            // without it, slots not named in slotIdxs keep their contents.
            if (_skillSlots == null)
            {
                _skillSlots = new MSkillInfo[_maxManaualSlotCount];
                for (int i = 0; i < _skillSlots.Length; i++)
                {
                    _skillSlots[i] = MCommonObjectPool<MSkillInfo>.Get();
                }
            }
            if (_mainUISkillSlots == null)
            {
                _mainUISkillSlots = new MSkillInfo[_maxManaualSlotCount];
                for (int i = 0; i < _mainUISkillSlots.Length; i++)
                {
                    _mainUISkillSlots[i] = MCommonObjectPool<MSkillInfo>.Get();
                }
            }
            if (forceInit)
            {
                for (int i = 0; i < _skillSlots.Length; i++)
                {
                    _skillSlots[i].Reset();
                }
                for (int i = 0; i < _mainUISkillSlots.Length; i++)
                {
                    _mainUISkillSlots[i].Reset();
                }
            }
            MEntity pPlayer = MEntityMgr.singleton.PlayerEntity;
            // slotIdxs, skillIDs and skillLvs are parallel arrays read at the same index. An
            // out-of-range slot index is skipped.
            for (int i = 0; i < slotIdxs.Length; i++)
            {
                if (slotIdxs[i] < 0 || slotIdxs[i] >= _skillSlots.Length)
                {
                    continue;
                }
                // The replacement check runs against the slot's current contents. When it applies,
                // the server's id and level for that slot are not written, and the slot keeps its
                // replaced skill.
                if(!CheckReplaceSkillInfo(pPlayer, ref _skillSlots[slotIdxs[i]]))
                {
                    _skillSlots[slotIdxs[i]].Reset();
                    _skillSlots[slotIdxs[i]].id = skillIDs[i];
                    _skillSlots[slotIdxs[i]].lv = skillLvs[i];
                    TryReplaceSkillInfo(pPlayer, ref _skillSlots[slotIdxs[i]]);
                }

            }

            // 不处于变身中时，才进行更新，解决当服务器返回上一次下发数据，把当前变身状态的数据抹掉
            if (pPlayer == null || pPlayer.AttrComp.TransfigureID <= 0)
            {
                // Both arrays have the same length, so the copy covers every slot. It also runs
                // when there is no player entity.
                for (int i = 0; i < _skillSlots.Length; i++)
                    _mainUISkillSlots[i].Copy(_skillSlots[i]);
            }
            this.IsAutoSkillSlotsChange = true;
        }

        /// <summary>
        /// Unlike SetSkillSlots, this resets every main UI slot before applying the update, so
        /// slots not named in slotIdxs end up empty. Any null entry is filled from the pool first.
        /// </summary>
        public void SetMainUISkillSlots(int[] slotIdxs, int[] skillIDs, int[] skillLvs)
        {
            if (_mainUISkillSlots == null)
            {
                _mainUISkillSlots = new MSkillInfo[_maxManaualSlotCount];
            }
            for (int i = 0; i < _mainUISkillSlots.Length; i++)
            {
                if (_mainUISkillSlots[i] == null)
                {
                    _mainUISkillSlots[i] = MCommonObjectPool<MSkillInfo>.Get();
                }
                _mainUISkillSlots[i].Reset();
            }
            MEntity pPlayer = MEntityMgr.singleton.PlayerEntity;
            for (int i = 0; i < slotIdxs.Length; i++)
            {
                if (slotIdxs[i] < 0 || slotIdxs[i] >= _mainUISkillSlots.Length)
                {
                    continue;
                }
                if (!CheckReplaceSkillInfo(pPlayer, ref _mainUISkillSlots[slotIdxs[i]]))
                {
                    _mainUISkillSlots[slotIdxs[i]].Reset();
                    _mainUISkillSlots[slotIdxs[i]].id = skillIDs[i];
                    _mainUISkillSlots[slotIdxs[i]].lv = skillLvs[i];
                    TryReplaceSkillInfo(pPlayer, ref _mainUISkillSlots[slotIdxs[i]]);
                }
            }
        }

        /// 退出变身调用
        public void UnSetMainUISkillSlots()
        {
            // Copies only id and lv from the manual slots, so any replacement state on the main UI
            // slots is dropped when a transfiguration ends.
            if (this._skillSlots == null)
                return;
            for (int i = 0; i < this._skillSlots.Length; i++)
            {
                this._mainUISkillSlots[i].Reset();
                this._mainUISkillSlots[i].id = this._skillSlots[i].id;
                this._mainUISkillSlots[i].lv = this._skillSlots[i].lv;
            }
        }

        //opcode 127: add temp skill slot, put at last;
        public void AddMainUISkillSlot(int skillId, int skillLv, int tutorialId, bool showSkill)
        {
            // Picks the first empty slot (id 0) and skips the add when the skill is already shown.
            // Example: slots [5, 0, 7] with skillId 9 place it at index 1, while skillId 7 returns
            // at once. With no empty slot, pos stays -1 and the overload ignores it.
            if (MEntityMgr.singleton.PlayerEntity == null)
                return;
            int pos = -1;
            for (int i = 0; i < _mainUISkillSlots.Length; i++)
            {
                if (_mainUISkillSlots[i] != null)
                {
                    if (pos == -1 && _mainUISkillSlots[i].id == 0)  // 找第一个可显示技能的位置
                        pos = i;
                    else if (_mainUISkillSlots[i].id == skillId)
                        return;  // 已经有该技能，直接跳过
                }
            }
            AddMainUISkillSlot(skillId, skillLv, tutorialId, showSkill, pos);
        }

        public bool HasSkillOnMainUISkillSlot(int skillId)
        {
            if (MEntityMgr.singleton.PlayerEntity == null)
                return false;
            for (int i = 0; i < _mainUISkillSlots.Length; i++)
            {
                if (_mainUISkillSlots[i] != null && _mainUISkillSlots[i].id == skillId)
                    return true;
            }
            return false;
        }

        //opcode 127: add buff skill slot, pos 固定的，直接按配置设置到某个位置
        public void AddMainUISkillSlot(int skillId, int skillLv, int tutorialId, bool showSkill, int slotIdx)
        {
            // An index of -1 or past the end is ignored, and so are a missing player and an
            // unfilled slot. After filling the slot, the current, possibly replaced skill is
            // attached to the player, an optional callout is sent to Lua, and
            // MGlobalEvent_RefreshSkill is fired.
            if (slotIdx == -1 || slotIdx >= _mainUISkillSlots.Length)
                return;

            MPlayer pPlayer = MEntityMgr.singleton.PlayerEntity;
            if (pPlayer == null)
                return;

            if (_mainUISkillSlots[slotIdx] == null)
                return;
            _mainUISkillSlots[slotIdx].Reset();
            _mainUISkillSlots[slotIdx].id = skillId;
            _mainUISkillSlots[slotIdx].lv = skillLv;
            // Only this one skill id goes through TryReplaceSkillInfo here; all other ids are
            // attached as given.
            if (skillId == 520211)
            {
                TryReplaceSkillInfo(pPlayer, ref _mainUISkillSlots[slotIdx]);
            }
            pPlayer.Skill.AttachSkillInfo(_mainUISkillSlots[slotIdx].currentSkillId, _mainUISkillSlots[slotIdx].currentSkillLv);
            if (showSkill)
            {
                // 发送给lua显示callout
                MGame.singleton.LuaEngine.SendMessageToLua<int,int,int>("ENUM_UI_ON_SHOW_NEW_BUFF_SKILL", skillId, slotIdx, tutorialId);
            }
            MEventMgr.singleton.FireGlobalEvent(MEventType.MGlobalEvent_RefreshSkill);
        }

        /// <summary>
        /// Queue slots are written without any replacement check. Untouched slots keep their skills
        /// unless forceInit is set. The queue index restarts at 0 after every update.
        /// </summary>
        public void SetQueueSkillSlots(int[] slotIdxs, int[] skillIDs, int[] skillLvs, bool forceInit = false)
        {
            if (_queueSkillSlots == null)
            {
                _queueSkillSlots = new MSkillInfo[_maxQueueSlotCount];
                for (int i = 0; i < _queueSkillSlots.Length; i++)
                {
                    _queueSkillSlots[i] = MCommonObjectPool<MSkillInfo>.Get();
                }
            }
            if (forceInit)
            {
                for (int i = 0; i < _queueSkillSlots.Length; i++)
                {
                    _queueSkillSlots[i].Reset();
                }
            }
            for (int i = 0; i < slotIdxs.Length; i++)
            {
                if (slotIdxs[i] < 0 || slotIdxs[i] >= _queueSkillSlots.Length)
                {
                    continue;
                }
                _queueSkillSlots[slotIdxs[i]].id = skillIDs[i];
                _queueSkillSlots[slotIdxs[i]].lv = skillLvs[i];
            }
            _queueSkillIndex = 0;//切换的时候先初始化index
        }

        /// <summary>
        /// Same lazy allocation and parallel-array update as SetQueueSkillSlots, sized by
        /// MaxAutoSlot and without touching any index.
        /// </summary>
        public void SetAutoSkillSlots(int[] slotIdxs, int[] skillIDs, int[] skillLvs, bool forceInit = false)
        {
            if (AutoSkillSlots == null)
            {
                AutoSkillSlots = new MSkillInfo[_maxAutoSlotCount];
                for (int i = 0; i < AutoSkillSlots.Length; i++)
                {
                    AutoSkillSlots[i] = MCommonObjectPool<MSkillInfo>.Get();
                }
            }
            if (forceInit)
            {
                for (int i = 0; i < AutoSkillSlots.Length; i++)
                {
                    AutoSkillSlots[i].Reset();
                }
            }
            for (int i = 0; i < slotIdxs.Length; i++)
            {
                if (slotIdxs[i] < 0 || slotIdxs[i] >= AutoSkillSlots.Length)
                {
                    continue;
                }
                AutoSkillSlots[slotIdxs[i]].id = skillIDs[i];
                AutoSkillSlots[slotIdxs[i]].lv = skillLvs[i];
            }
        }

        /// <summary>
        /// The dictionary is passed by ref so that a field nulled by UnInitPlayerSkillInfo can be
        /// recreated in place. forceInit resets every entry and releases it to the pool before
        /// clearing.
        /// </summary>
        private void InitSkillDict(bool forceInit, ref Dictionary<int, MSkillInfo> skillDict)
        {
            if (skillDict == null)
            {
                skillDict = new Dictionary<int, MSkillInfo>();
            }
            if (forceInit)
            {
                foreach (var kvp in skillDict)
                {
                    kvp.Value.Reset();
                    MCommonObjectPool<MSkillInfo>.Release(kvp.Value);
                }
                skillDict.Clear();
            }
        }

        /// <summary>
        /// Entries with level 0 are skipped: they neither add a skill nor remove an existing one.
        /// Known ids are reset and rewritten in place, keeping the same object. Without forceInit,
        /// skills missing from the input stay in the dictionary.
        /// </summary>
        public void SetSkills(int[] skillIDs, int[] skillLvs, bool forceInit = false)
        {
            InitSkillDict(forceInit, ref _skillDict);
            for (int i = 0; i < skillIDs.Length; i++)
            {
                if (skillLvs[i] == 0)
                    continue;
                if (_skillDict.TryGetValue(skillIDs[i], out MSkillInfo skill))
                {
                    skill.Reset();
                    skill.id = skillIDs[i];
                    skill.lv = skillLvs[i];
                    skill.InfoSource = SkillInfoSource.Normal;
                }
                else
                {
                    MSkillInfo skillInfo = MCommonObjectPool<MSkillInfo>.Get();
                    skillInfo.id = skillIDs[i];
                    skillInfo.lv = skillLvs[i];
                    skillInfo.InfoSource = SkillInfoSource.Normal;
                    _skillDict[skillInfo.id] = skillInfo;
                }
            }
        }

        /// <summary>
        /// Replaces the buff skill set and works out which buff skills disappeared. Pooled copies
        /// of the old entries are taken first, because InitSkillDict returns the originals to the
        /// pool. The dictionary is then rebuilt from the input, attaching each skill to the player.
        /// Ids still present are dropped from the copy, leaving only removed skills, which are
        /// cleared from every slot array. Lua SyncSkillSlots then runs, and the copies are
        /// released.
        /// </summary>
        public void SetBuffSkills(int[] skillIDs, int[] skillLvs)
        {
            Dictionary<int, MSkillInfo> tempDict = MDictionaryPool<int, MSkillInfo>.Get();

            if (_buffSkillDict != null)
            {
                foreach (KeyValuePair<int, MSkillInfo> kvp in _buffSkillDict)
                {
                    if(!tempDict.TryGetValue(kvp.Key, out MSkillInfo tempInfo))
                    {
                        MSkillInfo skillInfo = MCommonObjectPool<MSkillInfo>.Get();
                        skillInfo.Copy(kvp.Value);
                        tempDict[kvp.Key] = skillInfo;
                    }
                    else
                        tempDict[kvp.Key].Copy(kvp.Value);
                }
            }

            // Forced reinit, so the dictionary is rebuilt only from the new input.
            InitSkillDict(true, ref _buffSkillDict);
            MPlayer player = MEntityMgr.singleton.PlayerEntity;
            if (player == null)
                return;
            MSkillComponent skillCompment = player.Skill;
            for (int i = 0; i < skillIDs.Length; i++)
            {
                if (skillLvs[i] == 0)
                    continue;
                if (_buffSkillDict.TryGetValue(skillIDs[i], out MSkillInfo skillInfo))
                {
                    skillInfo.Reset();
                    skillInfo.id = skillIDs[i];
                    skillInfo.lv = skillLvs[i];
                    skillInfo.InfoSource = SkillInfoSource.Buff;
                    skillCompment.AttachSkillInfo(skillIDs[i], skillLvs[i]);
                }
                else
                {
                    MSkillInfo newSkillInfo = MCommonObjectPool<MSkillInfo>.Get();
                    newSkillInfo.id = skillIDs[i];
                    newSkillInfo.lv = skillLvs[i];
                    newSkillInfo.InfoSource = SkillInfoSource.Buff;
                    _buffSkillDict[newSkillInfo.id] = newSkillInfo;
                    skillCompment.AttachSkillInfo(skillIDs[i], skillLvs[i]);
                }
            }

            // Once the loop finishes, tempDict holds only ids that were buff skills before and are
            // not now. Example: before {A, B} and now {B, C} leaves {A}, so A is removed from the
            // slots.
            foreach (KeyValuePair<int, MSkillInfo> kvp in _buffSkillDict)
            {
                if (tempDict.ContainsKey(kvp.Key))
                {
                    MSkillInfo info = tempDict[kvp.Key];
                    info.Reset();
                    MCommonObjectPool<MSkillInfo>.Release(info);
                    tempDict.Remove(kvp.Key);
                }
            }

            bool update = false;
            foreach (KeyValuePair<int, MSkillInfo> kvp in tempDict)
            {
                update = true;
                this.RemoveSkillSlot(kvp.Key);//移除技能操作栏缓存
            }

            // 清除那些被清除的BUFF技能的系统设置
            if (update)
            {
                MEventMgr.singleton.FireGlobalEvent(MEventType.MGlobalEvent_RefreshSkill);
            }

            // The module is required first so the table exists before SyncSkillSlots is called on
            // it.
            MGame.singleton.LuaEngine.Require("ModuleMgr.SkillLearningMgr");
            MGame.singleton.LuaEngine.CallTableFunc("ModuleMgr.SkillLearningMgr", "SyncSkillSlots");

            foreach (KeyValuePair<int, MSkillInfo> kvp in tempDict)
            {
                kvp.Value.Reset();
                MCommonObjectPool<MSkillInfo>.Release(kvp.Value);
            }
            MDictionaryPool<int, MSkillInfo>.Release(tempDict);
        }

        /// <summary>
        /// Clears learned-with-points skills from the manual, main UI, auto and queue slots and
        /// from SkillDict. Fixed, fixed-unlock and task-unlocked skills stay. The manual and main
        /// UI slots are reset at the same index. The free-cast entry in the role skill map is
        /// refreshed afterwards.
        /// </summary>
        public void ResetSkills()
        {
            for (int i = 0; i < _skillSlots.Length; ++i)
            {
                MSkillInfo skillInfo = _skillSlots[i];
                if (NeedSkillPointToLearn(skillInfo.id))//非固定技能+手动技能
                {
                    _skillSlots[i].Reset();
                    _mainUISkillSlots[i].Reset();
                }
            }
            for (int i = 0; i < AutoSkillSlots.Length; ++i)
            {
                MSkillInfo skillInfo = AutoSkillSlots[i];
                if (NeedSkillPointToLearn(skillInfo.id))//非固定技能
                {
                    AutoSkillSlots[i].Reset();
                }
            }
            for (int i = 0; i < _queueSkillSlots.Length; ++i)
            {
                MSkillInfo skillInfo = _queueSkillSlots[i];
                if (NeedSkillPointToLearn(skillInfo.id))//非固定技能
                {
                    _queueSkillSlots[i].Reset();
                }
            }

            // Iterates over a copy of the keys, because removing from a Dictionary while
            // enumerating it throws.
            List<int> skillIDList = new List<int>(SkillDict.Keys);
            foreach (int skillID in skillIDList)
            {
                if (NeedSkillPointToLearn(skillID))  // 保留固定技能 // 保留需要别的方式来学习的技能
                {
                    MSkillInfo skillInfo = null;
                    if (SkillDict.TryGetValue(skillID, out skillInfo))
                    {
                        skillInfo.Reset();
                        MCommonObjectPool<MSkillInfo>.Release(skillInfo);
                        SkillDict.Remove(skillID);//移除非固定技能
                    }
                }
            }

            RefreshFreeCastSkillToRoleMap();
        }

        /// <summary>
        /// A zero id or zero amount does nothing. A new skill gets level addPoint and attaches
        /// every level from 1 to addPoint.
        /// </summary>
        public void AddSkillPoint(int skillId, int addPoint = 1)
        {
            if (skillId == 0 || addPoint == 0)
                return;
            
            InitSkillDict(false, ref _skillDict);

            MSkillComponent skillCompment = MEntityMgr.singleton.PlayerEntity.Skill;
            if (_skillDict.ContainsKey(skillId) == false)
            {
                MSkillInfo skillInfo = MCommonObjectPool<MSkillInfo>.Get();
                skillInfo.id = skillId;
                skillInfo.lv = addPoint;
                _skillDict[skillId] = skillInfo;
                for (int attachLv = 1; attachLv <= addPoint; attachLv++)
                {
                    // 技能信息增加了，技能点也增加了，加载增加后的技能点对应等级的技能
                    skillCompment.AttachSkillInfo(skillInfo.currentSkillId, attachLv);
                }
            }
            else
            {
                int origin = _skillDict[skillId].lv;
                int cur = origin + addPoint;
                MSkillInfo skillInfo = _skillDict[skillId];
                skillInfo.lv = cur;
                // The range includes the old level as well as each new one. Example: level 2 plus
                // 1 attaches levels 2 and 3.
                for (int attachLv = origin; attachLv <= cur; attachLv++)
                {
                    // 技能信息增加了，技能点也增加了，加载增加后的技能点对应等级的技能
                    skillCompment.AttachSkillInfo(skillInfo.currentSkillId, attachLv);
                }
            }
            if (skillId == 420114) // 百变魔术师自由施法装备技能
            {
                RefreshFreeCastSkillToRoleMap();
            }
        }

        /// <summary>
        /// Removes the entry for this skill from the role skill map, then adds it back only when it
        /// is learned with a level above 0.
        /// </summary>
        void RefreshFreeCastSkillToRoleMap()
        {
            MPlayer player = MEntityMgr.singleton.PlayerEntity;
            if (player == null || player.AttrRole == null)
                return;

            player.AttrRole.RoleSkillMap.Remove(420114);
            if (SkillDict != null && SkillDict.TryGetValue(420114, out MSkillInfo skillInfo))
            {
                if (skillInfo != null && skillInfo.lv > 0)
                {
                    player.AttrRole.RoleSkillMap[420114] = skillInfo;
                }
            }
        }

        /// <summary>
        /// 获取某个技能经过所有处理过程的，最终状态的技能信息，从SkillDict或BuffSkillDict中寻找
        /// </summary>
        /// <param name="skillID"></param>
        /// <param name="isBuff"></param>
        /// <returns></returns>
        public MSkillInfo GetCurrentSkillInfo(int skillID, bool isBuff = false)
        {
            // Looks in BuffSkillDict or SkillDict, depending on isBuff. A miss returns the shared
            // default with lv 1 for a fixed skill and 0 otherwise.
            MSkillInfo skillInfo = null;

            if (isBuff && BuffSkillDict != null)
            {
                if (BuffSkillDict.TryGetValue(skillID, out skillInfo))//查指定skillId
                {
                    return skillInfo;
                }
            }
            else if (!isBuff && SkillDict != null)
            {
                if (SkillDict.TryGetValue(skillID, out skillInfo))//查指定skillId
                {
                    return skillInfo;
                }
            }

            // Every caller receives the same default object, so this lv is overwritten on each
            // miss.
            _defaultSkillInfo.lv = IsFixedSkill(skillID) ? 1 : 0;

            return _defaultSkillInfo;
        }

        /// <summary>
        /// Resets every matching slot in all four arrays, only when a player entity exists; a skill
        /// placed in several slots is cleared from all of them.
        /// </summary>
        public void RemoveSkillSlot(int skillId)
        {
            if (MEntityMgr.singleton.PlayerEntity != null)
            {
                for (int i = 0; i < _skillSlots.Length; ++i)
                {
                    if (_skillSlots[i].id == skillId)
                    {
                        _skillSlots[i].Reset();
                    }
                }
                for (int i = 0; i < _queueSkillSlots.Length; ++i)
                {
                    if (_queueSkillSlots[i].id == skillId)
                    {
                        _queueSkillSlots[i].Reset();
                    }
                }
                for (int i = 0; i < _mainUISkillSlots.Length; ++i)
                {
                    if (_mainUISkillSlots[i].id == skillId)
                    {
                        _mainUISkillSlots[i].Reset();
                    }
                }
                for (int i = 0; i < AutoSkillSlots.Length; ++i)
                {
                    if (AutoSkillSlots[i].id == skillId)
                    {
                        AutoSkillSlots[i].Reset();
                    }
                }
            }
        }

        public void RemoveMainUISkillSlot(int skillId)
        {
            if (MEntityMgr.singleton.PlayerEntity != null)
            { 
                for (int i = 0; i < _mainUISkillSlots.Length; ++i)
                {
                    if (_mainUISkillSlots[i].id == skillId)
                    {
                        _mainUISkillSlots[i].Reset();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the shared default object when the skill is not in an auto slot.
        /// </summary>
        public MSkillInfo GetSkillInfoFromAutoSlot(int skillID)
        {
            foreach (MSkillInfo skillInfo in AutoSkillSlots)
            {
                if (skillInfo.id == skillID)
                {
                    return skillInfo;
                }
            }
            return _defaultSkillInfo;
        }

        public MSkillInfo GetSkillInfoFromSkillSlot(int skillID)
        {
            foreach (MSkillInfo skillInfo in SkillSlots)
            {
                if (skillInfo.id == skillID)
                {
                    return skillInfo;
                }
            }
            return _defaultSkillInfo;
        }

        /// <summary>
        /// Scales a raw duration by the player's AttrSpecialAspd value and then by
        /// FLOAT_ONE_HUNDRED_PERCENT.
        /// </summary>
        public float GetSkillRealTime(float rawTime)
        {
            MPlayer pPlayer = MEntityMgr.singleton.PlayerEntity;
            return rawTime / pPlayer.GetAttr(TALNEVEX.AttrType.AttrSpecialAspd) / MGamelibNetEventListener.FLOAT_ONE_HUNDRED_PERCENT;
        }

        /// <summary>
        /// Rebuilds the role skill map from scratch out of SkillDict.
        /// </summary>
        public void RefreshAllSkillToSkillMap()
        {
            MEntityMgr.singleton.PlayerEntity.AttrRole.RoleSkillMap.Clear();
            MEntityMgr.singleton.PlayerEntity.AttrRole.RoleSkillMap.AddRange(SkillDict, false);
        }
        #endregion
        #region common del from MPlayerInfo

        /// <summary>
        /// Loads the four slot and queue values from config. The QTDLShootSkill entry is used only
        /// when it has a non-zero even length. Its first value becomes the key and its second the
        /// skill id, at level 1, added only once.
        /// </summary>
        private void InitPlayerSkillInfo()
        {
            _maxManaualSlotCount = MGlobalConfig.singleton.GetInt("MaxManualSlot");
            _maxAutoSlotCount = MGlobalConfig.singleton.GetInt("MaxAutoSlot");
            _maxQueueSlotCount = MGlobalConfig.singleton.GetInt("MaxQueueSlot");
            _queueSkillId = MGlobalConfig.singleton.GetInt("QueueSkillId");

            int[] QTDLShootSkill = MGlobalConfig.singleton.GetSequenceOrVectorInt("QTDLShootSkill");
            if ((QTDLShootSkill.Length % 2) == 0 && QTDLShootSkill.Length != 0)
            {
                if (!_combineSkillDict.ContainsKey(QTDLShootSkill[0]))//拉弓斜射
                {
                    MSkillInfo skillInfo = MCommonObjectPool<MSkillInfo>.Get();
                    skillInfo.id = QTDLShootSkill[1];
                    skillInfo.lv = 1;
                    skillInfo.InfoSource = SkillInfoSource.Normal;
                    _combineSkillDict[QTDLShootSkill[0]] = skillInfo;
                }
            }
        }

        /// <summary>
        /// Resets and releases every pooled skill object, then nulls the dictionaries and slot
        /// arrays. Later setters recreate them on first use. Logout runs this as well.
        /// </summary>
        private void UnInitPlayerSkillInfo()
        {
            if (_skillDict != null)
            {
                foreach (KeyValuePair<int, MSkillInfo> kvp in _skillDict)
                {
                    kvp.Value.Reset();
                    MCommonObjectPool<MSkillInfo>.Release(kvp.Value);
                }
                this._skillDict = null;
            }

            if (_buffSkillDict != null)
            {
                foreach (KeyValuePair<int, MSkillInfo> kvp in _buffSkillDict)
                {
                    kvp.Value.Reset();
                    MCommonObjectPool<MSkillInfo>.Release(kvp.Value);
                }
                this._buffSkillDict = null;
            }

            if (_skillSlots != null)
            {
                for (int i = 0; i < _skillSlots.Length; ++i)
                {
                    _skillSlots[i].Reset();
                    MCommonObjectPool<MSkillInfo>.Release(_skillSlots[i]);
                }
                _skillSlots = null;
            }

            if (AutoSkillSlots != null)
            {
                for (int i = 0; i < AutoSkillSlots.Length; ++i)
                {
                    AutoSkillSlots[i].Reset();
                    MCommonObjectPool<MSkillInfo>.Release(AutoSkillSlots[i]);
                }
                AutoSkillSlots = null;
            }
            if (_queueSkillSlots != null)
            {
                for (int i = 0; i < _queueSkillSlots.Length; ++i)
                {
                    _queueSkillSlots[i].Reset();
                    MCommonObjectPool<MSkillInfo>.Release(_queueSkillSlots[i]);
                }
                _queueSkillSlots = null;
            }
        }

        private void onLogoutPlayerSkillInfo(bool clearAccountData = true)
        {
            UnInitPlayerSkillInfo();
        }
        #endregion

        // 按根技能id查找技能所在的槽位
        public int GetSlotIndexBySkillId(int skillId)
        {
            // Compares root ids, so any transformed form of a skill finds its slot. Main UI slots
            // are searched first, then manual slots. The result is -1 when neither holds it.
            for (int i = 0; i < this.MainUISkillSlots.Length; i++)
            {
                if (this.GetRootSkillId(this.MainUISkillSlots[i].id) == this.GetRootSkillId(skillId))
                {
                    return i;
                }
            }

            for (int i = 0; i < this.SkillSlots.Length; i++)
            {
                if (this.GetRootSkillId(this.SkillSlots[i].id) == this.GetRootSkillId(skillId))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Attaches the combined skill to the player on every lookup. Returns null for an unknown
        /// key.
        /// </summary>
        public MSkillInfo GetCombineSkillInfo(int skillId)
        {
            MSkillInfo info = null;
            if( _combineSkillDict.ContainsKey(skillId) )
            {
                info = _combineSkillDict[skillId];
                MPlayer player = MEntityMgr.singleton.PlayerEntity;
                if(player!=null)
                {
                    player.Skill.AttachSkillInfo(info.id, info.lv);
                }
            }
            return info;
        }

        #region 队列技能部分
        /// <summary>
        /// 队列中当前使用的技能索引
        /// </summary>
        int _queueSkillIndex = 0;

        /// <summary>
        /// 判断队列技能栏是否有技能，有返回true，否则返回false
        /// </summary>
        /// <returns></returns>
        public bool CheckQueneHasSkill()
        {
            // False when the queue was never allocated or every slot is empty.
            if (_queueSkillSlots == null)
            {
                return false;
            }
            foreach (MSkillInfo skill in _queueSkillSlots)
			{
                if (skill.id != 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 初始化index，将index置为队列中最后一个有技能的索引
        /// </summary>
        public void InitQueueIndex()
        {
            // Leaves the index on the last filled slot. Example: [a, 0, b, 0] gives 2. An empty or
            // unallocated queue gives 0.
            _queueSkillIndex = 0;
            if (_queueSkillSlots == null)
            {
                return;
            }
            for (int i = 0; i < _queueSkillSlots.Length; i++)
            {
                if (_queueSkillSlots[i].id != 0)
                {
                    _queueSkillIndex = i;
                }
            }
        }

        /// <summary>
        /// 获取队列中的下一个技能,实现为CD权重机制
        /// </summary>
        /// <returns></returns>
        public MSkillInfo GetNextQueneSkill()
        {
            // Picks the filled slot with the smallest cooldown. The scan starts just after the
            // current index, wraps around, and ends at the current index. Only a strictly smaller
            // value replaces the choice, so ties go to the slot met first in that rotation.
            // Example: index 1 with cooldowns [0, 5, 0, 2] checks 2, 3, 0, 1 and picks 2. The
            // choice becomes the new index. An empty queue logs an error and returns null.
            float cdMin = 1e7f;
            int chosenIndex = -1;
            MPlayer player = MEntityMgr.singleton.PlayerEntity;
            if (player == null)
                return null;

            for (int i = _queueSkillIndex + 1; i < _queueSkillSlots.Length; i++)
            {
                if (_queueSkillSlots[i].id != 0)
                {
                    MSkillCore skill = player.Skill.GetSkill((uint)_queueSkillSlots[i].currentSkillEffectId);
                    if (player.Skill.GetSkillCD(skill.SkillID) < cdMin)
                    {
                        cdMin = player.Skill.GetSkillCD(skill.SkillID);
                        chosenIndex = i;
                    }
                }
            }

            for (int i = 0; i <= _queueSkillIndex; i++)
            {
                if (_queueSkillSlots[i].id != 0)
                {
                    MSkillCore skill = player.Skill.GetSkill((uint)_queueSkillSlots[i].currentSkillEffectId);
                    if (player.Skill.GetSkillCD(skill.SkillID) < cdMin)
                    {
                        cdMin = player.Skill.GetSkillCD(skill.SkillID);
                        chosenIndex = i;
                    }
                }
            }
            if (chosenIndex >= 0)
            {
                _queueSkillIndex = chosenIndex;
                return _queueSkillSlots[chosenIndex];
            }
            else
            {
                MDebug.singleton.AddErrorLog("无法从技能队列中获取技能，这个技能队列应该为空，你是进行了什么操作？");
                return null;
            }
        }

        /// <summary>
        /// 判断队列技能栏是否需要更新，需要更新返回false，不需要更新返回true，错误返回true（不更新）
        /// </summary>
        /// <returns></returns>
        public bool IsQueueSkillNotNeedRefresh(int skillId)
        {
            // Runs the same lowest-cooldown choice as GetNextQueneSkill, but scans from slot 0 and
            // leaves the index unchanged. Returns true when skillId is already the chosen slot's
            // current skill. Also returns true when there is no player, and when nothing is
            // chosen, which logs an error.
            float cdMin = 1e7f;
            int chosenIndex = -1;
            MPlayer player = MEntityMgr.singleton.PlayerEntity;
            if (player == null)
                return true;

            for (int i = 0; i < _queueSkillSlots.Length; i++)
            {
                if (_queueSkillSlots[i].id != 0)
                {
                    MSkillCore skill = player.Skill.GetSkill((uint)_queueSkillSlots[i].currentSkillEffectId);
                    if (player.Skill.GetSkillCD(skill.SkillID) < cdMin)
                    {
                        cdMin = player.Skill.GetSkillCD(skill.SkillID);
                        chosenIndex = i;
                    }
                }
            }
            
            if (chosenIndex >= 0)
            {
                if (skillId == _queueSkillSlots[chosenIndex].currentSkillId)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                MDebug.singleton.AddErrorLog("无法从技能队列中获取技能，这个技能队列应该为空，你是进行了什么操作？");
                return true;
            }
        }

        public MSkillInfo GetNowQueneSkill()
        {
            // Returns the slot at the current index without a bounds or null check.
            return _queueSkillSlots[_queueSkillIndex];
        }

        /// <summary>
        /// id is a queue slot index. A missing skill counts as in cooldown. Otherwise the skill
        /// counts as in its own cooldown when 1 - GetCd() exceeds 0.0001, it is not in group
        /// cooldown and it is not performing.
        /// </summary>
        public bool JudNowQSkillInSelfCD(int id)
        {
            MEntity player = MEntityMgr.singleton.PlayerEntity;
            if (player == null) return false;
            MSkillCore skill = player.Skill.GetSkill((uint)_queueSkillSlots[id].currentSkillEffectId);
            if (skill == null) return true;
            float cd = 1 - skill.GetCd();
            if (cd > 0.0001f && !skill.InGroupCd() && !skill.IsPerformance)
            {
                return true;
            }
            else
                return false;
        }
        #endregion
        #region 缓存的任务NPC在场景中的位置
        /// <summary>
        /// Keyed by NpcKey(npcId, sceneId), so one NPC can have a cached position in each scene. A
        /// miss returns (-1, -1, -1).
        /// </summary>
        private Dictionary<NpcKey, Vector3> _taskNpcPosition = new Dictionary<NpcKey, Vector3>();

        public Vector3 GetTaskNpcPosition(uint npcId, uint sceneId)
        {
            NpcKey key = new NpcKey(npcId, sceneId);
            Vector3 result;
            if (_taskNpcPosition.TryGetValue(key, out result))
            {
                return result;
            }
            return new Vector3(-1, -1, -1);
        }

        public void CacheTaskNpcPosition(uint npcId, uint sceneId, Vector3 position)
        {
            NpcKey key = new NpcKey(npcId, sceneId);
            _taskNpcPosition[key] = position;
        }

        public void RemoveTaskNpcPosition(uint npcId, uint sceneId)
        {
            NpcKey key = new NpcKey(npcId, sceneId);
            _taskNpcPosition.Remove(key);
        }

        public void ClearTaskNpcPosition()
        {
            _taskNpcPosition.Clear();
        }
        #endregion
        #region 任务中采集物的管理
        /// <summary>
        /// Maps a scene trigger UID to an action id. Adding the same UID again overwrites the old
        /// action, and an unknown UID reads as 0.
        /// </summary>
        private Dictionary<int, int> _taskSceneObjAction = new Dictionary<int, int>();

        /// <summary>
        /// Collected object ids per task id, held in pooled lists.
        /// </summary>
        private Dictionary<int, List<int>> _collections = new Dictionary<int, List<int>>();

        /// <summary>
        /// Collected object ids per task target id, held in pooled lists.
        /// </summary>
        private Dictionary<int, List<int>> _targetCollections = new Dictionary<int, List<int>>();

        /// <summary>
        /// One pooled action per NPC id. A second add for the same NPC is rejected with a warning.
        /// </summary>
        private Dictionary<uint, TaskNpcAction> _taskNpcActions = new Dictionary<uint, TaskNpcAction>();


        public bool CheckCollection(int taskId, int collectionId)
        {
            List<int> collection;
            if (_collections.TryGetValue(taskId, out collection))
            {
                return collection.Contains(collectionId);
            }
            return false;
        }

        /// <summary>
        /// The list is taken from the pool on the first add for a task. The same collection id is
        /// never stored twice.
        /// </summary>
        public void AddCollectionWithTask(int taskId, int collectionId)
        {
            List<int> collection;
            if (_collections.TryGetValue(taskId, out collection))
            {
                if (!collection.Contains(collectionId))
                {
                    collection.Add(collectionId);
                }
            }
            else
            {
                collection = MListPool<int>.Get();
                collection.Add(collectionId);
                _collections.Add(taskId, collection);

            }
        }

        /// <summary>
        /// Once a task's list becomes empty, it is returned to the pool and the task key is
        /// removed, so CheckCollection then reports false.
        /// </summary>
        public void RemoveCollectionWithTask(int taskId, int collectionId)
        {
            List<int> collection;
            if (_collections.TryGetValue(taskId, out collection))
            {
                if (collection.Contains(collectionId))
                {
                    collection.Remove(collectionId);
                }
                if (collection.Count == 0)
                {
                    MListPool<int>.Release(collection);
                    _collections.Remove(taskId);
                }
            }
        }

        public bool CheckCollectionByTarget(int targetId, int collectionId)
        {
            List<int> collection;
            if (_targetCollections.TryGetValue(targetId, out collection))
            {
                return collection.Contains(collectionId);
            }
            return false;
        }

        /// <summary>
        /// Same pooled-list handling as AddCollectionWithTask, keyed by target id.
        /// </summary>
        public void AddCollectionWithTaskTarget(int targetId, int collectionId)
        {
            List<int> collection;
            if (_targetCollections.TryGetValue(targetId, out collection))
            {
                if (!collection.Contains(collectionId))
                {
                    collection.Add(collectionId);
                }
            }
            else
            {
                collection = MListPool<int>.Get();
                collection.Add(collectionId);
                _targetCollections.Add(targetId, collection);

            }
        }

        /// <summary>
        /// Same emptying rule as RemoveCollectionWithTask, for target lists.
        /// </summary>
        public void RemoveCollectionWithTaskTarget(int targetId, int collectionId)
        {
            List<int> collection;
            if (_targetCollections.TryGetValue(targetId, out collection))
            {
                if (collection.Contains(collectionId))
                {
                    collection.Remove(collectionId);
                }
                if (collection.Count == 0)
                {
                    MListPool<int>.Release(collection);
                    _targetCollections.Remove(targetId);
                }
            }
        }

        public void ClearCollection()
        {
            // Releases each list to the pool before clearing the task map.
            foreach (var target in _collections)
            {
                MListPool<int>.Release(target.Value);
            }
            _collections.Clear();
        }
        #endregion
        #region 任务中TriggerAction的管理
        public void ClearTaskSceneObjActionID()
        {
            _taskSceneObjAction.Clear();
        }

        /// <summary>
        /// Overwrites any action already stored for the UID.
        /// </summary>
        public void AddTaskSceneObjActionID(int sceneTriggerUID, int actionID)
        {
            _taskSceneObjAction[sceneTriggerUID] = actionID;
        }

        public void RemoveTaskSceneObjActionID(int sceneTriggerUID)
        {
            if (_taskSceneObjAction.ContainsKey(sceneTriggerUID))
            {
                _taskSceneObjAction.Remove(sceneTriggerUID);
            }
        }

        public int GetActionIdByTriggerUID(int sceneTriggerUID)
        {
            // 0 stands for no action.
            if (_taskSceneObjAction.ContainsKey(sceneTriggerUID))
            {
                return _taskSceneObjAction[sceneTriggerUID];
            }
            else
            {
                return 0;
            }
        }
        #endregion
        #region 任务中NPCAction的管理

    
        public void AddTaskNpcAction(uint npcId, int actionId, string script, string tag)
        {
            TaskNpcAction action;
            // The first registration wins; a duplicate only logs a warning.
            if (_taskNpcActions.TryGetValue(npcId, out action))
            {
                MDebug.singleton.AddWarningLog(string.Format("Duplicate add task Npc action! npcId:{0},actionId:{1},script:{2},tag:{3}", npcId, actionId, script, tag));
                return;
            }

            action = MCommonObjectPool<TaskNpcAction>.Get();
            action.ActionId = actionId;
            action.Script = script;
            action.Tag = tag;
            _taskNpcActions.Add(npcId, action);
        }

        public void RemoveTaskNpcAction(uint npcId)
        {
            TaskNpcAction action;
            // The action goes back to the pool, so a reference kept from GetTaskNpcAction must not
            // be used afterwards.
            if (_taskNpcActions.TryGetValue(npcId, out action))
            {
                MCommonObjectPool<TaskNpcAction>.Release(action);
                _taskNpcActions.Remove(npcId);
            }
        }

        public void ClearTaskNpcAction()
        {
            foreach (var kv in _taskNpcActions)
            {
                MCommonObjectPool<TaskNpcAction>.Release(kv.Value);
            }
            _taskNpcActions.Clear();
        }

        public TaskNpcAction GetTaskNpcAction(uint npcId)
        {
            TaskNpcAction action;
            if (_taskNpcActions.TryGetValue(npcId, out action))
            {
                return action;
            }

            return null;
        }

        /// <summary>
        /// -1 stands for no action, unlike the 0 used by GetActionIdByTriggerUID.
        /// </summary>
        public int GetTaskNpcActionId(uint npcId)
        {
            TaskNpcAction action;
            if (_taskNpcActions.TryGetValue(npcId, out action))
            {
                return action.ActionId;
            }

            return -1;
        }

        #endregion

        public bool CheckFishTaskFinished()
        {
            // Checks only the first task id listed in the system's row.
            OpenSystemTable.RowData systemRowData = OpenSystemTable.singleton.GetById(FISH_SYSTEM_ID);
            return CheckTaskFinished(systemRowData.TaskId[0]);
        }

        public bool CheckTaskFinished(int taskId)
        {
            // The answer comes entirely from Lua's TaskMgr.
            return MGame.singleton.LuaEngine.InvokeFunc<bool, int>("ModuleMgr.TaskMgr.CheckTaskFinished", taskId);
        }
    }
}
