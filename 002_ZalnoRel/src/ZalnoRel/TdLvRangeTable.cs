/*
 * Exposes the TdLvRangeTable data through one shared instance, which looks rows up by index or
 * through GetByType's native key lookup. RowData reads six columns only when asked and keeps each
 * result in a private field. LevelDesc is resolved through the string pool, the image name and
 * atlas are read as plain strings, and Dungeons is converted into a list of int sequences. Row
 * objects live in an array that InitRows sizes to Size, loading the file first outside game
 * running mode. OnClear drops that array along with every cached column value.
 */
using System;
using MoonCommonLib;

namespace ZalnoRel
{
    public class TdLvRangeTable : IMCppTable
    {
        public class RowData
       {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set;}
            private uint _rowNum = 0;
            /// <summary>
            /// Each field is null until its property first reads the column, and the value is kept
            /// for the life of this RowData.
            /// </summary>
            private int? IDPointer = null;
            private int? TypePointer = null;
            private string LevelImageNamePointer = null;
            private string LevelDescPointer = null;
            private MSeqList<int> DungeonsPointer = null;
            private string LevelImageAtlasPointer = null;
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr) 
            {
                _rowNum = rowNum; RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            public int ID
            {
                get
                {
                        // This only logs when the row number is not below the table's current
                        // Size; the column is still read.
                        if(TdLvRangeTable.singleton.Size <= _rowNum)
                        {
                            MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                        }            
                        // Column 0 is fetched once and then served from the field.
                        if(IDPointer == null)
                        IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                        return IDPointer.Value;
                }
            }
            public int Type
            {
                get
                {
                        if(TdLvRangeTable.singleton.Size <= _rowNum)
                        {
                            MSingleton<MDebug>.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);
                        }            
                        // Column 1 is fetched once.
                        if(TypePointer == null)
                        TypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                        return TypePointer.Value;
                }
            }
            public string LevelImageName
            {
                get
                {
                        if(TdLvRangeTable.singleton.Size <= _rowNum)
                        {
                            MSingleton<MDebug>.singleton.AddErrorLogF("LevelImageName out of index, rowNum={0}", _rowNum);
                        }            
                        // Column 2 is read directly as text; a null result would be fetched again
                        // on the next read.
                        if(LevelImageNamePointer == null)
                        LevelImageNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
                        return LevelImageNamePointer;
                }
            }
            public string LevelDesc
            {
                get
                {
                        if(TdLvRangeTable.singleton.Size <= _rowNum)
                        {
                            MSingleton<MDebug>.singleton.AddErrorLogF("LevelDesc out of index, rowNum={0}", _rowNum);
                        }            
                        // Column 3 holds a numeric reference that StringPoolManager resolves into
                        // the description.
                        if(LevelDescPointer == null)
                        {
                            var ptr = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 3);
                            LevelDescPointer = MSingleton<StringPoolManager>.singleton.GetString(ptr);
                        }
                        return LevelDescPointer;
                }
            }
            public MSeqList<int> Dungeons
            {
                get
                {
                        if(TdLvRangeTable.singleton.Size <= _rowNum)
                        {
                            MSingleton<MDebug>.singleton.AddErrorLogF("Dungeons out of index, rowNum={0}", _rowNum);
                        }            
                        // Column 4 is a vector of int sequences converted into one MSeqList<int>;
                        // callers share the cached list.
                        if(DungeonsPointer == null)
                        DungeonsPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4)));
                        return DungeonsPointer;
                }
            }
            public string LevelImageAtlas
            {
                get
                {
                        if(TdLvRangeTable.singleton.Size <= _rowNum)
                        {
                            MSingleton<MDebug>.singleton.AddErrorLogF("LevelImageAtlas out of index, rowNum={0}", _rowNum);
                        }            
                        // Column 5 is read directly as text, in the same way as LevelImageName.
                        if(LevelImageAtlasPointer == null)
                        LevelImageAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 5);
                        return LevelImageAtlasPointer;
                }
            }
   }

        private TdLvRangeTable.RowData[] _rows = null;

        public static TdLvRangeTable singleton
        {
            get { return _singleton; }
        }

        private void InitRows()
        {
            if (_rows != null) return;
            // The file is loaded here only outside game running mode and only if it is not loaded
            // yet.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            var size = Size;
            // Slots start null and are filled one at a time by the uint indexer.
            _rows = new TdLvRangeTable.RowData[size];
        }

        public TdLvRangeTable.RowData this[int idx]
        {
            get 
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                // Values of zero or more cast without change, so they get the uint range check.
                return this[(uint)idx];
            }
        }
        public TdLvRangeTable.RowData this[uint idx]
        {
            get
            {
                // With Size 6, index 6 is logged and returns null.
                if (idx < Size)
                {
                    if (_rows == null)
                        InitRows();

                    // Reusing a filled slot keeps the columns already cached on that row.
                    if (_rows[idx] == null)
                        _rows[idx] = new TdLvRangeTable.RowData(idx, tableDataPtr);

                    return _rows[idx];
                }
                else
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
            }
        }
        public override string FileName { get { return "TdLvRangeTable"; } }
        public override void OnClear()
        {
            // Later lookups rebuild the rows from the current table data.
            _rows = null;
            base.OnClear();
        }
        private static readonly TdLvRangeTable _singleton = new TdLvRangeTable();
        
    
        /// <summary>
        /// Data access by Type
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public TdLvRangeTable.RowData GetByType(int key)
        {
            // An empty table gives null without asking the native lookup.
            if (Size == 0) return null;
            // The native table resolves the key to a row index, and a negative result is treated
            // as no match.
            var rowId = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowId < 0)
                return null;
            // The index goes through the indexer, so the result is the same cached RowData that
            // direct indexing returns.
            return this[rowId];
        }

    }
}
