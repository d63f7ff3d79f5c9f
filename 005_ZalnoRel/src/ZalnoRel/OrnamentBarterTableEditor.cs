/*
 * Gives typed, cached access to the OrnamentBarterTable rows that sit behind the inherited
 * tableDataPtr, through one shared singleton. The int indexer rejects negative indices and
 * forwards the rest to the uint indexer. The uint indexer checks the index against Size and builds
 * each RowData on first use. GetByOrnamentID finds a row through a dictionary from the column-0
 * value to row position, which is built once on the first lookup and then kept. The row cache and
 * that dictionary are the state this instance owns beside the base class's table data.
 */
using System.Collections.Generic;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class OrnamentBarterTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Every caller gets this one instance, so all of them share the same row cache and lookup
        /// dictionary.
        /// </summary>
        public static OrnamentBarterTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        private static readonly OrnamentBarterTableEditor _singleton = new OrnamentBarterTableEditor();

        /// <summary>
        /// Allocates one empty slot per row, sized from Size at the moment of the call. While _rows
        /// is set, calling it again does nothing, so the array keeps its length until OnClear sets
        /// _rows back to null.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
                return;
            uint size = this.Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// A negative index is logged with the table name and gives null; for example, -1 logs
        /// "OrnamentBarterTable get idx[-1] &lt; 0". Any other value is cast to uint and takes the
        /// bounds-checked path.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx >= 0)
                    return this[(uint)idx];
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0",FileName ,idx);
                return null;
            }
        }

        /// <summary>
        /// The valid range is 0 to Size-1; with Size 5, index 5 is logged and null is returned.
        /// Within range, the first call stores the RowData in _rows, so later calls get the same
        /// object until OnClear.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {
                    // The slot array is made on the first in-range access rather than at
                    // construction, so its length comes from Size at that point.
                    if (_rows == null)
                        InitRows();
                    if (_rows[idx] == null)
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    return _rows[idx];
                }
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]",FileName, idx, Size);
                return null;
            }
        }

        /// <summary>
        /// One slot per row position; a null entry is a row that has not been wrapped yet.
        /// </summary>
        private RowData[] _rows;

        public override string FileName
        {
            get
            {
                return "OrnamentBarterTable";
            }
        }

        /// <summary>
        /// Dropping _rows makes the next indexer call rebuild row wrappers against the current
        /// tableDataPtr. _dictOrnamentID2Pos is reset too, so it is built again on the next lookup.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            _dictOrnamentID2Pos = null;
            base.OnClear();
        }

        /// <summary>
        /// An empty table returns null without building the dictionary; any other lookup goes
        /// through DictSearchByOrnamentID.
        /// </summary>
        public RowData GetByOrnamentID(int key)
        {

            if (Size == 0)
            {
                return null;
            }

            return DictSearchByOrnamentID(key);

        }

        /// <summary>
        /// Maps the column-0 value of each row to its row position; it is null until the first
        /// lookup and after OnClear.
        /// </summary>
        Dictionary<int, uint> _dictOrnamentID2Pos;
        private RowData DictSearchByOrnamentID(int key)
        {
            if (_dictOrnamentID2Pos == null)
            {
                _dictOrnamentID2Pos = new Dictionary<int, uint>();
                // Scans every row once and reads column 0 straight from tableDataPtr, so no
                // RowData wrappers are created. Dictionary.Add throws on a repeated value, so
                // column 0 must be unique. Rows holding 301, 305 and 302 give 301→0, 305→1 and
                // 302→2, and a key of 305 returns this[1].
                for (uint i = 0, count = Size; i < count; i++)
                {
                    int v = RowDataProxy.GetValueInt(TableDataProxy.GetRow(tableDataPtr, i), 0);
                    _dictOrnamentID2Pos.Add(v, i);
                }
            }
            uint pos;
            // A key that is not in the map returns null, with no log entry.
            if (_dictOrnamentID2Pos.TryGetValue(key, out pos))
            {
                return this[pos];
            }
            return null;
        }
        /// <summary>
        /// Holds one row handle taken at construction. Each property reads its column on first
        /// access and keeps the value, so later reads don't go back to the table.
        /// </summary>
        public class RowData 
        {
            private TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                // The handle is fetched only here, so a RowData kept across OnClear still reads
                // through this handle.
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            private int? OrnamentIDPointer;
			/// <summary>
			/// Column 0, the same column the dictionary lookup uses as its key. The int? field lets
			/// a value of 0 be cached, since only a column that hasn't been read has no value.
			/// </summary>
			public int OrnamentID
            {
				get {
					if (!OrnamentIDPointer.HasValue)
						OrnamentIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					return OrnamentIDPointer.Value;
				}
			}
            private string OrnamentNamePointer;
			/// <summary>
			/// Column 1 holds an unsigned string-pool index, not text; the text comes from the
			/// StringPoolManager singleton. Only a non-null result is cached.
			/// </summary>
			public string OrnamentName
            {
				get {
					if (OrnamentNamePointer == null) {
						var index = RowDataProxy.GetValueUInt(RowDataPtr, 1);
						OrnamentNamePointer = MSingleton<StringPoolManager>.singleton.GetString(index);
					}
					return OrnamentNamePointer;
				}
			}
            private int? LevelLimitPointer;
			public int LevelLimit
            {
				get {
					if (!LevelLimitPointer.HasValue)
						LevelLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
					return LevelLimitPointer.Value;
				}
			}
            private MSeqList<int> ItemCostPointer;
			/// <summary>
			/// Column 3 is read as a sequence vector and converted to MSeqList&lt;int&gt; once. The
			/// same instance is returned from then on, so any change made to it is seen by every
			/// later reader.
			/// </summary>
			public MSeqList<int> ItemCost
            {
				get {
					if (ItemCostPointer == null) {
						ItemCostPointer = Ptr2Value.SequenceVectorToMSeqList
                            (new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 3)));
					}
					return ItemCostPointer;
				}
			}
            private int? NpcIDPointer;
			public int NpcID
            {
				get {
					if (!NpcIDPointer.HasValue)
						NpcIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
					return NpcIDPointer.Value;
				}
			}
            private string NpcDialogPointer;
			public string NpcDialog
            {
				get {
					// Column 5 is read as text directly, unlike OrnamentName, which goes through
					// the string pool.
					if (NpcDialogPointer == null) {
						NpcDialogPointer = RowDataProxy.GetValueString(RowDataPtr, 5);
					}
					return NpcDialogPointer;
				}
			}
            private MSeq<int> EntityLimitPointer;
			/// <summary>
			/// Column 6 is a plain sequence converted to MSeq&lt;int&gt;, a different type from the
			/// sequence vectors in columns 3 and 13.
			/// </summary>
			public MSeq<int> EntityLimit
            {
				get {
					if (EntityLimitPointer == null) {
						EntityLimitPointer = Ptr2Value.SequenceToMSeq
                            (new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 6)));
					}
					return EntityLimitPointer;
				}
			}
            private int? AchievementPointLimitPointer;
			public int AchievementPointLimit
            {
				get {
					if (!AchievementPointLimitPointer.HasValue)
						AchievementPointLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
					return AchievementPointLimitPointer.Value;
				}
			}
            private int? AchievementLimitPointer;
			public int AchievementLimit
            {
				get {
					if (!AchievementLimitPointer.HasValue)
						AchievementLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
					return AchievementLimitPointer.Value;
				}
			}
            private int? TaskLimitPointer;
			public int TaskLimit
            {
				get {
					if (!TaskLimitPointer.HasValue)
						TaskLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 9);
					return TaskLimitPointer.Value;
				}
			}
            private int? CollectionScoreLimitPointer;
			public int CollectionScoreLimit
            {
				get {
					if (!CollectionScoreLimitPointer.HasValue)
						CollectionScoreLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 10);
					return CollectionScoreLimitPointer.Value;
				}
			}
            private int? AchievementLevelLimitPointer;
			public int AchievementLevelLimit
            {
				get {
					if (!AchievementLevelLimitPointer.HasValue)
						AchievementLevelLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 11);
					return AchievementLevelLimitPointer.Value;
				}
			}
            private int? EntityHandBookLimitPointer;
			public int EntityHandBookLimit
            {
				get {
					if (!EntityHandBookLimitPointer.HasValue)
						EntityHandBookLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 12);
					return EntityHandBookLimitPointer.Value;
				}
			}
            private MSeqList<int> EquipCostPointer;
			/// <summary>
			/// Column 13 is the last column read; it is converted and cached the same way as
			/// ItemCost.
			/// </summary>
			public MSeqList<int> EquipCost
            {
				get {
					if (EquipCostPointer == null) {
						EquipCostPointer = Ptr2Value.SequenceVectorToMSeqList
                            (new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 13)));
					}
					return EquipCostPointer;
				}
			}
        }
    }
}
