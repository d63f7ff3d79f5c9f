/*
 * Gives typed access to the rows of GuildContentTable, twelve columns per row, through the shared
 * singleton. Callers index by row position or look rows up by an int key with GetByContentID,
 * which turns the key into a row number through the native table and then goes through the
 * indexer. Each RowData is built on first request and kept in _rows until OnClear. Inside it,
 * every column is read on first access and cached. Ints come straight from the row, two image
 * strings are read directly as strings, and five text columns hold uint offsets resolved through
 * the StringPoolManager.
 */
using MoonCommonLib;
using ROGameLibs;
using UnityEngine;
using System;
using Common;
namespace ZalnoRel
{
   public class GuildContentTable : IMCppTable 
   {
        /// <summary>
        /// One instance serves the whole program, and its _rows cache is shared by all callers.
        /// </summary>
        private static readonly GuildContentTable _singleton = new GuildContentTable();
        public static GuildContentTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Does nothing once _rows exists. Otherwise it may load the file, but only outside game
        /// running mode and only if the table is not loaded yet. It then allocates one null slot
        /// per row, taking the length from Size after the load.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
                return;

            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }

            uint size = Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// Negative int positions are logged and return null before the cast to uint. Without this,
        /// the cast would wrap -1 to 4294967295, which would be caught only as an oversize index.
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
        /// The bounds check comes first, then the cache is allocated if needed, then the slot is
        /// filled. With Size 4, idx 4 logs idx[4] &gt;= size[4] and returns null.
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
            
                // Lazy fill: building RowData fetches the native row handle once. Every later call
                // for this index returns the same object, including its cached column values.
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
                return "GuildContentTable";
            }
        }

        /// <summary>
        /// Resets the cache before the base clear, so the next indexer call starts from an empty
        /// array sized by the Size at that time. RowData objects already handed out keep their old
        /// handle and cached values.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        #endregion

        /// <summary>
        /// A Size of 0 short-circuits to null. The native lookup returns a row number for the key,
        /// negative when absent. A found row goes through the int indexer and is bounds-checked
        /// there too.
        /// </summary>
        public RowData GetByContentID(System.Int32 key)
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
        /// maps to one fixed column, numbered 0 to 11 in the order the properties appear.
        /// </summary>
        public class RowData //GuildContentTable 
        {
              TableDataRowValue RowDataPtr
              {
                  get;
                  set;
              }
          
              uint _rowNum = 0;
          
          
              /// <summary>
              /// Int columns cache in nullable ints so that 0 counts as read. String columns cache
              /// in plain strings, where null means not read yet, so a null from the row or the
              /// pool is fetched again next time.
              /// </summary>
              int? ContentIDPointer        = null;
              int? ContentOfTabPointer     = null;
              int? ContentSortPointer      = null;
              string ContentNamePointer       = null;
              string ContentLevTextPointer    = null;
              string ContentTimeTextPointer   = null;
              int? ButtonTextTypePointer   = null;
              string TextualDescriptionPointer = null;
              string PicAtlasPointer = null;
              string PicIconPointer  = null;
              int? IsOpenPointer           = null;
              string TipsContentPointer       = null;
          
          
              public RowData(uint rowNum, TableData tableDataPtr)
              {
                  _rowNum = rowNum;
                  RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
              }
          
    
              public int ContentID
              {
                  get
                  {
                      // The out-of-range check only logs; the read below still runs with the same
                      // RowDataPtr.
                      if(GuildContentTable.singleton.Size <= _rowNum)
                      {
                          MDebug.singleton.AddErrorLogF("ContentID out of index, rowNum={0}", _rowNum);
                      }
                      if (!ContentIDPointer.HasValue) ContentIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                      return ContentIDPointer.Value;
                  }
              }
    
              public int ContentOfTab
              {
                  get
                  {
                      if(GuildContentTable.singleton.Size <= _rowNum)
                      {
                          MDebug.singleton.AddErrorLogF("ContentOfTab out of index, rowNum={0}", _rowNum);
                      }
                      if (!ContentOfTabPointer.HasValue) ContentOfTabPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                      return ContentOfTabPointer.Value;
                  }
              }
    
              public int ContentSort
              {
                  get
                  {
                      if(GuildContentTable.singleton.Size <= _rowNum)
                      {
                          MDebug.singleton.AddErrorLogF("ContentSort out of index, rowNum={0}", _rowNum);
                      }
                      if (!ContentSortPointer.HasValue) ContentSortPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                      return ContentSortPointer.Value;
                  }
              }
    
              public string ContentName
              {
                  get
                  {
                      if(GuildContentTable.singleton.Size <= _rowNum)
                      {
                          MDebug.singleton.AddErrorLogF("ContentName out of index, rowNum={0}", _rowNum);
                      }
                      // Column 3 holds a uint offset into the string pool, not the text. The text
                      // is fetched from the StringPoolManager singleton and then cached.
                      if (ContentNamePointer == null) 
                      {
                          uint ContentName_offset = RowDataProxy.GetValueUInt(RowDataPtr, 3);
                          ContentNamePointer = MSingleton<StringPoolManager>.singleton.GetString(ContentName_offset);
                      }
                      return ContentNamePointer;
                  }
              }
    
              public string ContentLevText
              {
                  get
                  {
                      if(GuildContentTable.singleton.Size <= _rowNum)
                      {
                          MDebug.singleton.AddErrorLogF("ContentLevText out of index, rowNum={0}", _rowNum);
                      }
                      // Same offset-then-pool read for column 4; ContentTimeText does the same for
                      // column 5.
                      if (ContentLevTextPointer == null) 
                      {
                          uint ContentLevText_offset = RowDataProxy.GetValueUInt(RowDataPtr, 4);
                          ContentLevTextPointer = MSingleton<StringPoolManager>.singleton.GetString(ContentLevText_offset);
                      }
                      return ContentLevTextPointer;
                  }
              }
    
              public string ContentTimeText
              {
                  get
                  {
                      if(GuildContentTable.singleton.Size <= _rowNum)
                      {
                          MDebug.singleton.AddErrorLogF("ContentTimeText out of index, rowNum={0}", _rowNum);
                      }
                      if (ContentTimeTextPointer == null) 
                      {
                          uint ContentTimeText_offset = RowDataProxy.GetValueUInt(RowDataPtr, 5);
                          ContentTimeTextPointer = MSingleton<StringPoolManager>.singleton.GetString(ContentTimeText_offset);
                      }
                      return ContentTimeTextPointer;
                  }
              }
    
              public int ButtonTextType
              {
                  get
                  {
                      if(GuildContentTable.singleton.Size <= _rowNum)
                      {
                          MDebug.singleton.AddErrorLogF("ButtonTextType out of index, rowNum={0}", _rowNum);
                      }
                      // Column 6 is an int, sitting between the pooled text columns 5 and 7.
                      if (!ButtonTextTypePointer.HasValue) ButtonTextTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                      return ButtonTextTypePointer.Value;
                  }
              }
    
              public string TextualDescription
              {
                  get
                  {
                      if(GuildContentTable.singleton.Size <= _rowNum)
                      {
                          MDebug.singleton.AddErrorLogF("TextualDescription out of index, rowNum={0}", _rowNum);
                      }
                      // Column 7 again goes through the string pool via its uint offset.
                      if (TextualDescriptionPointer == null) 
                      {
                          uint TextualDescription_offset = RowDataProxy.GetValueUInt(RowDataPtr, 7);
                          TextualDescriptionPointer = MSingleton<StringPoolManager>.singleton.GetString(TextualDescription_offset);
                      }
                      return TextualDescriptionPointer;
                  }
              }
    
              public string PicAtlas
              {
                  get
                  {
                      if(GuildContentTable.singleton.Size <= _rowNum)
                      {
                          MDebug.singleton.AddErrorLogF("PicAtlas out of index, rowNum={0}", _rowNum);
                      }
                      // Columns 8 and 9 are read as strings directly from the row, with no pool
                      // lookup. Switching a column between the two readers changes how its stored
                      // value is interpreted.
                      if (PicAtlasPointer == null) PicAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 8);
                      return PicAtlasPointer;
                  }
              }
    
              public string PicIcon
              {
                  get
                  {
                      if(GuildContentTable.singleton.Size <= _rowNum)
                      {
                          MDebug.singleton.AddErrorLogF("PicIcon out of index, rowNum={0}", _rowNum);
                      }
                      if (PicIconPointer == null) PicIconPointer = RowDataProxy.GetValueString(RowDataPtr, 9);
                      return PicIconPointer;
                  }
              }
    
              public int IsOpen
              {
                  get
                  {
                      if(GuildContentTable.singleton.Size <= _rowNum)
                      {
                          MDebug.singleton.AddErrorLogF("IsOpen out of index, rowNum={0}", _rowNum);
                      }
                      // IsOpen is returned as the raw int from column 10, with no conversion to
                      // bool.
                      if (!IsOpenPointer.HasValue) IsOpenPointer = RowDataProxy.GetValueInt(RowDataPtr, 10);
                      return IsOpenPointer.Value;
                  }
              }
    
              public string TipsContent
              {
                  get
                  {
                      if(GuildContentTable.singleton.Size <= _rowNum)
                      {
                          MDebug.singleton.AddErrorLogF("TipsContent out of index, rowNum={0}", _rowNum);
                      }
                      // Column 11, the last one, holds another pool offset that is resolved and
                      // cached the same way.
                      if (TipsContentPointer == null) 
                      {
                          uint TipsContent_offset = RowDataProxy.GetValueUInt(RowDataPtr, 11);
                          TipsContentPointer = MSingleton<StringPoolManager>.singleton.GetString(TipsContent_offset);
                      }
                      return TipsContentPointer;
                  }
              }
          
        }
    }
}
