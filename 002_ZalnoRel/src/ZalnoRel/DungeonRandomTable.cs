/*
 * Keeps one shared instance of the dungeon random table over native table data and returns cached
 * row wrappers by row index or, through GetById, by integer key lookup. The row array is created
 * on first indexed access and cleared by OnClear. Each RowData lazily reads three integer columns
 * and one weight sequence from its native row handle and caches each value on first read.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class DungeonRandomTable : IMCppTable
    {
        public static DungeonRandomTable singleton => _singleton;
        private static readonly DungeonRandomTable _singleton = new DungeonRandomTable();

        private RowData[] _rows = null;
        private void InitRows()
        {
            if (_rows != null)
                return;

            // The file is loaded here only outside game running mode and when the table is not
            // already loaded. The array length is whatever Size reports afterwards.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            var len = Size;
            _rows = new RowData[len];
        }

        public RowData this[int idx]
        {
            get
            {
                // Negative indices are rejected with a log entry and null. Others are cast and
                // forwarded to the uint indexer.
                if (idx < 0)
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
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                // Wrappers are created per slot on demand, so rows that are never requested cost
                // no native lookup.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        public override string FileName => "DungeonRandomTable";
        public override void OnClear()
        {
            // Releasing the array means the next access reallocates it from the current Size.
            _rows = null;
            base.OnClear();
        }

        public RowData GetById(int key)
		{
            // Returns null for an empty table, or when the native key lookup yields a negative row
            // id.
            if (Size == 0) return null;

            var rowid = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowid < 0) return null;

            return this[rowid];
		}

        public class RowData
        {
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            uint _rowNum = 0;

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

			#region 成员
			private int? IdPointer = null;
			/// <summary>
			/// 与多阶段时获得id相关
			/// </summary>
			public int Id
			{
				get
				{
                    // An out-of-range row number is only logged; the read below still runs.
                    if(!(DungeonRandomTable.singleton.Size > _rowNum))
                        MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    // Column 0 is fetched once and then served from the nullable field.
                    if(!IdPointer.HasValue)
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IdPointer.Value;
				}
			}
			private int? TypePointer = null;
			/// <summary>
			/// 随机词条的类型
			/// </summary>
			public int Type
			{
				get
				{
                    if(!(DungeonRandomTable.singleton.Size > _rowNum))
                        MDebug.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);
                    if(!TypePointer.HasValue)
                        TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return TypePointer.Value;
				}
			}
			private int? AffixNumPointer = null;
			/// <summary>
			/// 随机个数
			/// </summary>
			public int AffixNum
			{
				get
				{
                    if(!(DungeonRandomTable.singleton.Size > _rowNum))
                        MDebug.singleton.AddErrorLogF("AffixNum out of index, rowNum={0}", _rowNum);
                    if(!AffixNumPointer.HasValue)
                        AffixNumPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return AffixNumPointer.Value;
				}
			}
			private MSeqList<int> RandomProbPointer = null;
			/// <summary>
			/// 对应权重（权重和自动计算）
			/// </summary>
			public MSeqList<int> RandomProb
			{
				get
				{
                    if(!(DungeonRandomTable.singleton.Size > _rowNum))
                        MDebug.singleton.AddErrorLogF("RandomProb out of index, rowNum={0}", _rowNum);
                    // Column 3 is converted to an MSeqList once, and the same list object is
                    // returned afterwards, so all callers share its contents.
                    if(RandomProbPointer == null)
                        RandomProbPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 3)));
                    return RandomProbPointer;
				}
			}
			#endregion
        }
    }
}
