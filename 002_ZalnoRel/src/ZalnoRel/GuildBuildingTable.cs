/*
 * Serves the rows of GuildBuildingTable through the shared singleton, either by row position or by
 * int key via GetById. GetById maps the key to a row number and returns the cached RowData for it.
 * Row wrappers are created on first request and kept in _rows until OnClear. Each RowData reads
 * one of seven columns on first access: an int in column 0, two strings resolved through the
 * StringPoolManager from uint offsets, and four strings read directly from the row. The two kinds
 * of string column are read differently, so a new or moved column has to use the reader that
 * matches how it is stored.
 */
using MoonCommonLib;
using ROGameLibs;
using UnityEngine;
using System;
using Common;
namespace ZalnoRel
{
   public class GuildBuildingTable : IMCppTable 
   {
        private static readonly GuildBuildingTable _singleton = new GuildBuildingTable();
        public static GuildBuildingTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Returns early when the cache exists, so only the first call after creation or after
        /// OnClear does any work.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
                return;

            // The loader runs only when not in game running mode and the table reports it is not
            // loaded. Size is read after it, so the array matches the loaded row count.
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
                // Negative positions are logged with the file name and rejected before the cast,
                // which would otherwise turn -1 into a very large uint.
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }

                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Size is compared before InitRows runs, so the check uses the count the base
                // table reports at call time.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
                {
                    InitRows();
                }
            
                // For a table of 3 rows, asking for index 1 twice builds one RowData and returns
                // it both times.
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
                return "GuildBuildingTable";
            }
        }

        public override void OnClear()
        {
            // Dropping _rows before the base clear makes the next indexer call start from a fresh
            // array. RowData objects already handed out keep their cached values.
            _rows = null;
            base.OnClear();
        }

        #endregion

        /// <summary>
        /// Int key lookup: a Size of 0 gives null at once, and a negative row number from
        /// GetRowIDByINT gives null. Otherwise the row comes from the int indexer, which
        /// bounds-checks it again.
        /// </summary>
        public RowData GetById(System.Int32 key)
        {
            if(Size == 0)
            {
                return null;
            }

            int rowNum = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(rowNum < 0)
            {
                return null;
            }
            
            return this[rowNum];
        }
        
        RowData[] _rows = null;



        /// <summary>
        /// Holds the row number and the native row handle taken in the constructor. Each property
        /// maps to one fixed column, numbered 0 to 6 in the order the properties appear.
        /// </summary>
        public class RowData //GuildBuildingTable 
        {
              TableDataRowValue RowDataPtr
              {
                  get;
                  set;
              }
          
              uint _rowNum = 0;
          
          
              /// <summary>
              /// IdPointer is nullable so that a stored 0 still counts as read. The string fields
              /// use null for the same purpose, so a null read is retried on each access.
              /// </summary>
              int? IdPointer               = null;
              string BuildingPointer          = null;
              string BriefIntroductionPointer = null;
              string ItemAtlasPointer = null;
              string ItemIconPointer  = null;
              string ItemAtlas2DPointer = null;
              string ItemIcon2DPointer  = null;
          
          
              public RowData(uint rowNum, TableData tableDataPtr)
              {
                  _rowNum = rowNum;
                  RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
              }
          
    
              public int Id
              {
                  get
                  {
                      // Out-of-range rows are logged, but the column is read anyway.
                      if(GuildBuildingTable.singleton.Size <= _rowNum)
                      {
                          MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                      }
                      if (!IdPointer.HasValue) IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                      return IdPointer.Value;
                  }
              }
    
              public string Building
              {
                  get
                  {
                      if(GuildBuildingTable.singleton.Size <= _rowNum)
                      {
                          MDebug.singleton.AddErrorLogF("Building out of index, rowNum={0}", _rowNum);
                      }
                      // Column 1 does not hold the text itself. It holds a uint offset, which is
                      // used to fetch the text from the shared StringPoolManager. The result is
                      // cached, so the pool is asked once per RowData unless it returns null.
                      if (BuildingPointer == null) 
                      {
                          uint Building_offset = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                          BuildingPointer = MSingleton<StringPoolManager>.singleton.GetString(Building_offset);
                      }
                      return BuildingPointer;
                  }
              }
    
              public string BriefIntroduction
              {
                  get
                  {
                      if(GuildBuildingTable.singleton.Size <= _rowNum)
                      {
                          MDebug.singleton.AddErrorLogF("BriefIntroduction out of index, rowNum={0}", _rowNum);
                      }
                      // Same two-step read as Building, for column 2: the offset comes first, then
                      // the pool lookup.
                      if (BriefIntroductionPointer == null) 
                      {
                          uint BriefIntroduction_offset = RowDataProxy.GetValueUInt(RowDataPtr, 2);
                          BriefIntroductionPointer = MSingleton<StringPoolManager>.singleton.GetString(BriefIntroduction_offset);
                      }
                      return BriefIntroductionPointer;
                  }
              }
    
              public string ItemAtlas
              {
                  get
                  {
                      if(GuildBuildingTable.singleton.Size <= _rowNum)
                      {
                          MDebug.singleton.AddErrorLogF("ItemAtlas out of index, rowNum={0}", _rowNum);
                      }
                      // Columns 3 to 6 are read as strings straight from the row, unlike the
                      // offset columns 1 and 2.
                      if (ItemAtlasPointer == null) ItemAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
                      return ItemAtlasPointer;
                  }
              }
    
              public string ItemIcon
              {
                  get
                  {
                      if(GuildBuildingTable.singleton.Size <= _rowNum)
                      {
                          MDebug.singleton.AddErrorLogF("ItemIcon out of index, rowNum={0}", _rowNum);
                      }
                      if (ItemIconPointer == null) ItemIconPointer = RowDataProxy.GetValueString(RowDataPtr, 4);
                      return ItemIconPointer;
                  }
              }
    
              public string ItemAtlas2D
              {
                  get
                  {
                      if(GuildBuildingTable.singleton.Size <= _rowNum)
                      {
                          MDebug.singleton.AddErrorLogF("ItemAtlas2D out of index, rowNum={0}", _rowNum);
                      }
                      if (ItemAtlas2DPointer == null) ItemAtlas2DPointer = RowDataProxy.GetValueString(RowDataPtr, 5);
                      return ItemAtlas2DPointer;
                  }
              }
    
              public string ItemIcon2D
              {
                  get
                  {
                      if(GuildBuildingTable.singleton.Size <= _rowNum)
                      {
                          MDebug.singleton.AddErrorLogF("ItemIcon2D out of index, rowNum={0}", _rowNum);
                      }
                      // Column 6 is the last column this wrapper reads.
                      if (ItemIcon2DPointer == null) ItemIcon2DPointer = RowDataProxy.GetValueString(RowDataPtr, 6);
                      return ItemIcon2DPointer;
                  }
              }
          
        }
    }
}
