/*
 * Three read-only wrappers over natively loaded table data. Each has one shared instance, an
 * indexer and a key lookup. The indexer creates a RowData object for a row on its first request
 * and keeps it in an array. Each RowData property reads one fixed column index through
 * RowDataProxy the first time it is read and keeps the converted value. Columns that hold
 * string-pool ids are turned into text through StringPoolManager. MedalTable finds rows through a
 * dictionary it builds from column 0, while the other two tables ask TableDataProxy.GetRowIDByINT.
 * OnClear drops the cached rows so later access rebuilds them from the current data.
 */
#pragma warning disable 109
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using ROGameLibs;
using MoonCommonLib;
namespace ZalnoRel
{
    /// <summary>
    /// Wraps the medal table: 12 columns per row, looked up by position or by the unsigned id in
    /// column 0.
    /// </summary>
    public class MedalTable : IMCppTable
    {
        /// <summary>
        /// One row's view. The row handle is fetched once in the constructor, and every property
        /// reads and caches its column on the first access only.
        /// </summary>
        public class RowData 
        {
            /// <summary>
            /// Handle returned by TableDataProxy.GetRow at construction. Every column read in this
            /// row goes through it.
            /// </summary>
            private TableDataRowValue RowDataPtr {
                get;
                set;
            }
            /// <summary>
            /// Row position. It is used only for the range check and in the error text of each
            /// getter.
            /// </summary>
            private uint _rowNum =0;
            /// <summary>
            /// The nullable value fields use "no value" to mean "not read yet", so a stored 0 is
            /// still cached. The reference fields use null for the same purpose, so a null result
            /// is looked up again on the next read.
            /// </summary>
            private uint? MedalIdPointer=null;
            private string NamePointer=null;
            private string DecPointer=null;
            private int? MaxLvPointer=null;
            private MSeqList<int> BaseMaxLvPointer=null;
            private int[][] ActivitionPointer=null;
            private string[] ActivitionDecPointer=null;
            private MSeq<float> ConsumePointer=null;
            private string AtlasPointer=null;
            private string SptPointer=null;
            private MSeqList<int> OnceConsumePointer=null;
            private MSeqList<int> OnceConsumeZenyPointer=null;
        
            public RowData(uint rowNum,TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public uint MedalId
            {
                get
                {
                    // The check compares against the shared table's current Size and only logs.
                    // The read still goes ahead with the stored handle, and an already cached
                    // value is returned unchanged.
                    if(!(MedalTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("MedalId out of index, rowNum={0}", _rowNum);}
                    // Column 0 is read as unsigned. DictSearchByMedalId reads the same column to
                    // build its key map.
                    if (!MedalIdPointer.HasValue) MedalIdPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
                    return MedalIdPointer.Value;
                }
            }    
            public string Name
            {
                get
                {
                    if(!(MedalTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);}
                    // Column 1 holds a numeric string-pool id rather than text. It is resolved
                    // once through StringPoolManager and the resulting string is kept.
                    if (NamePointer == null){ var id = RowDataProxy.GetValueUInt(RowDataPtr, 1); NamePointer = MSingleton<StringPoolManager>.singleton.GetString(id);}
                    return NamePointer;
                }
            }    
            public string Dec
            {
                get
                {
                    if(!(MedalTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("Dec out of index, rowNum={0}", _rowNum);}
                    // Column 2 is another string-pool id, resolved and cached the same way as
                    // Name.
                    if (DecPointer == null){ var id = RowDataProxy.GetValueUInt(RowDataPtr, 2); DecPointer = MSingleton<StringPoolManager>.singleton.GetString(id);}
                    return DecPointer;
                }
            }    
            public int MaxLv
            {
                get
                {
                    if(!(MedalTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("MaxLv out of index, rowNum={0}", _rowNum);}
                    if (!MaxLvPointer.HasValue) MaxLvPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return MaxLvPointer.Value;
                }
            }    
            public MSeqList<int> BaseMaxLv
            {
                get
                {
                    if(!(MedalTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("BaseMaxLv out of index, rowNum={0}", _rowNum);}
                    // Column 4 is an int sequence vector, wrapped and converted to an MSeqList.
                    // Every caller gets the same cached instance.
                    if (BaseMaxLvPointer == null)BaseMaxLvPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4)));
                    return BaseMaxLvPointer;
                }
            }    
            public int[][] Activition
            {
                get
                {
                    if(!(MedalTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("Activition out of index, rowNum={0}", _rowNum);}
                    // Column 5 is a vector of int vectors, converted to a jagged array. The same
                    // array is returned on each read, so element changes made by one caller are
                    // seen by all others.
                    if (ActivitionPointer == null)ActivitionPointer = Ptr2Value.VectorVectorToVectorList(new IntVectorVector(RowDataProxy.GetValueIntVectorVector(RowDataPtr, 5)));
                    return ActivitionPointer;
                }
            }    
            public string[] ActivitionDec
            {
                get
                {
                    if(!(MedalTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("ActivitionDec out of index, rowNum={0}", _rowNum);}
                    // Column 6 is a list of string-pool ids. An empty list gives an empty array,
                    // which is non-null and so stays cached.
                    if (ActivitionDecPointer == null){ 
                        var ids =Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr, 6)));
                        // The result has exactly one string per id, in the same order. For
                        // example, ids [7, 9] give a two-element array whose slot 1 is the pooled
                        // string for id 9.
                        ActivitionDecPointer = new string[ids.Length];
                        for (int i = 0; i < ids.Length; i++)
                        {
                            var str = MSingleton<StringPoolManager>.singleton.GetString(ids[i]);
                            ActivitionDecPointer[i] = str;
                        }
                    }
                    return ActivitionDecPointer;
                }
            }    
            public MSeq<float> Consume
            {
                get
                {
                    if(!(MedalTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("Consume out of index, rowNum={0}", _rowNum);}
                    // Column 7 is a float sequence, converted once to an MSeq and cached.
                    if (ConsumePointer == null)ConsumePointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 7)));
                    return ConsumePointer;
                }
            }    
            public string Atlas
            {
                get
                {
                    if(!(MedalTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("Atlas out of index, rowNum={0}", _rowNum);}
                    // Column 8 is read as a direct string value. It is not a pool id, unlike Name
                    // and Dec.
                    if (AtlasPointer == null)AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 8);
                    return AtlasPointer;
                }
            }    
            public string Spt
            {
                get
                {
                    if(!(MedalTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("Spt out of index, rowNum={0}", _rowNum);}
                    if (SptPointer == null)SptPointer = RowDataProxy.GetValueString(RowDataPtr, 9);
                    return SptPointer;
                }
            }    
            public MSeqList<int> OnceConsume
            {
                get
                {
                    if(!(MedalTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("OnceConsume out of index, rowNum={0}", _rowNum);}
                    // Column 10 uses the same int-sequence-vector conversion as BaseMaxLv.
                    if (OnceConsumePointer == null)OnceConsumePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 10)));
                    return OnceConsumePointer;
                }
            }    
            public MSeqList<int> OnceConsumeZeny
            {
                get
                {
                    if(!(MedalTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("OnceConsumeZeny out of index, rowNum={0}", _rowNum);}
                    // Column 11 is converted the same way as column 10.
                    if (OnceConsumeZenyPointer == null)OnceConsumeZenyPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 11)));
                    return OnceConsumeZenyPointer;
                }
            }    
        }
        /// <summary>
        /// Instance created once when the type initialises. Every RowData range check reads Size
        /// from it.
        /// </summary>
        public static MedalTable singleton
        {
            get {
            return _singleton;
            }
        }

        /// <summary>
        /// Allocates the row cache. It returns at once if the cache already exists, so the array is
        /// built once per clear cycle.
        /// </summary>
        void InitRows()
        {
            if (_rows != null)
                return;

            // Outside game-running mode, an unloaded table is read through MCppTableLoader before
            // Size is taken, so the array is sized from loaded data.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(this.FileName, true);
            }

            uint rowCount = Size;
            // Slots start null and are filled on demand by the indexer. For example, Size 50 gives
            // 50 empty slots, and only rows actually requested get a RowData.
            var arr = new RowData[rowCount];
            _rows = arr;
        }
        /// <summary>
        /// Signed entry point. A negative index is logged and gives null instead of being cast.
        /// Without this check, -1 would become 4294967295 and only fail the size test.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0) { MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx); return null; }
                return this[(uint)idx];
            }
        }
        
        /// <summary>
        /// Out-of-range indices log "&lt;FileName&gt; get idx[i] &gt;= size[n]" and return null, so
        /// callers must check for null. For example, with Size 10, idx 10 logs and yields null.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }

                    // Each slot is filled once. Later requests for the same row return the same
                    // object, with the column values it has already cached.
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }

                    return _rows[idx];
                }
                else
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
            }
        }

        /// <summary>
        /// Used both as the file name passed to the loader and as the prefix of indexer error logs.
        /// </summary>
        public override string FileName
        {
            get { return "MedalTable"; }
        }

        /// <summary>
        /// Drops the row cache and the id map so both are rebuilt from the current data. RowData
        /// objects already handed out keep their old handles and cached values.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            _dictMedalId2Pos = null;
            base.OnClear();
        }
        /// <summary>
        /// An empty table returns null before any key map is built.
        /// </summary>
        public RowData GetByMedalId(uint key)
        {
            if (this.Size == 0)
                return null;
            return DictSearchByMedalId(key);
        }
        /// <summary>
        /// On the first call, scans every row and maps the column 0 value to its row position,
        /// reading raw rows without creating RowData objects. A repeated column 0 value makes
        /// Dictionary.Add throw ArgumentException.
        /// </summary>
        private RowData DictSearchByMedalId(uint key)
        {
            uint rowPos;
            if(_dictMedalId2Pos == null)
            {
                _dictMedalId2Pos = new Dictionary<uint, uint>();
                var rowMax = Size;
                for (uint i = 0; i < rowMax; i++)
                {
                    var rowValue = TableDataProxy.GetRow(tableDataPtr, i);
                    var elementKey = RowDataProxy.GetValueUInt(rowValue, 0u);
                    _dictMedalId2Pos.Add(elementKey, i);
                }
            }
            // A hit goes back through the uint indexer, so the row object is cached in _rows. For
            // example, id 1003 stored at position 2 returns this[2u]. A miss returns null.
            if (_dictMedalId2Pos.TryGetValue(key, out rowPos))
            {
                return this[rowPos];
            }
            return null;
        }

        /// <summary>
        /// Row objects by position. It stays null until the first indexer access and is reset by
        /// OnClear.
        /// </summary>
        RowData[] _rows = null;
		/// <summary>
		/// Map from MedalId to row position. It is built on the first lookup and reset by OnClear.
		/// </summary>
		private Dictionary<uint, uint> _dictMedalId2Pos;
        private static readonly MedalTable _singleton = new MedalTable();
    }

    /// <summary>
    /// Wraps the mercenary attribute table: 8 columns, looked up by position or by the signed id in
    /// column 0 through the native row search.
    /// </summary>
    public class MercenaryAttrInfoTable : IMCppTable
    {
        /// <summary>
        /// Same per-row caching pattern as MedalTable.RowData. The handle is fetched once, and each
        /// column is read on its first access.
        /// </summary>
        public class RowData 
        {
            private TableDataRowValue RowDataPtr {
                get;
                set;
            }
            private uint _rowNum =0;
            /// <summary>
            /// Nullable fields mark columns not yet read, so a 0 read from the table is cached like
            /// any other value.
            /// </summary>
            private int? IdPointer=null;
            private int? ShortIdPointer=null;
            private int? EquipIdPointer=null;
            private string AttrNamePointer=null;
            private int? TypePointer=null;
            private int? ShowDetailPointer=null;
            private int? FloorNumPointer=null;
            private string AttrTipsPointer=null;
        
            public RowData(uint rowNum,TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public int Id
            {
                get
                {
                    // Logs when the row is beyond the table's current Size but still reads and
                    // returns the value.
                    if(!(MercenaryAttrInfoTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);}
                    // Column 0 is read as signed int here, matching the int key taken by GetById.
                    if (!IdPointer.HasValue) IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IdPointer.Value;
                }
            }    
            public int ShortId
            {
                get
                {
                    if(!(MercenaryAttrInfoTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("ShortId out of index, rowNum={0}", _rowNum);}
                    if (!ShortIdPointer.HasValue) ShortIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return ShortIdPointer.Value;
                }
            }    
            public int EquipId
            {
                get
                {
                    if(!(MercenaryAttrInfoTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("EquipId out of index, rowNum={0}", _rowNum);}
                    if (!EquipIdPointer.HasValue) EquipIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return EquipIdPointer.Value;
                }
            }    
            public string AttrName
            {
                get
                {
                    if(!(MercenaryAttrInfoTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("AttrName out of index, rowNum={0}", _rowNum);}
                    // Column 3 holds a string-pool id that is resolved to text once and kept.
                    if (AttrNamePointer == null){ var id = RowDataProxy.GetValueUInt(RowDataPtr, 3); AttrNamePointer = MSingleton<StringPoolManager>.singleton.GetString(id);}
                    return AttrNamePointer;
                }
            }    
            public int Type
            {
                get
                {
                    if(!(MercenaryAttrInfoTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);}
                    // Column 4 is a plain int that is cached after the first read.
                    if (!TypePointer.HasValue) TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return TypePointer.Value;
                }
            }    
            public int ShowDetail
            {
                get
                {
                    if(!(MercenaryAttrInfoTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("ShowDetail out of index, rowNum={0}", _rowNum);}
                    if (!ShowDetailPointer.HasValue) ShowDetailPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    return ShowDetailPointer.Value;
                }
            }    
            public int FloorNum
            {
                get
                {
                    if(!(MercenaryAttrInfoTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("FloorNum out of index, rowNum={0}", _rowNum);}
                    if (!FloorNumPointer.HasValue) FloorNumPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    return FloorNumPointer.Value;
                }
            }    
            public string AttrTips
            {
                get
                {
                    if(!(MercenaryAttrInfoTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("AttrTips out of index, rowNum={0}", _rowNum);}
                    // Column 7 is resolved through the string pool like AttrName.
                    if (AttrTipsPointer == null){ var id = RowDataProxy.GetValueUInt(RowDataPtr, 7); AttrTipsPointer = MSingleton<StringPoolManager>.singleton.GetString(id);}
                    return AttrTipsPointer;
                }
            }    
        }
        /// <summary>
        /// Shared instance whose Size bounds every RowData range check for this table.
        /// </summary>
        public static MercenaryAttrInfoTable singleton
        {
            get {
            return _singleton;
            }
        }

        /// <summary>
        /// Same lazy allocation as MedalTable.InitRows. It loads the file outside game-running mode
        /// if needed, then makes one empty slot per row.
        /// </summary>
        void InitRows()
        {
            if (_rows != null)
                return;

            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(this.FileName, true);
            }

            uint rowCount = Size;
            var arr = new RowData[rowCount];
            _rows = arr;
        }
        /// <summary>
        /// Rejects negative indices with a log and null, then defers to the uint indexer.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0) { MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx); return null; }
                return this[(uint)idx];
            }
        }
        
        /// <summary>
        /// In-range requests create and cache the row object. Out-of-range requests log and return
        /// null.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {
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
                else
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
            }
        }

        public override string FileName
        {
            get { return "MercenaryAttrInfoTable"; }
        }

        /// <summary>
        /// Only the row cache is reset here, because this table keeps no key map of its own.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        /// <summary>
        /// An empty table gives null. Otherwise the native search returns a row position, and a
        /// negative position means the key is absent.
        /// </summary>
        public RowData GetById(int key)
        {
            if (this.Size == 0)
                return null;
            int rowValueIdx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowValueIdx < 0)
            {
                return null;
            }
            // The position is passed to the int indexer, so it is range-checked and cached. For
            // example, key 42 found at position 5 returns this[5].
            return this[rowValueIdx];
        }

        /// <summary>
        /// Row objects by position. It is filled on demand and reset by OnClear.
        /// </summary>
        RowData[] _rows = null;
        private static readonly MercenaryAttrInfoTable _singleton = new MercenaryAttrInfoTable();
    }

    /// <summary>
    /// Wraps the mercenary equipment table: 16 columns, looked up by position or by the signed id
    /// in column 0.
    /// </summary>
    public class MercenaryEquipTable : IMCppTable
    {
        /// <summary>
        /// Same per-row pattern as the other RowData classes, with each column read once and then
        /// kept.
        /// </summary>
        public class RowData 
        {
            private TableDataRowValue RowDataPtr {
                get;
                set;
            }
            private uint _rowNum =0;
            /// <summary>
            /// As in the other rows, nullable and null fields mark columns that have not been read
            /// yet.
            /// </summary>
            private int? IDPointer=null;
            private string NamePointer=null;
            private string IconAtlasPointer=null;
            private string IconPointer=null;
            private string MedelPointer=null;
            private int? QualityPointer=null;
            private string IntroducePointer=null;
            private int? PositionPointer=null;
            private MSeqList<int> BaseAttributePointer=null;
            private int[] AttributeGrowthPointer=null;
            private string LevelUpCostPointer=null;
            private int? MinLevelPointer=null;
            private int? MaxLevelPointer=null;
            private int? AdvancedIDPointer=null;
            private MSeqList<int> AdvancedCostPointer=null;
            private string PositionNamePointer=null;
        
            public RowData(uint rowNum,TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public int ID
            {
                get
                {
                    // The Size check only writes an error log. The value is still read from the
                    // stored row handle.
                    if(!(MercenaryEquipTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);}
                    if (!IDPointer.HasValue) IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IDPointer.Value;
                }
            }    
            public string Name
            {
                get
                {
                    if(!(MercenaryEquipTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);}
                    // Column 1 is a string-pool id resolved to text on the first read.
                    if (NamePointer == null){ var id = RowDataProxy.GetValueUInt(RowDataPtr, 1); NamePointer = MSingleton<StringPoolManager>.singleton.GetString(id);}
                    return NamePointer;
                }
            }    
            public string IconAtlas
            {
                get
                {
                    if(!(MercenaryEquipTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("IconAtlas out of index, rowNum={0}", _rowNum);}
                    // Columns 2, 3 and 4 are read as direct strings. Name, Introduce and
                    // PositionName instead hold pool ids.
                    if (IconAtlasPointer == null)IconAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 2);
                    return IconAtlasPointer;
                }
            }    
            public string Icon
            {
                get
                {
                    if(!(MercenaryEquipTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("Icon out of index, rowNum={0}", _rowNum);}
                    if (IconPointer == null)IconPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
                    return IconPointer;
                }
            }    
            public string Medel
            {
                get
                {
                    if(!(MercenaryEquipTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("Medel out of index, rowNum={0}", _rowNum);}
                    if (MedelPointer == null)MedelPointer = RowDataProxy.GetValueString(RowDataPtr, 4);
                    return MedelPointer;
                }
            }    
            public int Quality
            {
                get
                {
                    if(!(MercenaryEquipTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("Quality out of index, rowNum={0}", _rowNum);}
                    if (!QualityPointer.HasValue) QualityPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    return QualityPointer.Value;
                }
            }    
            public string Introduce
            {
                get
                {
                    if(!(MercenaryEquipTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("Introduce out of index, rowNum={0}", _rowNum);}
                    // Column 6 is a string-pool id, resolved once like Name.
                    if (IntroducePointer == null){ var id = RowDataProxy.GetValueUInt(RowDataPtr, 6); IntroducePointer = MSingleton<StringPoolManager>.singleton.GetString(id);}
                    return IntroducePointer;
                }
            }    
            public int Position
            {
                get
                {
                    if(!(MercenaryEquipTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("Position out of index, rowNum={0}", _rowNum);}
                    if (!PositionPointer.HasValue) PositionPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
                    return PositionPointer.Value;
                }
            }    
            public MSeqList<int> BaseAttribute
            {
                get
                {
                    if(!(MercenaryEquipTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("BaseAttribute out of index, rowNum={0}", _rowNum);}
                    // Column 8 is an int sequence vector converted to an MSeqList. The same
                    // instance is returned on later reads.
                    if (BaseAttributePointer == null)BaseAttributePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 8)));
                    return BaseAttributePointer;
                }
            }    
            public int[] AttributeGrowth
            {
                get
                {
                    if(!(MercenaryEquipTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("AttributeGrowth out of index, rowNum={0}", _rowNum);}
                    // Column 9 is a flat int vector turned into an int array. The cached array is
                    // shared by every caller.
                    if (AttributeGrowthPointer == null)AttributeGrowthPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 9)));
                    return AttributeGrowthPointer;
                }
            }    
            public string LevelUpCost
            {
                get
                {
                    if(!(MercenaryEquipTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("LevelUpCost out of index, rowNum={0}", _rowNum);}
                    // Column 10 is kept as the raw string from the table. Any further
                    // interpretation is left to callers.
                    if (LevelUpCostPointer == null)LevelUpCostPointer = RowDataProxy.GetValueString(RowDataPtr, 10);
                    return LevelUpCostPointer;
                }
            }    
            public int MinLevel
            {
                get
                {
                    if(!(MercenaryEquipTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("MinLevel out of index, rowNum={0}", _rowNum);}
                    if (!MinLevelPointer.HasValue) MinLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 11);
                    return MinLevelPointer.Value;
                }
            }    
            public int MaxLevel
            {
                get
                {
                    if(!(MercenaryEquipTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("MaxLevel out of index, rowNum={0}", _rowNum);}
                    // Columns 11 and 12 are separate plain ints, each cached on its first read.
                    if (!MaxLevelPointer.HasValue) MaxLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 12);
                    return MaxLevelPointer.Value;
                }
            }    
            public int AdvancedID
            {
                get
                {
                    if(!(MercenaryEquipTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("AdvancedID out of index, rowNum={0}", _rowNum);}
                    if (!AdvancedIDPointer.HasValue) AdvancedIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 13);
                    return AdvancedIDPointer.Value;
                }
            }    
            public MSeqList<int> AdvancedCost
            {
                get
                {
                    if(!(MercenaryEquipTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("AdvancedCost out of index, rowNum={0}", _rowNum);}
                    // Column 14 uses the same sequence-vector conversion as BaseAttribute.
                    if (AdvancedCostPointer == null)AdvancedCostPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 14)));
                    return AdvancedCostPointer;
                }
            }    
            public string PositionName
            {
                get
                {
                    if(!(MercenaryEquipTable.singleton.Size > _rowNum))
                    {MSingleton<MDebug>.singleton.AddErrorLogF("PositionName out of index, rowNum={0}", _rowNum);}
                    // Column 15 is a string-pool id. It is the last column read by this row type.
                    if (PositionNamePointer == null){ var id = RowDataProxy.GetValueUInt(RowDataPtr, 15); PositionNamePointer = MSingleton<StringPoolManager>.singleton.GetString(id);}
                    return PositionNamePointer;
                }
            }    
        }
        /// <summary>
        /// Shared instance consulted by every RowData range check in this table.
        /// </summary>
        public static MercenaryEquipTable singleton
        {
            get {
            return _singleton;
            }
        }

        /// <summary>
        /// Allocates the row cache once, loading the file first outside game-running mode when it
        /// is not yet loaded.
        /// </summary>
        void InitRows()
        {
            if (_rows != null)
                return;

            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(this.FileName, true);
            }

            uint rowCount = Size;
            var arr = new RowData[rowCount];
            _rows = arr;
        }
        /// <summary>
        /// Negative indices log and return null. Non-negative ones are cast and passed on.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0) { MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx); return null; }
                return this[(uint)idx];
            }
        }
        
        /// <summary>
        /// Valid indices give a cached row object that is created on its first request. Others log
        /// the index and Size and return null.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {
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
                else
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
            }
        }

        public override string FileName
        {
            get { return "MercenaryEquipTable"; }
        }

        /// <summary>
        /// Clears only the row cache, so the next indexer call rebuilds the array through InitRows.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        /// <summary>
        /// Looks up the key through the native row search. A negative result means no match and
        /// gives null, and any other result returns the cached row at that position.
        /// </summary>
        public RowData GetByID(int key)
        {
            if (this.Size == 0)
                return null;
            int rowValueIdx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowValueIdx < 0)
            {
                return null;
            }
            return this[rowValueIdx];
        }

        /// <summary>
        /// Row objects by position. It is null until the first access and after OnClear.
        /// </summary>
        RowData[] _rows = null;
        private static readonly MercenaryEquipTable _singleton = new MercenaryEquipTable();
    }
}
