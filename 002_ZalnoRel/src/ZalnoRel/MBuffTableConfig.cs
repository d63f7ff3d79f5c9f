/*
 * Loads every row of the regular and PvP buff tables into two dictionaries keyed by row Id at
 * Init, and answers lookups from them until Uninit clears both. Dictionary.Add throws on an Id
 * repeated within a table, and calling Init twice without Uninit throws the same way.
 */
using System.Collections.Generic;
using MoonCommonLib;
using ProtoTable;

namespace ZalnoRel
{
    public class MBuffTableConfig : MSingleton<MBuffTableConfig>
    {
        Dictionary<int, BuffTable.RowData> _pveBuffList = new Dictionary<int, BuffTable.RowData>();
        Dictionary<int, BuffTable.RowData> _pvpBuffList = new Dictionary<int, BuffTable.RowData>();
        public override bool Init()
        {
            BuffTable buffTable = BuffTable.singleton;
            uint rowSize = buffTable.Size;
            for (uint i = 0; i < rowSize; ++i)
            {
                BuffTable.RowData rowData = buffTable[i];
                _pveBuffList.Add(rowData.Id, rowData);
            }
            BuffPVPTable buffPvpTable = BuffPVPTable.singleton;
            rowSize = buffPvpTable.Size;
            for (uint i = 0; i < rowSize; ++i)
            {
                BuffTable.RowData rowData = buffPvpTable[i];
                _pvpBuffList.Add(rowData.Id, rowData);
            }
            return base.Init();
        }

        public override void Uninit()
        {
            _pveBuffList.Clear();
            _pvpBuffList.Clear();
            base.Uninit();
        }

        /// <summary>
        /// A PvP request tries the PvP map first and falls back to the regular map when that yields
        /// null. A plain request uses only the regular map.
        /// </summary>
        public BuffTable.RowData GetBuff(int id, bool isPvP)
        {
            BuffTable.RowData row = null;
            if (isPvP)
            {
                row = _pvpBuffList.GetValueOrDefault(id);
            }
            return row ?? _pveBuffList.GetValueOrDefault(id);
        }
    }
}
