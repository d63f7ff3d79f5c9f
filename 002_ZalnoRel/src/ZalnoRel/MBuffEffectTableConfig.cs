/*
 * Turns rows of the buff effect tables into parsed effect parameters and caches them for reuse.
 * GetBuffEffectConfInfo is the public entry point. On a cache miss it fetches the row from the PvP
 * table or the regular one and passes it to GetParam. GetParam picks a parser by the row's
 * EffectType, and each parser splits the row's EffectParam text on '|' or '=' and converts the
 * pieces with int.Parse or float.Parse, so non-numeric text throws rather than being logged.
 * GetBuffEffectFxParam then attaches the Fx list to the result, and the cache lasts until Uninit
 * clears it.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using MoonCommonLib;
using UnityEngine;
using ProtoTable;
using ROGameLibs;

namespace ZalnoRel
{
    /// <summary>
    /// A singleton cache of parsed buff effect data. Init adds nothing, so every entry is built on
    /// its first request.
    /// </summary>
    public class MBuffEffectTableConfig : MSingleton<MBuffEffectTableConfig>
    {
        /// <summary>
        /// Keyed by (effect id, PvP flag). A PvP request whose id is missing from the PvP table
        /// stores its result under (id, false), so plain requests for that id share it. Failed
        /// lookups are never stored.
        /// </summary>
        private Dictionary<Tuple<int, bool>, MBuffEffectConfInfo> _buffEffectList = new Dictionary<Tuple<int, bool>, MBuffEffectConfInfo>();

        public override bool Init()
        {
            return base.Init();
        }

        public override void Uninit()
        {
            // Drops every cached entry, so later requests rebuild them from the tables.
            _buffEffectList.Clear();
            base.Uninit();
        }

        //如果 isPvP true,先用PVP里面找，如果有用PVP里的，如果PVP里面没有用Effect里面的
        public MBuffEffectConfInfo GetBuffEffectConfInfo(int id, bool isPvP)
        {
            var key = Tuple.Create(id, isPvP);
            MBuffEffectConfInfo buffEffectConfInfo = null;
            // On a cache hit the stored object itself is returned, so every caller shares one
            // MBuffEffectConfInfo per key.
            if (!_buffEffectList.TryGetValue(key, out buffEffectConfInfo))
            {
                BuffEffectTable.RowData rowData = null;
                if (isPvP)
                {
                    // PvP rows come back as BuffEffectTable.RowData, so both tables feed the same
                    // parsing path below.
                    rowData = BuffEffectPVPTable.singleton.GetByEffectId(id);
                    if (rowData == null)
                    {
                        // Falls back to the regular table. The key is switched first, so an
                        // existing (id, false) entry is reused, and a newly built entry is cached
                        // under (id, false), not (id, true). Example: the first PvP call for id 7
                        // with no PvP row builds and stores (7, false). Later PvP calls for 7 miss
                        // (7, true) and return that entry here.
                        key = Tuple.Create(id, false);
                        if (_buffEffectList.TryGetValue(key, out buffEffectConfInfo))
                        {
                            return buffEffectConfInfo;
                        }
                        rowData = BuffEffectTable.singleton.GetByEffectId(id);
                    }
                    if (rowData == null)
                    {
                        // Reached only when neither table has the id. Nothing is cached, so each
                        // later call searches and logs again.
                        MDebug.singleton.AddErrorLogF("can't find row[id={0}] in BuffEffectPVPTable", id);
                        return null;
                    }
                }
                else
                {
                    rowData = BuffEffectTable.singleton.GetByEffectId(id);
                    if (rowData == null)
                    {
                        // Nothing is cached for a missing id, so every repeated request logs
                        // again.
                        MDebug.singleton.AddErrorLogF("can't find row[id={0}] in BuffEffectTable", id);
                        return null;
                    }
                }
                // BuffEffectParam may be null here (see GetParam), yet the entry is still cached
                // and returned.
                buffEffectConfInfo = new MBuffEffectConfInfo();
                buffEffectConfInfo.RowData = rowData;
                // A parse exception thrown by any parser escapes before the Add below, so nothing
                // is cached for that key and the next call tries again.
                buffEffectConfInfo.BuffEffectParam = GetParam(rowData);
                _buffEffectList.Add(key, buffEffectConfInfo);
            }
            return buffEffectConfInfo;
        }

        /// <summary>
        /// '|' separates list entries and '=' separates fields within one entry. Some effect types
        /// use only one of the two at the top level.
        /// </summary>
        private static char[] SEPARATOR_1 = new char[] { '|' };
        private static char[] SEPARATOR_2 = new char[] { '=' };
        /// <summary>
        /// Chooses the parser from the row's EffectType. The result is null when the row is null,
        /// for Bar and Illusory, for TransfigureNew rows with too few fields, and for unlisted
        /// types unless NeedOnTriggerSync is set. In that last case a bare MBuffEffectParam is made
        /// so the Fx list has a holder.
        /// </summary>
        private MBuffEffectParam GetParam(BuffEffectTable.RowData rowData)
        {
            if (rowData == null)
            {
                MDebug.singleton.AddErrorLog("can't found rowData");
                return null;
            }
            MBuffEffectParam param = null;
            BuffEffectType type = (BuffEffectType)rowData.EffectType;
            switch (type)
            {
                case BuffEffectType.kBuffEffectType_Teleport:
                    param = GetRandomTransferParam(rowData);
                    break;
                case BuffEffectType.kBuffEffectType_Barrow:
                    param = GetBarrowParam(rowData);
                    break;
                case BuffEffectType.kBuffEffectType_Link:
                    param = GetLinkParam(rowData);
                    break;
                case BuffEffectType.kBuffEffectType_SkillInfo:
                    param = GetSkillInfoParam(rowData);
                    break;
                case BuffEffectType.kBuffEffectType_BeHitFxChange:
                    param = GetBeHitFxChangeParam(rowData);
                    break;
                case BuffEffectType.kBuffEffectType_Shapeshift:
                    param = GetShapeShiftParam(rowData);
                    break;
                case BuffEffectType.kBuffEffectType_BoomHair:
                    param = GetChangeHairParam(rowData);
                    break;
                case BuffEffectType.kBuffEffectType_Effect:
                    param = GetChangeEffectParam(rowData);
                    break;
                case BuffEffectType.kBuffEffectType_ChangeScale:
                    param = GetChangeScaleParam(rowData);
                    break;
                case BuffEffectType.kBuffEffectType_Darkness:
                    param = GetDarknessParam(rowData);
                    break;
                case BuffEffectType.kBuffEffectType_OverrideAnim:
                    param = GetOverrideAnim(rowData);
                    break;
                case BuffEffectType.kBuffEffectType_Vehicle:
                    param = GetVehicleParam(rowData);
                    break;
                case BuffEffectType.kBuffEffectType_SoulBeatBack:
                    param = GetSoulBeatBackParam(rowData);
                    break;
                case BuffEffectType.kBuffEffectType_Bar:
                    //暂不需要
                    break;
                case BuffEffectType.kBuffEffectType_Illusory:
                    //暂不需要
                    break;
                case BuffEffectType.kBuffEffectType_TransfigureAddSkill:
                     param = GetTransfigureAddSkillParam(rowData);
                    break;
                case BuffEffectType.kBuffEffectType_Ornament:
                    param = GetOrnamentParam(rowData);
                    break;
                case BuffEffectType.kBuffEffectType_TransfigureNew:
                    param = GetTransfigureParam(rowData);
                    break;
                case BuffEffectType.kBuffEffectType_SceneEffect:
                    param = GetBuffSceneEffectParam(rowData);
                    break;
                case BuffEffectType.kBuffEffectType_EquipDisable:
                    param = GetEquipDisableParam(rowData);
                    break;
                case BuffEffectType.kBuffEffectType_BeHitAudioChange:
                    param = GetBeHitAudioChangeParam(rowData);
                    break;
                case BuffEffectType.kBuffEffectType_ShowBubble:
                    param = GetShowBubbleParam(rowData);
                    break;
                case BuffEffectType.kBuffEffectType_ChangeColor:
                    param = GetChangeColorParam(rowData);
                    break;
                case BuffEffectType.kBuffEffectType_ReleaseSkillInAbnormalState:
                    param = GetReleaseSkillInAbnormalStateParam(rowData);
                    break;
                default:
                    if(rowData.NeedOnTriggerSync)
                    {
                        param = new MBuffEffectParam();
                    }
                    break;
            }

            // Runs for every outcome, including a null param. It either fills fxs or clears it.
            GetBuffEffectFxParam(param, rowData);
            return param;
        }

        /// <summary>
        /// Fills param.fxs from rowData.Fx only when the row has NeedOnTriggerSync; otherwise fxs
        /// on a non-null param is set to null. Entries are '|'-separated, each 'fxId=mode=value',
        /// and entries with fewer than three fields are dropped silently. The mode number is cast
        /// to MBuffEffectFxType. One mode keeps the value as a point name, another parses it as a
        /// float height percent, and any other mode is logged but the fx is still added with only
        /// its id and type set.
        /// </summary>
        void GetBuffEffectFxParam(MBuffEffectParam param, BuffEffectTable.RowData rowData)
        {
            if(param == null || rowData == null || rowData.NeedOnTriggerSync == false)
            {
                if(param != null) param.fxs = null;
                return;
            }

            param.fxs = new List<MBuffEffectFx>();
            //fxstr格式为1=1|2=2 
            string[] strArray = rowData.Fx.Split(SEPARATOR_1, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < strArray.Length; i++)
            {
                if (string.IsNullOrEmpty(strArray[i]))
                {
                    MDebug.singleton.AddErrorLog(string.Format("[BuffEffectTable] 第[{0}]个Fx配置 没有配置数据", i));
                    continue;
                }
                //fxstr格式为1=1=hitpoint 第一位Fx的id，第二位Fx的位置Mode，第三位Fx的位置
                string[] strArray2 = strArray[i].Split(SEPARATOR_2, StringSplitOptions.RemoveEmptyEntries);
                if (strArray2.Length < 3)
                {
                    continue;
                }
                MBuffEffectFx fx = new MBuffEffectFx();
                // The first two fields must be integers, or int.Parse throws and the whole entry
                // build is abandoned.
                fx.fxId = int.Parse(strArray2[0]);
                fx.fxType = (MBuffEffectFxType)int.Parse(strArray2[1]);
                switch (fx.fxType)
                {
                    case MBuffEffectFxType.MBuffEffectFxType_FxPoint:
                        fx.fxPoint = strArray2[2];
                        break;
                    case MBuffEffectFxType.MBuffEffectFxType_HightPercent:
                        fx.heightPercent = float.Parse(strArray2[2]);
                        break;
                    default:
                        MDebug.singleton.AddErrorLog(string.Format("[BuffEffectTable] [Fx] 第[{0}]个位置类型异常", i));
                        break;
                }
                param.fxs.Add(fx);
            }
        }
        /// <summary>
        /// EffectParam is a single integer cast to TALNEVEX.EquipPos.
        /// </summary>
        private MBuffEffectParam GetEquipDisableParam(BuffEffectTable.RowData rowData)
        {
            MBuffEffectEquipDisableParam param = new MBuffEffectEquipDisableParam();
            param.disableEquipPos = (TALNEVEX.EquipPos)int.Parse(rowData.EffectParam);
            return param;
        }
        /// <summary>
        /// Keeps EffectParam unparsed as the bubble data.
        /// </summary>
        private MBuffEffectParam GetShowBubbleParam(BuffEffectTable.RowData rowData)
        {
            MBuffEffectShowBubbleParam param = new MBuffEffectShowBubbleParam();
            param.showBubbleData = rowData.EffectParam;
            return param;
        }
        /// <summary>
        /// EffectParam is a single integer item id.
        /// </summary>
        private MBuffEffectParam GetOrnamentParam(BuffEffectTable.RowData rowData)
        {
            MBuffEffectOrnamentParam param = new MBuffEffectOrnamentParam();
            param.itemID = int.Parse(rowData.EffectParam);
            return param;
        }

        /// <summary>
        /// Builds skillInfo, keyed by skill id, from '|'-separated entries. An entry with a field
        /// count other than 3 or 4 is logged, and the method returns with only the entries parsed
        /// before it. A repeated skill id makes Dictionary.Add throw.
        /// </summary>
        private MBuffEffectParam GetTransfigureAddSkillParam(BuffEffectTable.RowData rowData)
        {
            MBuffEffectTransfigureAddSkillParam param = new MBuffEffectTransfigureAddSkillParam();
            param.skillInfo = new Dictionary<int, MBuffEffectTransAddSkillInfo>();
            //skillid=level=slot|skillid=level=slot
            //slot -1 表示取代
            string[] strSkilllParam = rowData.EffectParam.Split(SEPARATOR_1, StringSplitOptions.RemoveEmptyEntries);
            if (strSkilllParam.Length == 0)
            {
                MDebug.singleton.AddErrorLogF("data EffectParam spilt.size = {0}, is smaller than estimate, Buff_effect_table_id = {1}",
                    strSkilllParam.Length, rowData.EffectId);
                return param;
            }
            for (int skillIndex = 0; skillIndex < strSkilllParam.Length; ++skillIndex)
            {
                //格式为skillid=level=slot=firstuse
                string[] ss = strSkilllParam[skillIndex].Split(SEPARATOR_2, StringSplitOptions.RemoveEmptyEntries);
                if ((ss.Length != 3) && (ss.Length != 4))
                {
                    MDebug.singleton.AddErrorLogF("data EffectParam spilt.size = {0}, is smaller than estimate, paramindex = {1}",
                        ss.Length, skillIndex);
                    return param;
                }
                int skillid, lv, slotId;
                bool bFirstUse = true;
                skillid = int.Parse(ss[0]);
                lv = int.Parse(ss[1]);
                slotId = int.Parse(ss[2]);
                // firstuse accepts an integer, where 0 means true and any other value false, or
                // 'true'/'false' text. Unparseable text leaves the default of true. Example:
                // '3001=2=-1=1' gives skill 3001, level 2, slot -1 and bFirstUse false.
                if (ss.Length > 3) 
                {
					bool bResult = true;
					int nFirstUse;
					if (int.TryParse(ss[3], out nFirstUse))
					{
						bFirstUse = nFirstUse == 0 ? true : false;
					}
					else if (bool.TryParse(ss[3], out bResult))
					{
						bFirstUse = bResult;
					}
                }
                param.skillInfo.Add(skillid, new MBuffEffectTransAddSkillInfo(skillid, lv, slotId, bFirstUse));
            }
            return param;
        }

        /// <summary>
        /// EffectParam is a single integer stored as beatBackDist.
        /// </summary>
        private MBuffEffectParam GetSoulBeatBackParam(BuffEffectTable.RowData rowData)
        {
            MBuffEffectSoulBeatBackParam param = new MBuffEffectSoulBeatBackParam();
            param.beatBackDist = int.Parse(rowData.EffectParam);
            return param;
        }

        /// <summary>
        /// Only the first '|' entry is read, as an item id, and further entries are ignored. Empty
        /// text is logged and leaves itemID at its default.
        /// </summary>
        private MBuffEffectParam GetVehicleParam(BuffEffectTable.RowData rowData)
        {
            MBuffEffectVehicleParam param = new MBuffEffectVehicleParam();
            string[] strArray = rowData.EffectParam.Split(SEPARATOR_1, StringSplitOptions.RemoveEmptyEntries);
            if (strArray.Length == 0)
            {
                MDebug.singleton.AddErrorLogF("data EffectParam spilt.size = {0}, is smaller than estimate, Buff_effect_table_id = {1}",
                    strArray.Length, rowData.EffectId);
                return param;
            }
            param.itemID = int.Parse(strArray[0]);
            return param;
        }

        /// <summary>
        /// Format is 'anim=actionId': the first field is kept as text and the second is parsed as
        /// an int. Fewer than two fields is logged and the param is returned unfilled; extra fields
        /// are ignored.
        /// </summary>
        private MBuffEffectParam GetOverrideAnim(BuffEffectTable.RowData rowData)
        {
            MBuffEffectOverrideAnimParam param = new MBuffEffectOverrideAnimParam();
            string[] strArray = rowData.EffectParam.Split(SEPARATOR_2, StringSplitOptions.RemoveEmptyEntries);
            if (strArray.Length < 2)
            {
                MDebug.singleton.AddErrorLogF("MBuffEffectParam: spilt.size = {0}, is smaller than estimate, Buff_effect_table_id = {1}",
                    strArray.Length, rowData.EffectId);
                return param;
            }
            param.anim = strArray[0];//anim || id
            param.action_id = int.Parse(strArray[1]);
            return param;
        }

        /// <summary>
        /// Needs eight '='-separated floats in this order: radius, r, g, b, intensity begin,
        /// intensity end, appear time and disappear time. An optional ninth sets roundness.
        /// splitLength is recorded before the check, so a short row is still returned unfilled but
        /// with its field count.
        /// </summary>
        private MBuffEffectParam GetDarknessParam(BuffEffectTable.RowData rowData)
        {
            MBuffEffectDarknessParam param = new MBuffEffectDarknessParam();
            string[] strArray = rowData.EffectParam.Split(SEPARATOR_2, StringSplitOptions.RemoveEmptyEntries);
            param.splitLength = strArray.Length;
            if (strArray.Length < 8)
            {
                MDebug.singleton.AddErrorLogF("MBuffEffectDarkness: spilt.size = {0}, is smaller than estimate, Buff_effect_table_id = {1}",
                    strArray.Length, rowData.EffectId);
                return param;
            }
            param.radius = float.Parse(strArray[0]);
            param.r = float.Parse(strArray[1]);
            param.g = float.Parse(strArray[2]);
            param.b = float.Parse(strArray[3]);
            param.intensityBegin = float.Parse(strArray[4]);
            param.intensityEnd = float.Parse(strArray[5]);
            param.appearTime = float.Parse(strArray[6]);
            param.disappearTime = float.Parse(strArray[7]);
            if(strArray.Length >= 9)
            {
                param.roundness = float.Parse(strArray[8]);
            }
            return param;
        }

        /// <summary>
        /// Format is 'scale[=startTime[=endTime[=percentFov]]]'. A missing start becomes 0 and a
        /// missing end copies the start; both are then raised to at least 0.01. Example: '1.5'
        /// gives start and end 0.01, '2=0.5' gives start and end 0.5, and '2=0=1' gives start 0.01
        /// and end 1. Empty text returns with only splitLength set.
        /// </summary>
        private MBuffEffectParam GetChangeScaleParam(BuffEffectTable.RowData rowData)
        {
            MBuffEffectChangeScaleParam param = new MBuffEffectChangeScaleParam();
            string[] strArray = rowData.EffectParam.Split(SEPARATOR_2, StringSplitOptions.RemoveEmptyEntries);
            param.splitLength = strArray.Length;
            if (strArray.Length < 1)
            {
                return param;
            }
            param.scale = float.Parse(strArray[0]);
            if (strArray.Length >= 2)
            {
                param.startTime = float.Parse(strArray[1]);
            }
            else
                param.startTime = 0;
            if (strArray.Length >= 3)
            {
                param.endTime = float.Parse(strArray[2]);
            }
            else
                param.endTime = param.startTime;
            param.startTime = Mathf.Max(0.01f, param.startTime);
            param.endTime = Mathf.Max(0.01f, param.endTime);
            if(param.splitLength >= 4)
            {
                param.percentFov = float.Parse(strArray[3]);
            }
            return param;
        }

        /// <summary>
        /// The first '|' field is effectType and every later field is a float appended to
        /// colorValue. Example: '3|1|0.5|0.2' gives effectType 3 and colorValue [1, 0.5, 0.2]. With
        /// a single field, colorValue is left unassigned.
        /// </summary>
        private MBuffEffectParam GetChangeEffectParam(BuffEffectTable.RowData rowData)
        {
            MBuffEffectChangeEffectParam param = new MBuffEffectChangeEffectParam();
            string[] strArray = rowData.EffectParam.Split(SEPARATOR_1, StringSplitOptions.RemoveEmptyEntries);
            param.splitLength = strArray.Length;
            if (strArray.Length < 1)
            {
                return param;
            }
            param.effectType = int.Parse(strArray[0]);
            if (strArray.Length > 1)
            {
                param.colorValue = new List<float>();
                for(int i = 1; i < strArray.Length; ++i)
                {
                    param.colorValue.Add(float.Parse(strArray[i]));
                }
            }
            return param;
        }

        /// <summary>
        /// Format is 'male=female'. This parser requires at least two fields; with fewer, the array
        /// index throws.
        /// </summary>
        private MBuffEffectParam GetChangeHairParam(BuffEffectTable.RowData rowData)
        {
            MBuffEffectChangeHairParam param = new MBuffEffectChangeHairParam();
            string[] strArray = rowData.EffectParam.Split(SEPARATOR_2, StringSplitOptions.RemoveEmptyEntries);
            param.splitLength = strArray.Length;
            param.maleBuffHair = int.Parse(strArray[0]);
            param.femaleBuffHair = int.Parse(strArray[1]);
            return param;
        }

        /// <summary>
        /// EffectParam is a single integer fx id.
        /// </summary>
        private MBuffEffectParam GetShapeShiftParam(BuffEffectTable.RowData rowData)
        {
            MBuffEffectShapeShiftParam param = new MBuffEffectShapeShiftParam();
            param.fxID = int.Parse(rowData.EffectParam);
            return param;
        }

        /// <summary>
        /// EffectParam is a single integer cast to SceneChangeEffectType.
        /// </summary>
        private MBuffEffectParam GetBuffSceneEffectParam(BuffEffectTable.RowData rowData)
        {
            MBuffEffectSceneEffectParam param = new MBuffEffectSceneEffectParam();
            param.sceneEffect = (SceneChangeEffectType)int.Parse(rowData.EffectParam);
            return param;
        }

        /// <summary>
        /// Needs at least four '='-separated fields, or it returns null, which leaves the whole
        /// entry with no param and no Fx list. Fields 0 and 1 are not read here. Field 2 is the
        /// equip type, field 3 sets needCancelButton when above 0, and an optional field 4 is a
        /// localization key resolved into changeName.
        /// </summary>
        private MBuffEffectParam GetTransfigureParam(BuffEffectTable.RowData rowData)
        {
            MBuffEffectTransfigureParam p = new MBuffEffectTransfigureParam();
            string[] strArray = rowData.EffectParam.Split(SEPARATOR_2, StringSplitOptions.RemoveEmptyEntries);
            // 数据因为可能是sceneID+robot table id 或者transfigure_table的id，只能当id取
            if (strArray == null || strArray.Length < 4)
            {
                return null;
            }
            p.equipType = (MBuffEffectTransfigureParam.EquipType)int.Parse(strArray[2]);
            p.needCancelButton = int.Parse(strArray[3]) > 0 ? true : false;
            if (strArray.Length >= 5)
            {
                p.changeName = MSingleton<Localization>.singleton.Get(strArray[4]);
            }

            return p;
        }

        private MBuffEffectParam GetBeHitFxChangeParam(BuffEffectTable.RowData rowData)
        {
            MBuffEffectBeHitFxChangeParam param = new MBuffEffectBeHitFxChangeParam();
            param.fxID = int.Parse(rowData.EffectParam);
            return param;
        }

        /// <summary>
        /// Returns an empty param; EffectParam is not read.
        /// </summary>
        private MBuffEffectParam GetBeHitAudioChangeParam(BuffEffectTable.RowData rowData)
        {
            MBuffEffectBeHitAudioChangeParam param = new MBuffEffectBeHitAudioChangeParam();
            return param;
        }

        /// <summary>
        /// Format is 'skillId|type=replaceId|type=replaceId...'. The two lists are created only
        /// when pairs follow, and they stay index-aligned with one item each per pair. Example:
        /// '10|1=20|2=30' gives skillID 10, skillInfoType [1, 2] and replaceSkillID [20, 30]. Each
        /// pair needs both fields.
        /// </summary>
        private MBuffEffectParam GetSkillInfoParam(BuffEffectTable.RowData rowData)
        {
            MBuffEffectSkillInfoParam param = new MBuffEffectSkillInfoParam();
            string[] strArray = rowData.EffectParam.Split(SEPARATOR_1, StringSplitOptions.RemoveEmptyEntries);
            param.splitLength = strArray.Length;
            param.skillID = int.Parse(strArray[0]);
            if (strArray.Length > 1)
            {
                param.skillInfoType = new List<int>();
                param.replaceSkillID = new List<int>();
            }
            for (int i = 1; i < strArray.Length; ++i)
            {
                string[] strArray2 = strArray[i].Split(SEPARATOR_2, StringSplitOptions.RemoveEmptyEntries);
                param.skillInfoType.Add(int.Parse(strArray2[0]));
                param.replaceSkillID.Add(int.Parse(strArray2[1]));
            }
            return param;
        }

        /// <summary>
        /// Format is 'fxId[=linkType[=offsetY]]'. A missing link type defaults to Firer and a
        /// missing offset to 0. Example: '8' gives fxID 8, Firer and offset 0.
        /// </summary>
        private MBuffEffectParam GetLinkParam(BuffEffectTable.RowData rowData)
        {
            MBuffEffectLinkParam param = new MBuffEffectLinkParam();
            string[] strArray = rowData.EffectParam.Split(SEPARATOR_2, StringSplitOptions.RemoveEmptyEntries);
            param.fxID = int.Parse(strArray[0]);
            if (strArray.Length > 1)
            {
                param.linkType = (MBuffEffectLinkParam.BuffEffectLinkType)int.Parse(strArray[1]);
            }
            else
                param.linkType = MBuffEffectLinkParam.BuffEffectLinkType.BuffEffectLinkType_Firer;
            if (strArray.Length > 2)
            {
                param.offset_Y = float.Parse(strArray[2]);
            }
            else
                param.offset_Y = 0;
            return param;
        }

        /// <summary>
        /// EffectParam is a single integer Barrow table id.
        /// </summary>
        private MBuffEffectParam GetBarrowParam(BuffEffectTable.RowData rowData)
        {
            MBuffEffectBarrowParam param = new MBuffEffectBarrowParam();
            param.barrowTableID = int.Parse(rowData.EffectParam);
            return param;
        }

        /// <summary>
        /// Fields 0 and 1 are not read here. When present, field 2 sets tranferFxID and field 3
        /// sets teleportFxID, and splitLength records how many fields there were.
        /// </summary>
        private MBuffEffectParam GetRandomTransferParam(BuffEffectTable.RowData rowData)
        {
            MBuffEffectRandomTransferParam param = new MBuffEffectRandomTransferParam();
            string[] strArray = rowData.EffectParam.Split(new char[]{ '=' }, StringSplitOptions.RemoveEmptyEntries);
            param.splitLength = strArray.Length;
            if (strArray.Length >= 3)
            {
                param.tranferFxID = int.Parse(strArray[2]);
            }
            if (strArray.Length >= 4)
            {
                param.teleportFxID = int.Parse(strArray[3]);
            }
            return param;
        }

        /// <summary>
        /// Keeps EffectParam unparsed as the colour gradient text.
        /// </summary>
        private MBuffEffectParam GetChangeColorParam(BuffEffectTable.RowData rowData)
        {
            MBuffEffectChangeColorParam param = new MBuffEffectChangeColorParam();
            param.colorGradient = rowData.EffectParam;
            return param;
        } 

        /// <summary>
        /// Reads only the first '|' field, as skill_type, and requires at least one field.
        /// </summary>
        private MBuffEffectParam GetReleaseSkillInAbnormalStateParam(BuffEffectTable.RowData rowData)
        {
            MBuffEffectReleaseSkillInAbnormalStateParam param = new MBuffEffectReleaseSkillInAbnormalStateParam();
            string[] strArray = rowData.EffectParam.Split(SEPARATOR_1, StringSplitOptions.RemoveEmptyEntries);
            param.splitLength = strArray.Length;
            param.skill_type = int.Parse(strArray[0]);
            return param;
        }
    }
}
