/*
 * Holds small per-player data records. MSkillInfo pairs a base skill id and level with an optional
 * replacement id and level, and resolves each pair to an effect id from SkillTable, caching the
 * result under the last id and level it saw. PlayerAlbumInfo keeps a note per photo file name in
 * user data, loading the map on first use and saving all of it after each change, and reads date
 * and place text from the file name. TaskNpcAction and TeamMemberBasicInfo only hold values.
 */
using MoonCommonLib;
using System;

namespace ZalnoRel
{
    public class TaskNpcAction
    {
        public string Script;
        public string Tag;
        public int ActionId;
    }

    public class MSkillInfo
    {
        //技能相关信息
        private int _id = 0; // 技能id
        private int _lv = 0; // 技能等级
        private int _effectId = 0; // 根据技能id和等级计算出来的

        /// <summary>
        /// _lastId and _lastLv are the key of the _effectId cache: effectId recomputes only when id
        /// or lv differs from them.
        /// </summary>
        private int _lastId = 0; // 辅助计算技能id
        private int _lastLv = 0; // 辅助计算技能等级

        private int _replaceSkillId = 0; // 替换技能的id
        private int _replaceSkillLv = 0; // 替换技能的等级
        private int _replaceSkillEffectId = 0; // 根据技能id和等级计算出来的

        /// <summary>
        /// The cache key for _replaceSkillEffectId, compared against currentSkillId and
        /// currentSkillLv.
        /// </summary>
        private int _lastReplaceSkillId = 0; // 辅助计算替换技能id
        private int _lastReplaceLv = 0; // 辅助计算替换技能等级

        private SkillInfoSource _infoSource = SkillInfoSource.Normal;

        public SkillInfoSource InfoSource
        {
            get
            {
                return _infoSource;
            }
            set
            {
                _infoSource = value;
            }
        }

        //真实的技能相关信息
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
                // Setting the base id to 0 also clears the replacement id, so currentSkillId
                // becomes 0; the replacement level is kept.
                if (value == 0)
                    _replaceSkillId = 0;
            }
        }

        public int LastId
        {
            get
            {
                return _lastId;
            }
            set
            {
                _lastId = value;
            }
        }

        public int LastLv
        {
            get
            {
                return _lastLv;
            }
            set
            {
                _lastLv = value;
            }
        }

        public int ReplaceSkillId
        {
            get
            {
                return _replaceSkillId;
            }
            set
            {
                _replaceSkillId = value;
            }
        }

        public int ReplaceSkillLv
        {
            get
            {
                return _replaceSkillLv;
            }
            set
            {
                _replaceSkillLv = value;
            }
        }

        public int ReplaceSkillEffectId
        {
            get
            {
                return _replaceSkillEffectId;
            }
            set
            {
                _replaceSkillEffectId = value;
            }
        }

        public int LastReplaceSkillId
        {
            get
            {
                return _lastReplaceSkillId;
            }
            set
            {
                _lastReplaceSkillId = value;
            }
        }

        public int LastReplaceLv
        {
            get
            {
                return _lastReplaceLv;
            }
            set
            {
                _lastReplaceLv = value;
            }
        }

        public void Reset()
        {
            _id = 0;
            _lv = 0;
            _effectId = 0;

            _lastId = 0;
            _lastLv = 0;

            _replaceSkillId = 0;
            _replaceSkillLv = 0;
            _replaceSkillEffectId = 0;

            _lastReplaceSkillId = 0;
            _lastReplaceLv = 0;

            _infoSource = SkillInfoSource.Normal;
        }

        public void Copy(MSkillInfo info)
        {
            // Reading info.effectId may first recompute the source's cache, so the LastId and
            // LastLv read next match the copied _effectId.
            _id = info.id;
            _lv = info.lv;
            _effectId = info.effectId;

            _lastId = info.LastId;
            _lastLv = info.LastLv;

            _replaceSkillId = info.ReplaceSkillId;
            _replaceSkillLv = info.ReplaceSkillLv;
            _replaceSkillEffectId = info.ReplaceSkillEffectId;

            _lastReplaceSkillId = info.LastReplaceSkillId;
            _lastReplaceLv = info.LastReplaceLv;

            _infoSource = info.InfoSource;
        }

        /// <summary>
        /// Replacement level 0 means currentSkillLv falls back to the base lv.
        /// </summary>
        public void ReplaceId(int id)
        {
            _replaceSkillId = id;
            _replaceSkillLv = 0;
        }

        public void Replace(int id, int lv)
        {
            _replaceSkillId = id;
            _replaceSkillLv = lv;
        }

        /// <summary>
        /// Only the replacement id and level are cleared; the replacement cache stays, and because
        /// it is keyed, a later replacement with the same id and level reuses it.
        /// </summary>
        public void Resume()
        {
            _replaceSkillId = 0;
            _replaceSkillLv = 0;
        }

        /// <summary>
        /// 显示和计算使用的技能等级
        /// </summary>
        public int lv
        {
            get
            {
                return _lv;
            }
            set
            {
                _lv = value;
            }
        }

        /// <summary>
        /// 技能表使用的获取技能信息的Id
        /// </summary>
        public int currentSkillId
        {
            get
            {
                // A replacement id of 0 means no replacement is active.
                return _replaceSkillId == 0 ? id : _replaceSkillId;
            }
        }

        /// <summary>
        /// 技能表使用的用来获取技能相关数据的等级
        /// </summary>
        public int currentSkillLv
        {
            get
            {
                // A replacement level of 0 falls back to the base level even while a replacement
                // id is set.
                return _replaceSkillLv == 0 ? lv : _replaceSkillLv;
            }
        }

        /// <summary>
        /// 战斗中客户端计算时，实际过去做所有计算用的等级（包括伤害计算，技能方案】
        /// </summary>
        public int currentSkillEffectId
        {
            get
            {
                // Without a replacement this is the base effectId; otherwise the same lookup runs
                // on the replacement pair with its own cache.
                if (_replaceSkillId == 0)
                {
                    return effectId;
                }
                else
                {
                    if (_lastReplaceSkillId == currentSkillId && _lastReplaceLv == currentSkillLv)
                        return _replaceSkillEffectId;

                    // The key is updated before the lookup, so a 0 from a missing row, an empty
                    // effect list or an absent SkillTable is also cached until the id or level
                    // changes.
                    _lastReplaceSkillId = currentSkillId;
                    _lastReplaceLv = currentSkillLv;

                    if (currentSkillId != 0 && SkillTable.singleton != null)
                    {
                        SkillTable.RowData rd = SkillTable.singleton.GetById(currentSkillId);
                        if (rd == null)
                        {
                            _replaceSkillEffectId = 0;
                            return _replaceSkillEffectId;
                        }
                        int length = rd.EffectIDs == null ? 0 : rd.EffectIDs.Length;

                        if (currentSkillLv <= 0 || length == 0)
                        {
                            // The error is skipped for the skill whose id equals the player's
                            // QueueSkillId; its effect id is still 0.
                            if (rd.Id != MSingleton<MPlayerInfo>.singleton.QueueSkillId)
                            {
                                MSingleton<MDebug>.singleton.AddErrorLog(string.Format("技能Id：{0}的EffectId长度为{1}，但是等级为{2}，如果不为技能队列请检查", rd.Id, length, currentSkillLv));
                            }
                            _replaceSkillEffectId = 0;
                            return _replaceSkillEffectId;
                        }
                        else
                        {
                            // The level picks a 1-based entry, capped at the last one: with 3
                            // effect ids, level 1 gives index 0 and level 5 gives index 2.
                            int pos = Math.Min(currentSkillLv, length) - 1;
                            _replaceSkillEffectId = rd.EffectIDs[pos];
                            return _replaceSkillEffectId;
                        }
                    }
                    else
                    {
                        _replaceSkillEffectId = 0;
                        return _replaceSkillEffectId;
                    }
                }
            }
        }
        public int effectId
        {
            get
            {
                // At first both keys and _effectId are 0, so id 0 with lv 0 returns 0 straight
                // from the cache.
                if (_lastId == id && _lastLv == lv)
                    return _effectId;

                _lastId = id;
                _lastLv = lv;

                if (id != 0 && SkillTable.singleton != null)
                {
                    SkillTable.RowData rd = SkillTable.singleton.GetById(id);
                    if (rd == null)
                    {
                        _effectId = 0;
                        return _effectId;
                    }
                    int length = rd.EffectIDs == null ? 0 : rd.EffectIDs.Length;

                    if (lv <= 0 || length == 0)
                    {
                        if (rd.Id != MSingleton<MPlayerInfo>.singleton.QueueSkillId)
                        {
                            MSingleton<MDebug>.singleton.AddErrorLog(string.Format("技能Id：{0}的EffectId长度为{1}，但是等级为{2}，如果不为技能队列请检查", rd.Id, length, lv));
                        }
                        _effectId = 0;
                        return _effectId;
                    }
                    else
                    {
                        int pos = Math.Min(lv, length) - 1;
                        _effectId = rd.EffectIDs[pos];
                        return _effectId;
                    }
                }
                else
                {
                    _effectId = 0;
                    return _effectId;
                }
            }
        }
    }

    public class PlayerAlbumInfo
    {
        public void SetPhotoMessage(string path, string message)
        {
            // After the path is standardized only the file name is kept, so photos with the same
            // name in different folders share one note.
            path = System.IO.Path.GetFileName(MoonCommonLib.PathEx.MakePathStandard(path));
            loadPhotoMessage();
            if (!_photoMessage.ContainsKey(path))
            {
                _photoMessage.Add(path, message);
            }
            _photoMessage[path] = message;
            // The whole map is written back under PHOTO_MESSAGE_INFO in the player settings group
            // after each change.
            UserDataManager.SetData("PHOTO_MESSAGE_INFO", MSingleton<MPlayerSetting>.singleton.PLAYER_SETTING_GROUP, _photoMessage);
        }

        public string GetPhotoMessage(string path)
        {
            loadPhotoMessage();
            path = System.IO.Path.GetFileName(MoonCommonLib.PathEx.MakePathStandard(path));
            string photoMessage = null;
            // A file with no note returns null, because TryGetValue leaves photoMessage null.
            _photoMessage.TryGetValue(path, out photoMessage);
            return photoMessage;
        }

        public void RemovePhotoMessage(string path)
        {
            path = System.IO.Path.GetFileName(MoonCommonLib.PathEx.MakePathStandard(path));
            loadPhotoMessage();
            // Removing a name that is not present changes nothing, but the map is still saved.
            _photoMessage.Remove(path);
            UserDataManager.SetData("PHOTO_MESSAGE_INFO", MSingleton<MPlayerSetting>.singleton.PLAYER_SETTING_GROUP, _photoMessage);
        }

        // _photoMessage is loaded lazily, on the first call that reads or changes a note.
        private void loadPhotoMessage()
        {
            if (_photoMessage == null)
            {
                // With nothing stored, an empty map is used, and the next change writes it out.
                _photoMessage = UserDataManager.GetDataOrDef("PHOTO_MESSAGE_INFO", MSingleton<MPlayerSetting>.singleton.PLAYER_SETTING_GROUP, new System.Collections.Generic.Dictionary<string, string>());
            }
        }

        public string GetPhotoDateInfo(string path)
        {
            string fileName = System.IO.Path.GetFileNameWithoutExtension(path);
            // GetFileNameWithoutExtension returns null only for a null path, which takes the
            // error-message branch.
            if (fileName != null)
            {
                string[] infoStr = fileName.Split('_');
                long time = 0;
                // The text before the first underscore is parsed as a UTC time, and time stays 0
                // if parsing fails; MServerTimeMgr converts it to local ticks, and only the date
                // part is formatted with the localized pattern.
                long.TryParse(infoStr[0], out time);
                DateTime dateTime = new DateTime(MSingleton<MServerTimeMgr>.singleton.GetLocalTimeTickByUtcTime(time));
                return dateTime.Date.ToString(MSingleton<Localization>.singleton.Get("COMMON_DATE_TIME_FORMAT"));
            }
            else
            {
                return "文件格式出错！";
            }
        }

        public string GetPhotoPlaceInfo(string path)
        {
            string fileName = System.IO.Path.GetFileNameWithoutExtension(path);
            if (fileName != null)
            {
                string[] infoStr = fileName.Split('_');
                // For a name such as 123_Park.jpg this returns Park; with no underscore, the whole
                // name is returned.
                if (infoStr.Length > 1)
                {
                    return infoStr[1];
                }
                else
                    return infoStr[0];
            }
            else
            {
                return "文件格式出错！";
            }
        }

        private System.Collections.Generic.Dictionary<string, string> _photoMessage = null;
    }

    public class TeamMemberBasicInfo
    {
        private ulong _roleId;
        private TALNEVEX.MemberStatusInfo _roleStatusInfo;
        private UnityEngine.Vector3 _rolePos;

        public ulong RoleId
        {
            get
            {
                return _roleId;
            }

            set
            {
                _roleId = value;
            }
        }

        public TALNEVEX.MemberStatusInfo RoleStatusInfo
        {
            get
            {
                return _roleStatusInfo;
            }

            set
            {
                _roleStatusInfo = value;
            }
        }

        public UnityEngine.Vector3 RolePos
        {
            get
            {
                return _rolePos;
            }

            set
            {
                _rolePos = value;
            }
        }
    }
}
