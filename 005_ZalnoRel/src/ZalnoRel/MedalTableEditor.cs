/*
 * Gives typed, lazily cached read access to the MedalTable rows held in tableDataPtr through one
 * shared instance. Callers get a RowData by position through the indexers, or by medal id through
 * GetByMedalId. GetByMedalId maps ids to positions with a dictionary built from one full scan of
 * column 0, then goes through the same indexer. Each RowData resolves its row handle once, then
 * reads and keeps each column value on first access. OnClear drops both caches, so rows and the id
 * map are rebuilt from whatever data is loaded next.
 */
using System.Collections.Generic;
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class MedalTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Cache of RowData objects by row position. It is allocated on first indexer use with a
        /// length equal to Size at that moment, and its slots are filled one at a time as rows are
        /// requested.
        /// </summary>
        private RowData[] _rows = null;

        /// <summary>
        /// Built on the first GetByMedalId call and reset by OnClear, so it is built again after a
        /// reload.
        /// </summary>
        private Dictionary<uint, uint> _dictMedalId2Pos = null;      //MedalId->pos
        
        //--------------------------------------------------------------------------------
        private static readonly MedalTableEditor _singleton = new MedalTableEditor();
        public static MedalTableEditor singleton
        {
            get { return _singleton; }
        }
        
        //--------------------------------------------------------------------------------
        private void InitRows()
        {
            // The guard makes the call idempotent: an already allocated cache, with any rows it
            // holds, is kept.
            if (_rows != null) return;
            
            uint size = Size;
            _rows = new RowData[size];
        }

        //--------------------------------------------------------------------------------
        public RowData this[uint idx]
        {
            get
            {
                // The range check comes before any cache work. An out-of-range index, including
                // any index when Size is 0, is logged and returns null without allocating the
                // array.
                if (idx >= Size)                    {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                // Each slot gets its RowData only on first request, so repeated reads of the same
                // position return the same object with its cached column values.
                if (_rows[idx] == null)
                {                    
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        
        //[null...size-1]
        public RowData this[int idx]
        {
            get
            {   
                // Negatives are rejected here because the cast below would turn -1 into
                // 4294967295. That value would reach the uint indexer and be reported as too large
                // instead of negative.
                if (idx < 0)
                {                   
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                
                return this[(uint)idx];
            }
        }

        //--------------------------------------------------------------------------------
        public override string FileName
        {
            get
            {
                return "MedalTable";
            }
        }
        
        public override void OnClear()
        {
            // The row cache and the MedalId map are dropped. The next read rebuilds them from the
            // current data.
            _rows = null;
            _dictMedalId2Pos = null;
            base.OnClear();
        }

        //lower_bound==upper_bound==first
        //--------------------------------------------------------------------------------
        public RowData GetByMedalId(uint key)
        {
            // An empty table returns null at once, before any dictionary is built, so lookups on
            // an empty table leave the map unset.
            if (0 == Size)
            {
                return null;
            }
            return DictSearchByMedalId(key);
        }

        /// <summary>
        /// Resolves a medal id to a position through the map, then reads that position through the
        /// uint indexer. The returned RowData therefore comes from, and is stored in, the row
        /// cache.
        /// </summary>
        private RowData DictSearchByMedalId(uint key)
        {
            if (_dictMedalId2Pos == null)
            {
                _dictMedalId2Pos = new Dictionary<uint, uint>();

                uint size = Size;
                // Scans every row, reading column 0 as a uint straight from the row handle without
                // creating RowData objects. For example, rows with ids 5, 9 and 12 yield 5->0,
                // 9->1 and 12->2. Dictionary.Add throws ArgumentException if two rows share an id,
                // so ids must be unique.
                for (uint i = 0; i < size; ++i)
                {
                    TableDataRowValue ptr = TableDataProxy.GetRow(tableDataPtr, i);
                    uint MedalId = RowDataProxy.GetValueUInt(ptr, 0);
                    _dictMedalId2Pos.Add(MedalId, i);
                }
            }
            uint pos;
            // An id absent from the map gives null, and no error is logged on this path.
            if (_dictMedalId2Pos.TryGetValue(key, out pos))//std::map::find，不存在找end
            {
                return this[pos];
            }
            return null;
        }
        //--------------------------------------------------------------------------------
        public class RowData
        {
            private uint? MedalIdPointer;

            private string NamePointer;

            private string DecPointer;

            private int? MaxLvPointer;

            private MSeqList<int> BaseMaxLvPointer;

            private int[][] ActivitionPointer;

            private string[] ActivitionDecPointer;

            private MSeq<float> ConsumePointer;

            private string AtlasPointer;

            private string SptPointer;

            private MSeqList<int> OnceConsumePointer;

            private MSeqList<int> OnceConsumeZenyPointer;


            private TableDataRowValue RowDataPtr
            {
                get;
                set;
            }

            /// <summary>
            /// Resolves the row handle once; no column data is read until a property asks for it.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public uint MedalId
            {
                get
                {
                    // The nullable field separates "not read yet" from a stored value of 0, so the
                    // column is read at most once. The cast below cannot fail because the field
                    // was just set.
                    if (MedalIdPointer == null)
                    {
                        MedalIdPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
                    }
                    return (uint)MedalIdPointer;
                }
            }
            
            public string Name
            {
                get
                {
                    if (NamePointer == null)
                    {
            // Column 1 holds a numeric string id, not text, and the string pool turns it into
            // text; Dec does the same with column 2. A null result is not kept, so the lookup runs
            // again on the next read.
            uint strId = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        NamePointer = StringPoolManager.singleton.GetString(strId);
                    }
                    return NamePointer;
                }
            }

            public string Dec
            {
                get
                {
                    if (DecPointer == null)
                    {
            uint strId = RowDataProxy.GetValueUInt(RowDataPtr, 2);
                        DecPointer = StringPoolManager.singleton.GetString(strId);
                    }
                    return DecPointer;
                }
            }

            public int MaxLv
            {
                get
                {
                    if (MaxLvPointer == null)
                    {
                        MaxLvPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }
                    return (int)MaxLvPointer;
                }
            }

            public MSeqList<int> BaseMaxLv
            {
                get
                {
                    if (BaseMaxLvPointer == null)
                    {
                        // Column 4 is converted through an IntSequenceVector wrapper into an
                        // MSeqList, and the same list object is returned on every later read.
                        BaseMaxLvPointer = Ptr2Value.SequenceVectorToMSeqList(new 
                            IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4)));
                    }
                    return BaseMaxLvPointer;
                }
            }

            public int[][] Activition
            {
                get
                {
                    if (ActivitionPointer == null)
                    {
                        // Column 5 becomes a jagged int array. Because the array itself is cached,
                        // changes a caller makes to it are seen by every later reader of this row.
                        ActivitionPointer = Ptr2Value.VectorVectorToVectorList(new 
                            IntVectorVector(RowDataProxy.GetValueIntVectorVector(RowDataPtr, 5)));
                    }
                    return ActivitionPointer;
                }
            }

            public string[] ActivitionDec
            {
                get
                {
                    if (ActivitionDecPointer == null)
                    {
                        // Column 6 stores string ids. Each id is resolved through the string pool
                        // into an array of the same length and order, so an empty column gives an
                        // empty array, which is then cached.
                        uint[] vec = Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr, 6)));
                        ActivitionDecPointer = new string[vec.Length];
                        for (int i = 0; i < vec.Length; i++)
                        {
                            string str = StringPoolManager.singleton.GetString(vec[i]);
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
                    if (ConsumePointer == null)
                    {
                        ConsumePointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 7)));
                    }
                    return ConsumePointer;
                }
            }

            public string Atlas
            {
                get
                {
                    if (AtlasPointer == null)
                    {
                        // Columns 8 and 9 hold text directly and are read with GetValueString,
                        // unlike Name and Dec, which go through the string pool.
                        AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 8);
                    }
                    return AtlasPointer;
                }
            }

            public string Spt
            {
                get
                {
                    if (SptPointer == null)
                    {
                        SptPointer = RowDataProxy.GetValueString(RowDataPtr, 9);
                    }
                    return SptPointer;
                }
            }

            public MSeqList<int> OnceConsume
            {
                get
                {
                    if (OnceConsumePointer == null)
                    {
                        // Columns 10 and 11 use the same sequence-vector conversion as BaseMaxLv
                        // in column 4.
                        OnceConsumePointer = Ptr2Value.SequenceVectorToMSeqList(new 
                            IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 10)));
                    }
                    return OnceConsumePointer;
                }
            }

            public MSeqList<int> OnceConsumeZeny
            {
                get
                {
                    if (OnceConsumeZenyPointer == null)
                    {
                        OnceConsumeZenyPointer = Ptr2Value.SequenceVectorToMSeqList(new 
                            IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 11)));
                    }
                    return OnceConsumeZenyPointer;
                }
            }
        }
    }
}
