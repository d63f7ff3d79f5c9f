/*
 * Caches, per skill effect id, the table row together with its parsed confirm script.
 * GetSkillEffectInfo creates and stores an entry on the first request. GetSkillEffectRowData only
 * reads the cache and returns null for an id never requested. Uninit empties the cache.
 */
using System.Collections.Generic;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MSkillEffectConfInfo
    {
        private SkillEffectTable.RowData _rowData;
        private LuaScriptData _confirmData;

        /// <summary>
        /// A missing row is logged and leaves both RowData and ConfirmData null, but the object is
        /// still built.
        /// </summary>
        public MSkillEffectConfInfo(int id)
        {
            _rowData = SkillEffectTable.singleton.GetById(id);
            if (_rowData == null)
            {
                MDebug.singleton.AddErrorLog("can't find skileffect row data, id=" + id);
            }
            else
            {
                _confirmData = new LuaScriptData();
                _confirmData.Init(_rowData.ConfirmScript);
            }
        }

        public SkillEffectTable.RowData RowData
        {
            get
            {
                return _rowData;
            }
        }

        public LuaScriptData ConfirmData
        {
            get
            {
                return _confirmData;
            }
        }
    }

    public class MSkillEffectTableConfig : MSingleton<MSkillEffectTableConfig>
    {
        public override bool Init()
        {
            return base.Init();
        }

        public override void Uninit()
        {
            _skillEffectList.Clear();
            base.Uninit();
        }

        public MSkillEffectConfInfo GetSkillEffectInfo(int id)
        {
            MSkillEffectConfInfo info = null;
            // The entry is cached even when its row was missing, so a missing id logs only once
            // and later calls return the same object with null data.
            if(!_skillEffectList.TryGetValue(id, out info))
            {
                info = new MSkillEffectConfInfo(id);
                _skillEffectList.Add(id, info);
            }
            return info;
        }

        public SkillEffectTable.RowData GetSkillEffectRowData(int id)
        {
            MSkillEffectConfInfo info = null;
            // Never adds to the cache: an id not yet fetched through GetSkillEffectInfo gives null
            // even if the table has a row for it.
            if (_skillEffectList.TryGetValue(id, out info))
            {
                return info.RowData;
            }
            return null;
        }

        private Dictionary<int, MSkillEffectConfInfo> _skillEffectList = new Dictionary<int, MSkillEffectConfInfo>();
    }
}
