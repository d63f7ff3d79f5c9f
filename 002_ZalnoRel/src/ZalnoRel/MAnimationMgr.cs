/*
 * Maps animation clip names to asset paths and manages loading and unloading of the clips
 * themselves. Preload fills two dictionaries from the animInfo resource, read as binary in publish
 * builds and as JSON text otherwise, and then adds fixed pet entries. One dictionary maps path to
 * ClipInfo and the other maps file name to path. AnimationTable rows turn an id plus an entity's
 * sex, prefab or profession into a clip name, which GetClipPath resolves to a path. Each ClipInfo
 * counts references. Loaded clips with no references wait in an LRU list, whose eviction callback
 * unloads the asset.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MAnimationMgr : MSingleton<MAnimationMgr>
    {
        public enum SearchMode
        {
            None = 0,               // actionName全路径
            SexAndPrefab,           // 性别、prefabName
            Profession,             // 职业、性别

            Num,
        }

        /// <summary>
        /// Pooled snapshot of the entity attributes that GetClipName needs. Release resets every
        /// field, so a reused instance carries nothing from its last use.
        /// </summary>
        public class OriginData : IActionObjectPool
        {
            public bool isMale;
            public string professionName;
            public string prefabName;
            public bool isHuman;

            void IActionObjectPool.Destory()
            {
            }

            void IActionObjectPool.Get()
            {
            }

            void IActionObjectPool.Release()
            {
                isMale = false;
                professionName = "";
                prefabName = "";
                isHuman = false;
            }
        }

        /// <summary>
        /// Per-path record of the clip length, loop flag and loaded asset. RetainClip and
        /// ReleaseClip are meant to pair up with the same callback, because the reference count
        /// decides whether the clip is in use or waiting in the manager's LRU list.
        /// </summary>
        public class ClipInfo
        {
            public string ClipPath { get; private set; }
            public float Length { get; private set; }
            public bool IsLooping { get; private set; }

            /// <summary>
            /// 返回的时候判断
            /// </summary>
            public AnimationClip Clip { get; private set; } = null;
            internal int RefCount { get; private set; } = 0;

            LoadCallBack _clipLoadCallback = null;
            uint _clipLoadTaskId = 0;
            List<LoadClipCallback> _loadClipCallbackList = new List<LoadClipCallback>();

            internal ClipInfo(string path, float length, bool isLooping)
            {
                // The method group becomes a delegate once here, and that same delegate is passed
                // to every load request.
                _clipLoadCallback = clipLoadCallback;

                ClipPath = path;
                Length = length;
                IsLooping = isLooping;
            }

            /// <summary>
            /// Adds a reference. If the clip is loaded, it leaves the LRU list so it cannot be
            /// evicted while in use, and the callback runs at once. Otherwise the callback waits in
            /// the pending list. A load starts only when none is in flight (task id 0), so several
            /// retains before completion share one request.
            /// </summary>
            internal void RetainClip(LoadClipCallback callback)
            {
                RefCount++;
                if (Clip)
                {
                    MAnimationMgr.singleton._cacheLru.Delete(ClipPath);
                    callback?.Invoke(this);
                }
                else
                {
                    if (callback != null)
                    {
                        _loadClipCallbackList.Add(callback);
                    }

                    if (_clipLoadTaskId == 0)
                    {
                        _clipLoadTaskId = MSingleton<MResLoader>.singleton.GetSharedAssetAsync<AnimationClip>(ClipPath, ".anim", _clipLoadCallback, null);
                    }
                }
            }

            /// <summary>
            /// Drops a reference. While the clip is still loading, the callback leaves the pending
            /// list so it is not invoked after release. At zero references a loaded clip goes into
            /// the LRU list instead of being freed at once. A count below zero is reset to zero and
            /// is logged unless the manager is no longer inited.
            /// </summary>
            internal void ReleaseClip(LoadClipCallback callback)
            {
                RefCount--;
                if (!Clip)
                {
                    _loadClipCallbackList.Remove(callback);
                }

                if (RefCount <= 0)
                {
                    if (RefCount < 0)
                    {
                        // 如果单例析构时，这时候loadSystem卸载了， 不打印
                        if (MAnimationMgr.singleton.IsInited)
                        {
                            MDebug.singleton.AddErrorLogF("anim refCount error, path={0}", ClipPath);
                        }
                        RefCount = 0;
                    }

                    if (Clip && MAnimationMgr.singleton.IsInited)
                    {
                        MAnimationMgr.singleton._cacheLru.Add(ClipPath);
                    }
                }
            }

            /// <summary>
            /// Returns the asset to the resource loader, drops pending callbacks and zeroes the
            /// count. It is called by LRU eviction and by Uninit.
            /// </summary>
            internal void ClearClip()
            {
                if (Clip)
                {
                    MSingleton<MResLoader>.singleton.ReleaseSharedAsset(Clip);
                    Clip = null;
                }
                _loadClipCallbackList.Clear();

                RefCount = 0;
            }

            /// <summary>
            /// Clears the task id so a later RetainClip can request again, and stores the result,
            /// which is null if the object is not an AnimationClip. If references exist, every
            /// waiting callback runs and the clip stays out of the LRU list. If all references were
            /// released during loading, the new clip goes straight into the LRU list.
            /// </summary>
            void clipLoadCallback(Object obj, object cbObj, uint taskId)
            {
                _clipLoadTaskId = 0;
                Clip = obj as AnimationClip;

                if (RefCount > 0)
                {
                    MAnimationMgr.singleton._cacheLru.Delete(ClipPath);
                    for (int i = 0; i < _loadClipCallbackList.Count; i++)
                    {
                        _loadClipCallbackList[i].Invoke(this);
                    }
                }
                else
                {
                    if (_loadClipCallbackList.Count > 0)
                    {
                        MDebug.singleton.AddErrorLogF("Impossible here, RefCount <= 0, but callbackCount > 0, name={0}", ClipPath);
                    }
                    MAnimationMgr.singleton._cacheLru.Add(ClipPath);
                }

                _loadClipCallbackList.Clear();
            }
        }

        public delegate void LoadClipCallback(ClipInfo clipInfo);

        /// <summary>
        /// Keyed by asset path. Pet alias paths point at the same ClipInfo as their actual path.
        /// </summary>
        Dictionary<string, ClipInfo> _clipInfoDict = new Dictionary<string, ClipInfo>();

        const string _maleAnimPrefix = "Common_M_";
        const string _femaleAnimPrefix = "Common_F_";
        /// <summary>
        /// Holds the paths of loaded clips that have no references.
        /// </summary>
        MLruList<string> _cacheLru = new MLruList<string>();
        /// <summary>
        /// Maps a clip file name to its full path; only the first path seen for a name is kept.
        /// </summary>
        Dictionary<string, string> _nameToPathDict = new Dictionary<string, string>();

        #region 动画资源缓存处理
        /// <summary>
        /// LRU eviction callback, given a path. A clip whose count rose above zero again is logged
        /// and kept rather than unloaded.
        /// </summary>
        void onReleaseClip(string clipInfoName)
        {
            if (_clipInfoDict.TryGetValue(clipInfoName, out var info))
            {
                if (info.RefCount > 0)
                {
                    MDebug.singleton.AddErrorLogF("Impossible here, refCount error, name={0}", clipInfoName);
                }
                else
                {
                    info.ClearClip();
                }
            }
        }
        #endregion

        /// <summary>
        /// The values passed to Init configure the LRU list, and onReleaseClip is registered as its
        /// release callback.
        /// </summary>
        public override bool Init()
        {
            // value为path
            _cacheLru.Init(64, 32, 60f, onReleaseClip);

            return base.Init();
        }

        /// <summary>
        /// Every clip is released before the LRU list is shut down.
        /// </summary>
        public override void Uninit()
        {
            foreach (var kv in _clipInfoDict)
            {
                kv.Value.ClearClip();
            }
            _cacheLru.Uninit();

            base.Uninit();
        }

        /// <summary>
        /// Looks up by full asset path, not by clip name. An unknown path gives null.
        /// </summary>
        public ClipInfo GetClipInfo(string location)
        {
            if (_clipInfoDict.TryGetValue(location, out var clip))
            {
                return clip;
            }
            return null;
        }

        public OriginData GetDataFromPool()
        {
            var data = MActionObjectPool<OriginData>.Get();
            return data;
        }

        /// <summary>
        /// professionName is set only when attr is an MAttrRole. The caller gives the object back
        /// with ReturnDataToPool, as the id-based overloads below do.
        /// </summary>
        public OriginData GetDataFromPool(MAttrComponent attr)
        {
            var data = GetDataFromPool();
            data.isMale = attr.IsMale;
            data.prefabName = attr.Prefab;
            data.isHuman = attr.IsCombinedModel;
            if (attr is MAttrRole)
            {
                MAttrRole role = (MAttrRole)attr;
                data.professionName = role.ProfessionData.EnglishName;
            }

            return data;
        }

        public void ReturnDataToPool(OriginData data)
        {
            MActionObjectPool<OriginData>.Release(data);
        }

        public bool HaveClip(string clipName)
        {
            return _nameToPathDict.ContainsKey(clipName);
        }

        /// <summary>
        /// An unknown name tries the fixed substitutes below. If none applies, or the substitute is
        /// missing too, it logs and returns an empty string.
        /// </summary>
        public string GetClipPath(string clipName)
        {
            string path = "";
            if (!_nameToPathDict.TryGetValue(clipName, out path))
            {
                // 这里是为了解决两件式和多件式动画冲突的问题     
                //行走特效取0=Rogue_M_RunF_Dagger 但脚本是没0=，新建动画文件时将名称修改以便备用
                if ((clipName == "0=Rogue_M_RunF_Dagger" || clipName == "0=Rogue_F_RunF_Dagger") && _nameToPathDict.TryGetValue(clipName.Substring("0=".Length), out path))
                {
                    return path;
                }//换武器切动画
                else if (clipName == "Rogue_M_IdleF" && _nameToPathDict.TryGetValue("Rogue_M_IdleF_Dagger",out path))
                {
                    return path;
                }
                else if (clipName == "Rogue_F_IdleF" && _nameToPathDict.TryGetValue("Rogue_F_IdleF_Dagger", out path))
                {
                    return path;
                }
                else if (clipName == "Mount_DaZuiNiao_Skill_FanJi_Idle" && _nameToPathDict.TryGetValue("Mount_DaZuiNiao_IdleF", out path))
                {
                    return path;
                }
                else
                {
                    MDebug.singleton.AddErrorLogF("这个动画找不到路径， 名字是{0} @策划", clipName);
                }


                return "";
            }

            return path;
        }

        /// <summary>
        /// Returns the row only when it exists and its SearchMode lies in 0..2 (below
        /// SearchMode.Num). Otherwise it logs and returns null.
        /// </summary>
        AnimationTable.RowData checkAnimRow(int id)
        {
            var row = AnimationTable.singleton.GetByID(id);

            if (row == null)
            {
                MDebug.singleton.AddErrorLogF("AnimationTable中找不到 id：{0} @策划", id);
                return null;
            }

            if (row.SearchMode < 0 ||
               row.SearchMode >= (int)SearchMode.Num)
            {
                MDebug.singleton.AddErrorLog(SharedStringBuilder.Get().Append("id:").Append(id).Append(" SearchMode ").Append(row.SearchMode).Append(" is error").ToString());
                return null;
            }

            return row;
        }

        /// <summary>
        /// Borrows an OriginData for the lookup and returns it to the pool before returning. A null
        /// attr gives an empty string.
        /// </summary>
        public string GetClipName(int id, MAttrComponent attr)
        {
            var clipName = "";
            if (attr == null)
            {
                return clipName;
            }

            OriginData data = GetDataFromPool(attr);
            clipName = GetClipName(id, data);
            ReturnDataToPool(data);
            return clipName;
        }

        /// <summary>
        /// Uses the same borrow-and-return pattern, but resolves the built name to a path.
        /// </summary>
        public string GetClipPath(int id, MAttrComponent attr)
        {
            if (attr == null)
                return "";
            string result = "";
            OriginData data = GetDataFromPool(attr);
            result = GetClipPath(id, data);
            ReturnDataToPool(data);

            return result;
        }

        /// <summary>
        /// Builds the clip name for the row and resolves it through the name dictionary, so an
        /// unknown id or an unmapped name ends as an empty string.
        /// </summary>
        public string GetClipPath(int id, OriginData data)
        {
            string path = "";

            var row = checkAnimRow(id);

            if (row == null)
                return path;

            SearchMode mode = (SearchMode)row.SearchMode;
            string clipName = GetClipName(id, data);
            path = GetClipPath(clipName);
            
            return path;
        }

        /// <summary>
        /// SearchMode chooses the naming rule; take ActionName "Idle" as an example. None gives
        /// "Idle". SexAndPrefab gives "Common_M_Idle" or "Common_F_Idle" for a combined model, and
        /// otherwise prefabName plus "_Idle". Profession gives professionName, "_M_" or "_F_", then
        /// "Idle", for example "Rogue_M_Idle".
        /// </summary>
        public string GetClipName(int id, OriginData data)
        {
            var clipName = "";
            var row = checkAnimRow(id);

            if (row == null)
                return clipName;

            var mode = (SearchMode)row.SearchMode;
            switch (mode)
            {
                case SearchMode.None:
                    clipName = row.ActionName;
                    break;
                case SearchMode.SexAndPrefab:

                    if (data.isHuman)
                    {
                        clipName = SharedStringBuilder.Get().Append(data.isMale ? _maleAnimPrefix : _femaleAnimPrefix).Append(row.ActionName).ToString();
                    }
                    else
                    {
                        clipName = SharedStringBuilder.Get().Append(data.prefabName).Append('_').Append(row.ActionName).ToString();
                    }
                    break;
                case SearchMode.Profession:
                    clipName = SharedStringBuilder.Get().Append(data.professionName).Append('_').Append(data.isMale ? "M" : "F").Append('_').Append(row.ActionName).ToString();
                    break;
            }
            return clipName;
        }

        /// <summary>
        /// Runs Preload synchronously and finishes on its first step, so it can be driven as a
        /// coroutine.
        /// </summary>
        internal IEnumerator PreloadEnum()
        {
            Preload();
            yield break;
        }

        /// <summary>
        /// Clears both dictionaries and rebuilds them from scratch. The pet entries come after the
        /// resource data and skip keys already present, so loaded data wins any clash.
        /// </summary>
        public void Preload()
        {
            _nameToPathDict.Clear();
            _clipInfoDict.Clear();

            if (MGameContext.singleton.IsPublish)
            {
                readFromByte();
            }
            else
            {
                readFromString();
            }

            AddAlchemistLifeFormCompatibilityClips();

            MDebug.singleton.AddGreenLogF("Load anim clip info success, count={0}", _clipInfoDict.Count);
        }

        /// <summary>
        /// In each row, the first column is the folder and the second is the clip prefix. For
        /// example, the row {"life_miya_yijie", "Life_MiYa_YiJie"} maps "Life_MiYa_YiJie_Idle" to
        /// "Anims/Pet/life_miya_yijie/Life_MiYa_YiJie_Idle". The alias path
        /// "Anims/Pet/Life_MiYa_YiJie/Life_MiYa_YiJie_Idle" shares that record. Every prefix gets
        /// Idle, Run, Attack, Death and BeHit with fixed lengths, and only Idle and Run loop.
        /// </summary>
        void AddAlchemistLifeFormCompatibilityClips()
        {
            string[,] pets = new[,]
            {
                { "life_lifu_yijie", "Life_LiFu_YiJie" },
                { "life_lifu_erjie", "Life_LiFu_ErJie" },
                { "life_aimisikelu_yijie", "Life_AiMiSiKeLu_YiJie" },
                { "life_aimisikelu_erjie", "Life_AiMiSiKeLu_ErJie" },
                { "life_feilile_yijie", "Life_FeiLiLe_YiJie" },
                { "life_feilile_erjie", "Life_FeiLiLe_ErJie" },
                { "life_banimilesi_yijie", "Life_BaNiMiLeSi_YiJie" },
                { "life_banimilesi_erjie", "Life_BaNiMiLeSi_ErJie" },
                { "life_miya_yijie", "Life_MiYa_YiJie" },
                { "life_miya_erjie", "Life_MiYa_ErJie" }
            };

            for (int i = 0; i < pets.GetLength(0); i++)
            {
                string folder = "Anims/Pet/" + pets[i, 0] + "/";
                string prefix = pets[i, 1];
                AddLifeFormClip(prefix + "_Idle", folder + prefix + "_Idle", 1.333333f, true);
                AddLifeFormClip(prefix + "_Run", folder + prefix + "_Run", 0.8f, true);
                AddLifeFormClip(prefix + "_Attack", folder + prefix + "_Attack", 1.166667f, false);
                AddLifeFormClip(prefix + "_Death", folder + prefix + "_Death", 2f, false);
                // For Life_FeiLiLe_YiJie the asset ends in "_Behit", so both the "_BeHit" and
                // "_Behit" names map to that one path.
                string beHitName = prefix == "Life_FeiLiLe_YiJie" ? prefix + "_Behit" : prefix + "_BeHit";
                AddLifeFormClip(prefix + "_BeHit", folder + beHitName, 0.5f, false);

                if (prefix == "Life_FeiLiLe_YiJie")
                    AddLifeFormClip("Life_FeiLiLe_YiJie_Behit", folder + beHitName, 0.5f, false);

                string aliasFolder = "Anims/Pet/" + prefix + "/";
                AddLifeFormPathAlias(aliasFolder + prefix + "_Idle", folder + prefix + "_Idle", 1.333333f, true);
                AddLifeFormPathAlias(aliasFolder + prefix + "_Run", folder + prefix + "_Run", 0.8f, true);
                AddLifeFormPathAlias(aliasFolder + prefix + "_Attack", folder + prefix + "_Attack", 1.166667f, false);
                AddLifeFormPathAlias(aliasFolder + prefix + "_Death", folder + prefix + "_Death", 2f, false);
                AddLifeFormPathAlias(aliasFolder + prefix + "_BeHit", folder + beHitName, 0.5f, false);
            }

            AddLifeFormSpecialClip("life_feilile_yijie", "Life_FeiLiLe_YiJie", "Skill_FenNuChongJi");
            AddLifeFormSpecialClip("life_feilile_erjie", "Life_FeiLiLe_ErJie", "Skill_FenNuChongJi");
            AddLifeFormSpecialClip("life_banimilesi_yijie", "Life_BaNiMiLeSi_YiJie", "Skill_FenLie");
            AddLifeFormSpecialClip("life_banimilesi_erjie", "Life_BaNiMiLeSi_ErJie", "Skill_FenLie");
            AddLifeFormSpecialClip("life_lifu_yijie", "Life_LiFu_YiJie", "Skill_Release");
            AddLifeFormSpecialClip("life_lifu_yijie", "Life_LiFu_YiJie", "Skill_Singing");
            AddLifeFormSpecialClip("life_lifu_erjie", "Life_LiFu_ErJie", "Skill_Release");
            AddLifeFormSpecialClip("life_lifu_erjie", "Life_LiFu_ErJie", "Skill_Singing");
            AddLifeFormSpecialClip("life_miya_yijie", "Life_MiYa_YiJie", "Skill_WuYeKuangHuan");
            AddLifeFormSpecialClip("life_miya_yijie", "Life_MiYa_YiJie", "Skill_YinSuLiZhua");
            AddLifeFormSpecialClip("life_miya_erjie", "Life_MiYa_ErJie", "Skill_WuYeKuangHuan");
            AddLifeFormSpecialClip("life_miya_erjie", "Life_MiYa_ErJie", "Skill_YinSuLiZhua");
        }

        /// <summary>
        /// Registers one extra non-looping clip under its folder path and its prefix alias path.
        /// The length defaults to 1.166667.
        /// </summary>
        void AddLifeFormSpecialClip(string folder, string prefix, string suffix, float length = 1.166667f)
        {
            string path = "Anims/Pet/" + folder + "/" + prefix + "_" + suffix;
            string aliasPath = "Anims/Pet/" + prefix + "/" + prefix + "_" + suffix;
            AddLifeFormClip(prefix + "_" + suffix, path, length, false);
            AddLifeFormPathAlias(aliasPath, path, length, false);
        }

        /// <summary>
        /// An alias that already exists is left unchanged. Otherwise the ClipInfo of the actual
        /// path is reused, or created first. The alias gets no entry in the name dictionary.
        /// </summary>
        void AddLifeFormPathAlias(string requestedPath, string actualPath, float length, bool loop)
        {
            if (!_clipInfoDict.ContainsKey(requestedPath))
            {
                // The alias key shares the ClipInfo of the actual path, so reference counts and
                // LRU entries stay on one record.
                if (!_clipInfoDict.TryGetValue(actualPath, out var info))
                {
                    info = new ClipInfo(actualPath, length, loop);
                    _clipInfoDict.Add(actualPath, info);
                }
                _clipInfoDict.Add(requestedPath, info);
            }
        }

        /// <summary>
        /// Each dictionary is filled only when its key is new, so earlier entries are never
        /// overwritten.
        /// </summary>
        void AddLifeFormClip(string clipName, string path, float length, bool loop)
        {
            if (!_clipInfoDict.ContainsKey(path))
            {
                _clipInfoDict.Add(path, new ClipInfo(path, length, loop));
            }
            if (!_nameToPathDict.ContainsKey(clipName))
            {
                _nameToPathDict.Add(clipName, path);
            }
        }

        /// <summary>
        /// The JSON is an array of string triples: path, length and loop flag. A row of any other
        /// size is logged and skipped, and a repeated path makes Dictionary.Add throw. The name is
        /// the text after the last '/', so "Anims/X/Run" gives "Run". A path without '/' gets no
        /// name entry.
        /// </summary>
        void readFromString()
        {
            string json = MSingleton<MResLoader>.singleton.ReadString("ResInfo/animInfo", ".txt");
            string[][] arr = LitJson.JsonMapper.ToObject<string[][]>(json);
            for (int i = 0; i < arr.Length; i++)
            {
                string[] str = arr[i];
                if (str.Length != 3)
                {
                    MDebug.singleton.AddErrorLogF("invalid clip info, str={0}", arr[i]);
                    continue;
                }

                float length = System.Convert.ToSingle(str[1]);
                bool isLooping = System.Convert.ToBoolean(str[2]);
                _clipInfoDict.Add(str[0], new ClipInfo(str[0], length, isLooping));

                int index = str[0].LastIndexOf("/");
                if (index != -1)
                {
                    string clipName = str[0].Substring(index + 1);
                    if (!_nameToPathDict.ContainsKey(clipName))
                    {
                        _nameToPathDict.Add(clipName, str[0]);
                    }
                }
            }
        }

        /// <summary>
        /// The binary layout is an Int32 count, then for each clip a length-prefixed UTF-8 path, a
        /// float length and a boolean loop flag. Names are derived as in readFromString. An
        /// exception, such as a truncated stream or a duplicate path, is logged and keeps the
        /// entries read before it. A null stream leaves both dictionaries empty.
        /// </summary>
        private void readFromByte()
        {
            var oStream = MResLoader.singleton.ReadStream("ResInfo/animInfo", ".bytes");
            if (oStream != null)
            {
                using (BinaryReader reader = new BinaryReader(oStream, Encoding.UTF8))
                {
                    try
                    {
                        int count = reader.ReadInt32();
                        for (int i = 0; i < count; i++)
                        {
                            // path
                            string path = reader.ReadString();
                            // length
                            float length = reader.ReadSingle();
                            // islooping
                            bool isLooping = reader.ReadBoolean();
                            _clipInfoDict.Add(path, new ClipInfo(path, length, isLooping));

                            int index = path.LastIndexOf("/");
                            if (index != -1)
                            {
                                string clipName = path.Substring(index + 1);
                                if (!_nameToPathDict.ContainsKey(clipName))
                                {
                                    _nameToPathDict.Add(clipName, path);
                                }
                            }
                        }
                    }
                    catch (System.Exception e)
                    {
                        MDebug.singleton.AddErrorLog(e.ToString());
                    }
                }
            }
        }

    }
}
