/*
 * Gives read access to the rows of the GreatSecretAttTable data table, where each row holds three
 * unsigned values and a sequence of ints. Callers go through the shared singleton, either by row
 * position with the indexers or by key with GetByID, which maps the key to a row number and then
 * uses the indexer. Row wrappers are built only when first asked for and kept in _rows until
 * OnClear drops them. Each wrapper reads a column from its native row handle on first access and
 * caches the value.
 */
using MoonCommonLib;
using ROGameLibs;
using UnityEngine;
using System;
using Common;
namespace ZalnoRel
{
   public class GreatSecretAttTable : IMCppTable 
   {
        /// <summary>
        /// Created once when the type is initialized, so every caller of singleton shares this
        /// instance and its single _rows cache.
        /// </summary>
        private static readonly GreatSecretAttTable _singleton = new GreatSecretAttTable();
        public static GreatSecretAttTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Allocates the row cache on first use. It returns at once if the cache already exists, so
        /// only the first call after creation or after OnClear does any work.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
                return;

            // The file is read here only outside game running mode, and only if the table is not
            // loaded yet. Size is read after this, so the array length matches what was loaded.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }

            uint size = Size;
            // Every slot starts null and is filled lazily by the uint indexer, so until rows are
            // read the table costs only this array.
            _rows = new RowData[size];
        }

        /// <summary>
        /// Rejects negative positions with a log and a null result. Any non-negative int keeps its
        /// value when cast, and the uint indexer then does the bounds check.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }

                return this[(uint)idx];
            }
        }

        /// <summary>
        /// Checks the position against Size before touching the cache. With Size 5, idx 5 logs and
        /// returns null, while idx 2 builds RowData(2, tableDataPtr) once and returns that same
        /// object on later calls.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
                {
                    InitRows();
                }
            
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
                return "GreatSecretAttTable";
            }
        }

        /// <summary>
        /// _rows is dropped before the base clear, so the next indexer call reallocates the cache
        /// using the Size at that time. A RowData a caller kept from before still holds its own
        /// handle and its cached values.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        #endregion

        /// <summary>
        /// An empty table returns null without asking the native lookup. Otherwise the key is
        /// mapped to a row number, and a negative result is treated as not found.
        /// </summary>
        public RowData GetByID(UInt32 key)
        {
            if(Size == 0)
            {
                return null;
            }

            int rowNum = TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
            if(rowNum < 0)
            {
                return null;
            }
            
            // Goes through the int indexer, so the row number is bounds-checked again and the
            // cached RowData is reused.
            return this[rowNum];
        }
        
        RowData[] _rows = null;



        /// <summary>
        /// Wraps one row. The constructor fetches the native row handle, and each property reads
        /// its fixed column from that handle on first access.
        /// </summary>
        public class RowData //GreatSecretAttTable 
        {
              TableDataRowValue RowDataPtr
              {
                  get;
                  set;
              }
          
              uint _rowNum = 0;
          
          
              /// <summary>
              /// These are nullable so that an unread column (null) can be told apart from a stored
              /// zero. Once set, a value is never read from the row again.
              /// </summary>
              uint? GreatSecretIDPointer = null;
              uint? EntityIdPointer      = null;
              MSeq<int> GreatSecretNormalAttributePointer = null;
              uint? IDPointer    = null;
          
          
              public RowData(uint rowNum, TableData tableDataPtr)
              {
                  _rowNum = rowNum;
                  RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
              }
          
    
              public uint GreatSecretID
              {
                  get
                  {
                      // An out-of-range row number is only logged; the getter still goes on to
                      // read from RowDataPtr.
                      if(GreatSecretAttTable.singleton.Size <= _rowNum)
                      {
                          MDebug.singleton.AddErrorLogF("GreatSecretID out of index, rowNum={0}", _rowNum);
                      }
                      if (!GreatSecretIDPointer.HasValue) GreatSecretIDPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
                      return GreatSecretIDPointer.Value;
                  }
              }
    
              public uint EntityId
              {
                  get
                  {
                      if(GreatSecretAttTable.singleton.Size <= _rowNum)
                      {
                          MDebug.singleton.AddErrorLogF("EntityId out of index, rowNum={0}", _rowNum);
                      }
                      if (!EntityIdPointer.HasValue) EntityIdPointer = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                      return EntityIdPointer.Value;
                  }
              }
    
              public MSeq<int> GreatSecretNormalAttribute
              {
                  get
                  {
                      if(GreatSecretAttTable.singleton.Size <= _rowNum)
                      {
                          MDebug.singleton.AddErrorLogF("GreatSecretNormalAttribute out of index, rowNum={0}", _rowNum);
                      }
                      // Column 2 is an int sequence, which is wrapped in IntSequence and converted
                      // to MSeq<int>. The cache test is a null check, so a null result would be
                      // converted again on the next read.
                      if (GreatSecretNormalAttributePointer == null) GreatSecretNormalAttributePointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 2)));
                      return GreatSecretNormalAttributePointer;
                  }
              }
    
              public uint ID
              {
                  get
                  {
                      if(GreatSecretAttTable.singleton.Size <= _rowNum)
                      {
                          MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                      }
                      if (!IDPointer.HasValue) IDPointer = RowDataProxy.GetValueUInt(RowDataPtr, 3);
                      return IDPointer.Value;
                  }
              }
          
        }
    }
}
