/*
 * Gives read access to the profession-preview table, whose rows mix an int key, int sequences, a
 * nested int sequence list, pool-ID strings and a string sequence. The int and uint indexers check
 * a position against Size, allocate the row array through InitRows and create each RowData once.
 * GetByProfessionId maps a key to a position through the native lookup and returns the row from
 * the same indexer. Each RowData column is converted on first access from its native form and
 * cached in a field. Strings arrive as uint pool IDs that StringPoolManager resolves to text.
 * OnClear drops the row cache.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class ProfessionPreviewTable : IMCppTable
    {
        public class RowData
        {
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                // The native row handle is taken once here, and every column converter reads from
                // it.
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);       
            }
            TableDataRowValue RowDataPtr { get; set; }
            uint _rowNum = 0;
                /// <summary>
            /// 职业ID
            /// </summary>
            public int ProfessionId
            {
                get
                {
                    // An out-of-range row is logged, but the column is still read afterwards.
                    if (ProfessionPreviewTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ProfessionId out of index, rowNum={0}", _rowNum);
                    }
                    // Column 0 is the key that GetByProfessionId looks up through the native side.
                    if (!ProfessionIdPointer.HasValue) ProfessionIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return ProfessionIdPointer.Value;
                }
            }
            int? ProfessionIdPointer = null;
            /// <summary>
            /// 属性多边形
            /// </summary>
            public MSeq<int> AttrPolygon
            {
                get
                {
                    if (ProfessionPreviewTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("AttrPolygon out of index, rowNum={0}", _rowNum);
                    }
                    // Column 1 is wrapped as an IntSequence and turned into an MSeq<int> by
                    // Ptr2Value, and the result is cached for later reads.
                    if (AttrPolygonPointer == null) AttrPolygonPointer =  Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 1)));
                    return AttrPolygonPointer;
                }
            }
            MSeq<int>  AttrPolygonPointer = null;
            /// <summary>
            /// 职业收益
            /// </summary>
            public MSeq<int> ProfessionGain
            {
                get
                {
                    if (ProfessionPreviewTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ProfessionGain out of index, rowNum={0}", _rowNum);
                    }
                    // Column 2 is converted in the same way as AttrPolygon.
                    if (ProfessionGainPointer == null) ProfessionGainPointer =  Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 2)));
                    return ProfessionGainPointer;
                }
            }
            MSeq<int>  ProfessionGainPointer = null;
            /// <summary>
            /// 职业技能
            /// </summary>
            public string[] SkillClass
            {
                get
                {
                    if (ProfessionPreviewTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("SkillClass out of index, rowNum={0}", _rowNum);
                    }
                    if (SkillClassPointer == null) 
                    { 
                        // Column 3 is a vector of uint pool IDs. It is copied into a managed array
                        // before each ID is resolved.
                        uint[] vec = Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr, 3)));
                        // The output has one string per ID, in the same order. For example, an ID
                        // vector of length 3 gives three strings. An empty vector gives an empty
                        // array, which is cached because it is not null.
                        SkillClassPointer = new string[vec.Length];
                        for (int i = 0; i < vec.Length; i++)
                        {
                            // Each pool ID becomes its text through the string pool.
                            var val =MSingleton<StringPoolManager>.singleton.GetString(vec[i]);
                            SkillClassPointer[i] = val;
                        }
                    } 
                    return SkillClassPointer;
                }
            }
            string[] SkillClassPointer = null;
            /// <summary>
            /// 预览技能
            /// </summary>
            public MSeqList<int> SkillClassPreview
            {
                get
                {
                    if (ProfessionPreviewTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("SkillClassPreview out of index, rowNum={0}", _rowNum);
                    }
                    // Column 4 is a vector of int sequences, converted once to an MSeqList<int>
                    // and kept.
                    if (SkillClassPreviewPointer == null) SkillClassPreviewPointer =  Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4)));
                    return SkillClassPreviewPointer;
                }
            }
            MSeqList<int>  SkillClassPreviewPointer = null;
            /// <summary>
            /// 职业说明
            /// </summary>
            public string ProfessionDesc
            {
                get
                {
                    if (ProfessionPreviewTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ProfessionDesc out of index, rowNum={0}", _rowNum);
                    }
                    if (ProfessionDescPointer == null) 
                    { 
                        // Column 5 holds a single pool ID. A null result from the pool is not
                        // cached, so the lookup is repeated on the next read.
                        uint val = RowDataProxy.GetValueUInt(RowDataPtr, 5);
                        ProfessionDescPointer =  MSingleton<StringPoolManager>.singleton.GetString(val);
                    } 
                    return ProfessionDescPointer;
                }
            }
            string  ProfessionDescPointer = null;
            /// <summary>
            /// 职业配图
            /// </summary>
            public MSeq<string> ProfessionPainting
            {
                get
                {
                    if (ProfessionPreviewTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ProfessionPainting out of index, rowNum={0}", _rowNum);
                    }
                    // Column 6 is a string sequence, converted to MSeq<string> on first access.
                    if (ProfessionPaintingPointer == null) ProfessionPaintingPointer =  Ptr2Value.SequenceToMSeq(new StringSequence(RowDataProxy.GetValueStringSequence(RowDataPtr, 6)));
                    return ProfessionPaintingPointer;
                }
            }
            MSeq<string>  ProfessionPaintingPointer = null;
        }

        /// <summary>
        /// 获取行
        /// </summary>
        void InitRows()
        {
            // Leaves an existing array alone, so the wrappers already built survive repeated
            // calls.
            if (_rows != null) return;

            // When the game is not running and the table is not loaded, the file is loaded before
            // Size is read.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }

            uint size = Size;
            // Creates null slots; the uint indexer fills each slot when that row is first
            // requested.
            _rows = new RowData[size];
        }

        RowData[] _rows = null;
        public RowData this[int idx]
        {
            get
            {
                // Negative positions are logged and rejected here, because the cast below would
                // turn -1 into a huge unsigned number.
                if(idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Only positions 0 to Size-1 pass. With Size 6, position 6 is logged below and
                // returns null.
                if(idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }

                    // The wrapper is built on first request, and the same instance is reused until
                    // OnClear.
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }

                    return _rows[idx];
                }

                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        /// <summary>
        /// 文件名
        /// </summary>
        public override string FileName { get { return "ProfessionPreviewTable"; } }

        /// <summary>
        /// 资源清理
        /// </summary>
        public override void OnClear()
        {
            // Discards the cached wrappers, and the next indexer call runs InitRows again.
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// 访问器
        /// </summary>
        /// <param name="key">主键</param>
        /// <returns></returns>
        public RowData GetByProfessionId(int key)
        {
            // Returns null immediately when the table has no rows.
            if (Size == 0) return null;

            // The native lookup turns the key into a row position.
            var key_row_id = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative position means the key was not found, so null is returned.
            if (key_row_id>=0)
            {
                return this[key_row_id];
            }

            return null;
        }

        /// <summary>
        /// The single instance that all access goes through, and that RowData consults for its
        /// bounds check.
        /// </summary>
        static readonly ProfessionPreviewTable _singleton = new ProfessionPreviewTable();
        public static ProfessionPreviewTable singleton
        {
            get { return _singleton; }
        }
    }
 }
