/*
 * Exposes the rows of GuildActivityTable as pairs of strings, Setting and Value. Rows are looked
 * up either by position or by a string key through GetBySetting. It uses the same shape as the
 * other tables here: a shared singleton, a lazily allocated _rows array filled one RowData at a
 * time, and OnClear to discard that cache. Each RowData reads its two string columns from the
 * native row on first access.
 */
using MoonCommonLib;
using ROGameLibs;
using UnityEngine;
using Common;
namespace ZalnoRel
{
   public class GuildActivityTable : IMCppTable 
   {
        private static readonly GuildActivityTable _singleton = new GuildActivityTable();
        public static GuildActivityTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        private void InitRows()
        {
            if (_rows != null)
                return;

            // The file is loaded here only outside game running mode, and only if the table is not
            // loaded yet. This happens before Size is read for the array length.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }

            uint size = Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }

                // Non-negative int values keep their value when cast, so the bounds check is left
                // to the uint indexer.
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // With a Size of 0, every index fails this test, so the cache is never allocated
                // for an empty table.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
                {
                    InitRows();
                }
            
                // Each slot is built once, and later calls for the same index return that same
                // RowData.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
            
                return _rows[idx];
            }
        }
        #region IMCPPTable

        public override string FileName
        {
            get
            {
                return "GuildActivityTable";
            }
        }

        public override void OnClear()
        {
            // The cache is cleared first, so the next access reallocates it against whatever Size
            // the table reports then.
            _rows = null;
            base.OnClear();
        }

        #endregion

        /// <summary>
        /// Uses the native table's string lookup. A negative row number means no match and yields
        /// null, as does an empty table.
        /// </summary>
        public RowData GetBySetting(string key)
        {
            if(Size == 0)
            {
                return null;
            }

            int rowNum = TableDataProxy.GetRowIDBySTRING(tableDataPtr, key);
            if(rowNum < 0)
            {
                return null;
            }
            
            return this[rowNum];
        }
        
        RowData[] _rows = null;



        public class RowData //GuildActivityTable 
        {
              TableDataRowValue RowDataPtr
              {
                  get;
                  set;
              }
          
              uint _rowNum = 0;
          
          
              /// <summary>
              /// A null field marks a column that has not been read yet. If the native read itself
              /// returned null, the read is repeated on every access.
              /// </summary>
              string SettingPointer = null;
              string ValuePointer   = null;
          
          
              public RowData(uint rowNum, TableData tableDataPtr)
              {
                  _rowNum = rowNum;
                  RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
              }
          
    
              public string Setting
              {
                  get
                  {
                      // An out-of-range row number is only logged, and the read still goes ahead.
                      if(GuildActivityTable.singleton.Size <= _rowNum)
                      {
                          MDebug.singleton.AddErrorLogF("Setting out of index, rowNum={0}", _rowNum);
                      }
                      if (SettingPointer == null) SettingPointer = RowDataProxy.GetValueString(RowDataPtr, 0);
                      return SettingPointer;
                  }
              }
    
              public string Value
              {
                  get
                  {
                      if(GuildActivityTable.singleton.Size <= _rowNum)
                      {
                          MDebug.singleton.AddErrorLogF("Value out of index, rowNum={0}", _rowNum);
                      }
                      // Value comes from column 1 and Setting from column 0, and each is cached
                      // separately.
                      if (ValuePointer == null) ValuePointer = RowDataProxy.GetValueString(RowDataPtr, 1);
                      return ValuePointer;
                  }
              }
          
        }
    }
}
